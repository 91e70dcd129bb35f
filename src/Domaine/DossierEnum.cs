/*
 * Holds a treatment record as plain properties, along with the fixed code lists that go with its
 * coded fields. Coded fields store a short code, and the two Affichage properties turn that code
 * into text on every read. They look it up either in a DossierEnum list through
 * ItemListe.GetLibelleParCode or against the CODE_TraitementRealise names. ItemListe pairs a code
 * with a label, shows the label through ToString, and offers helpers that select a ComboBox item
 * by label or by code. TypeChampSQL tags properties with a custom column type or with NePasGerer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RecueilRadio.Domaine
{
    /// <summary>
    /// Type personnalisé pour les champs dossier qui ne sont pas standard (string, double, bool...)
    /// </summary>
    internal class TypeChampSQLAttribute : Attribute
    {
        /// <summary>
        /// Column type text given for a property, as "varchar(255)" on CommentSynthese.
        /// </summary>
        public string typePerso { get; set; }
        /// <summary>
        /// Set on the two Affichage properties and on FicheParente, the members that are computed
        /// or hold another Dossier rather than a plain value.
        /// </summary>
        public bool NePasGerer { get; set; }
    }

    /// <summary>
    /// Most members are auto-properties with no checks; dates, doses and counts such as
    /// DateNaissance, DoseTotale and NbSeancesPresc are held as strings and are not parsed here.
    /// </summary>
    public class Dossier
    {
        public long? Id { get; set; }

        public string IdFiche { get; set; }
        public string IdFicheParent { get; set; }

        public string IdFicheAutreLesion { get; set; }

        public string IdFicheChangement { get; set; }
        
        public string IdPatient { get; set; }

        public string DateNaissance { get; set; }

        public string Sexe { get; set; } 

        //--------------
        //-- TECHNIQUE
        public string NumAdminRssPrepa { get; set; }

        private bool _dossierValide;
        public bool DossierValide
        {
            get { return _dossierValide; }
            set { _dossierValide = value; }    
        }

        /// <summary>
        /// Holds a code A to E from LST_FORFAIT; AutreTechnique holds F to J from LST_AUTRE_TECH.
        /// </summary>
        public string Forfait { get; set; }  //--> Forfait_A..E
            /// <summary>
            /// Only a scratch value: the getter clears and refills it on each read, so anything
            /// written through the setter is lost at the next get.
            /// </summary>
            string _forfaitAffichage = "";
            [TypeChampSQL(NePasGerer = true)]
            public string ForfaitAffichage
            {
                get
                {
                    // Forfait wins over AutreTechnique. Forfait "C" gives "C - Radiothérapie 3D
                    // complexe"; with Forfait empty and AutreTechnique "J" the result is
                    // "Irradiation externe par protons"; an unknown code, or both fields empty,
                    // gives "".
                    _forfaitAffichage = "";
                    if (!string.IsNullOrEmpty(this.Forfait))
                    {
                        this.ForfaitAffichage = ItemListe.GetLibelleParCode(DossierEnum.LST_FORFAIT, this.Forfait);
                    }
                    else if (!string.IsNullOrEmpty(this.AutreTechnique))
                    {
                        this.ForfaitAffichage = ItemListe.GetLibelleParCode(DossierEnum.LST_AUTRE_TECH, this.AutreTechnique);
                    }

                    return _forfaitAffichage;
                }
                set
                {
                    _forfaitAffichage = value;
                }
            }

        public string AutreTechnique { get; set; }  //--> Forfait_F..J
        
        /// <summary>
        /// Nullable, so null stays distinct from false here and in the other bool? fields.
        /// </summary>
        public bool? EssaiClinique { get; set; }

        //-------------
        //-- DEBUT TRAITEMENT
        public string DateDebut { get; set; }
        public string DatePremIrradation { get; set; }

        //-------------
        //-- FIN TRAITEMENT
        public string DateFin { get; set; }
        
        //-----------
        //-- TRAITEMENT PREVU
        // -- direct / complémentaire
        public bool? TraitePrePostOpe { get; set; }
        public bool? TraiteSansChirurgie { get; set; }
        public bool ComplementAutreSite { get; set; }

        public bool TraiteSousAnesthesie { get; set; }
        public bool ChgmtTechDecoursTraite { get; set; }

        // -- histoire naturelle
        public bool? PrimoTraite { get; set; }
        public bool? Recidive { get; set; }
        public bool TraitePalliatif { get; set; }

        // --> Primitif
        public string CIM10_Prim { get; set; }
        public bool TumeurEnPlace { get; set; }
        public bool Metastase { get; set; }
        public string CIM10_Metastase { get; set; }
        public bool AireGanglion { get; set; }
        public bool IrradiationProphylac { get; set; }

        // -- étalement
        public string DoseTotale { get; set; }
        public string NbSeancesPresc { get; set; }

        // -- Plan de traitemnt .. Information supplémentaires
        public bool? VolumeUnique { get; set; }
        /// <summary>
        /// The internal setters on this and the following properties let only code in this assembly
        /// assign them.
        /// </summary>
        public bool? VolumesMultiples { get; internal set; }
        public string NbVolumesIrrad { get; internal set; }
        public bool? Boost { get; set; }


        public bool DosimetrieMultipl { get; internal set; }

        public bool RecalageImagerie { get; internal set; }
        
        public bool ReIrradiation { get; internal set; }
        
        public bool SynchroRespiratoire { get; internal set; }
        public bool IGRT { get; internal set; }
        public bool RepositionNonQuotidien { get; internal set; }

        public string Fractionnemement { get; internal set; }

        public bool AllongementPreparation { get; internal set; }
        
        public bool AllongementSeance { get; internal set; }
        
        public bool CauseImplant { get; internal set; }
        public bool CauseDiabete { get; internal set; }
        public bool CauseMalnutrition { get; internal set; }
        public bool CauseObesite { get; internal set; }
        public bool CauseScoreOMS { get; internal set; }
        public bool CauseDemences { get; internal set; }
        public bool CauseDouleur { get; internal set; }
        public bool CauseFracture { get; internal set; }
        public bool CausePerfusion { get; internal set; }
        public bool CauseCeciteBinocul { get; internal set; }
        public bool CauseAspirateur { get; internal set; }
        public bool CauseAutresMachines { get; internal set; }
        public bool CauseFauteuilRoulant { get; internal set; }
        public string CauseAutresMotif { get; internal set; }

        //-- TRAITEMENT RÉALISÉ EFFECTIVEMENT
        public string TraitementRealise { get; internal set; }
            string _traitementRealiseAffichage = "";
            [TypeChampSQL(NePasGerer = true)]
            public string TraitementRealiseAffichage
            {
                get
                {
                    // Compares the stored code with the enum names C, M and A; these labels are
                    // shorter than those of LST_TRAITE_REALISE, and any other code leaves "".
                    _traitementRealiseAffichage = "";
                    if (!string.IsNullOrEmpty(this.TraitementRealise))
                    {
                        if (this.TraitementRealise == CODE_TraitementRealise.C.ToString())
                            this.TraitementRealiseAffichage = "Réalisé conforme";
                        else if (this.TraitementRealise == CODE_TraitementRealise.M.ToString())
                            this.TraitementRealiseAffichage = "Réalisé avec modification";
                        else if (this.TraitementRealise == CODE_TraitementRealise.A.ToString())
                            this.TraitementRealiseAffichage = "Arrêt prématuré";
                    }
                    return _traitementRealiseAffichage;
                }
                set
                {
                    _traitementRealiseAffichage = value;
                }
            }

        public bool TraitementChangeTech { get; set; }
        public string TraitementChangeMotif { get; set; }
        public string TraitementChangeMotifAutre { get; set; }

        public string NbSeancesRealisees { get; internal set; }
        public string DoseAdministree { get; internal set; }

        public string MotifArret { get; internal set; }
            

        /// <summary>
        /// Another Dossier held by reference, tagged with NePasGerer like the computed properties.
        /// </summary>
        [TypeChampSQL(NePasGerer = true)]
        public Dossier FicheParente { get; set; }


        //-----------------
        // Commentaire de synthèse
        [TypeChampSQL(typePerso = "varchar(255)")]
        public string CommentSynthese { get; set; }
    }


    /// <summary>
    /// Each getter builds a new list on every access, so a caller may change the returned list
    /// without touching other callers, and each Affichage read allocates one.
    /// </summary>
    public static class DossierEnum
    {
        /// <summary>
        /// Codes A to E here and F to J in LST_AUTRE_TECH do not overlap, matching the split
        /// between Forfait and AutreTechnique.
        /// </summary>
        public static List<ItemListe> LST_FORFAIT
        {
            get
            {
                return new List<ItemListe>()
                {
                    new ItemListe("A", "A - Radiothérapie en conditions stéréotaxiques"),
                    new ItemListe("B", "B - RCMI"),
                    new ItemListe("C", "C - Radiothérapie 3D complexe"),
                    new ItemListe("D", "D - Radiothérapie 3D simple"),
                    new ItemListe("E", "E - Radiothérapie 2D")
                };
            }
        }

        public static List<ItemListe> LST_AUTRE_TECH
        {
            get
            {
                return new List<ItemListe>()
                {
                    new ItemListe("F", "Irradiation médullaire totale"),
                    new ItemListe("G", "Irradiation cranio spinale"),
                    new ItemListe("H", "Irradiation corporelle totale"),
                    new ItemListe("I", "Radiothérapie de contact"),
                    new ItemListe("J", "Irradiation externe par protons")
                };
            }
        }

        /// <summary>
        /// Codes "1", "2" and so on repeat across this list and LST_MOTIF_ARRET, so a code only has
        /// meaning together with the list it came from.
        /// </summary>
        public static List<ItemListe> LST_FRACTIONNEMENT
        {
            get
            {
                return new List<ItemListe>()
                {
                    new ItemListe("1", "Conventionnel (jusqu’à 2Gy par séance)"),
                    new ItemListe("2", "Hypofractionnement modéré (> 2 jusqu’à 6 Gy/séance)"),
                    new ItemListe("3", "Hypofractionnement extrême (>6Gy /séance)")
                };
            }
        }

        public static List<ItemListe> LST_MOTIF_ARRET
        {
            get
            {
                return new List<ItemListe>()
                {
                    new ItemListe("1", "Décision du patient"),
                    new ItemListe("2", "Complication de la radiothérapie"),
                    new ItemListe("3", "Complication médicale autre"),
                    new ItemListe("4", "Transfert autre site géographique"),
                    new ItemListe("5", "Décès")
                };
            }
        }

        public static List<ItemListe> LST_TRAITE_REALISE
        {
            get
            {
                // The codes come from the enum names, so they match the comparisons in
                // TraitementRealiseAffichage.
                return new List<ItemListe>()
                {
                    new ItemListe(CODE_TraitementRealise.C.ToString(), "Totalité du traitement, conformément au traitement prévu"),
                    new ItemListe(CODE_TraitementRealise.M.ToString(), "Totalité du traitement mais avec modification de l’étalement"),
                    new ItemListe(CODE_TraitementRealise.A.ToString(), "Arrêt prématuré du traitement")
                };
            }
        }
    }


    /// <summary>
    /// ToString returns Libelle, which is what a ComboBox shows for the item and what
    /// PositionneListeParLibelle compares.
    /// </summary>
    public class ItemListe
    {
        public string Code {get; set; }
        public string Libelle {get; set; }

        public ItemListe(string code, string libelle)
        {
            this.Code = code;
            this.Libelle = libelle;
        }

        public override string ToString()
        {
            return this.Libelle;
        }

        public static void PositionneListeParLibelle(ComboBox liste, string lib)
        {
            // Compares each item's ToString with lib and selects the first match; with no match
            // the selection stays as it was, and the items need not be ItemListe.
            for (int i = 0; i < liste.Items.Count; i++)
            {
                if (liste.Items[i].ToString() == lib)
                {
                    liste.SelectedItem = liste.Items[i];
                    break;
                }
            }
        }
        public static void PositionneListeParCode(ComboBox liste, string codeItemListe)
        {
            for (int i = 0; i < liste.Items.Count; i++)
            {
                // Casts every item, so InvalidCastException is raised on reaching an item of
                // another type; the first equal code wins, and no match leaves the selection
                // unchanged.
                ItemListe ili = (ItemListe)liste.Items[i];
                if (ili.Code == codeItemListe)
                {
                    liste.SelectedItem = liste.Items[i];
                    break;
                }
            }
        }
        public static string GetLibelleParCode(List<ItemListe> liste, string codeItemListe)
        {
            // Linear search returning the first matching label, or "" when no code matches,
            // including a null code unless some item has a null Code.
            for (int i = 0; i < liste.Count; i++)
            {
                if (liste[i].Code == codeItemListe)
                {
                    return liste[i].Libelle;
                }
            }
            return "";
        }
    }
}
