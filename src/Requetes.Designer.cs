namespace RecueilRadio {
    /// <summary>
    ///   A class for requests in RecueilRadio
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Requetes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Requetes() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RecueilRadio.Requetes", typeof(Requetes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string CREATION_TABLE_PARAM {
            get {
                return ResourceManager.GetString("CREATION_TABLE_PARAM", resourceCulture);
            }
        }
        
        internal static string DELETE_TABLE {
            get {
                return ResourceManager.GetString("DELETE_TABLE", resourceCulture);
            }
        }

        internal static string DROP_TABLE {
            get {
                return ResourceManager.GetString("DROP_TABLE", resourceCulture);
            }
        }
        
        internal static string INSERTION_PARAM {
            get {
                return ResourceManager.GetString("INSERTION_PARAM", resourceCulture);
            }
        }

        internal static string SELECT_PARAM {
            get {
                return ResourceManager.GetString("SELECT_PARAM", resourceCulture);
            }
        }

        internal static string SELECT_SEQUENCE_TABLE {
            get {
                return ResourceManager.GetString("SELECT_SEQUENCE_TABLE", resourceCulture);
            }
        }

        internal static string TABLE_PARAM {
            get {
                return ResourceManager.GetString("TABLE_PARAM", resourceCulture);
            }
        }
    }
}
