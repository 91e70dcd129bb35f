namespace RecueilRadio.DAL {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez le fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MessageErreur {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageErreur() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RecueilRadio.DAL.MessageErreur", typeof(MessageErreur).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec de création de la chaîne de connexion à la base SQLite.
        /// </summary>
        internal static string ERR_CNX_BASE {
            get {
                return ResourceManager.GetString("ERR_CNX_BASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec de création de la chaîne de connexion à la base SQLite.
        /// </summary>
        internal static string ERR_CNX_BASE_NEW {
            get {
                return ResourceManager.GetString("ERR_CNX_BASE_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de configuration de la chaîne de connexion à la base SQLite.
        /// </summary>
        internal static string ERR_CONFIG_BASE {
            get {
                return ResourceManager.GetString("ERR_CONFIG_BASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de configuration de la chaîne de connexion à la base SQLite.
        /// </summary>
        internal static string ERR_CONFIG_BASE_NEW {
            get {
                return ResourceManager.GetString("ERR_CONFIG_BASE_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de création de la table {0}.
        /// </summary>
        internal static string ERR_CREATION_TABLE {
            get {
                return ResourceManager.GetString("ERR_CREATION_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de suppression de la table {0}.
        /// </summary>
        internal static string ERR_DROP_TABLE {
            get {
                return ResourceManager.GetString("ERR_DROP_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec de l&apos;enregistrement de la table {0}.
        /// </summary>
        internal static string ERR_ENREGISTRER_ANTENNE {
            get {
                return ResourceManager.GetString("ERR_ENREGISTRER_ANTENNE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec de l&apos;insertion en base {0}.
        /// </summary>
        internal static string ERR_INSERTION_TABLE {
            get {
                return ResourceManager.GetString("ERR_INSERTION_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Requete de Selection, erreur d&apos;obtention de résultat : {0}.
        /// </summary>
        internal static string ERR_SELECTION_TABLE {
            get {
                return ResourceManager.GetString("ERR_SELECTION_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec de l&apos;insertion en base {0}.
        /// </summary>
        internal static string ERR_UPDATE_TABLE {
            get {
                return ResourceManager.GetString("ERR_UPDATE_TABLE", resourceCulture);
            }
        }
    }
}
