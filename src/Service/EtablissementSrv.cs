/*
 * Stores and reads establishment records in the ETABLISSEMENT table through Etat.DataBase with
 * fixed SQL texts, creating the table on first read or save. Rows are mapped to Etablissement by
 * column position, with the status kept as an integer. FINESS numbers are checked for format and
 * for a check digit computed by a Luhn-style sum over the first eight characters.
 */
using System;
using System.Collections.Generic;
using RecueilRadio.DAL;
using System.Data;
using RecueilRadio.Commun;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace RecueilRadio.Service
{
    public class EtablissementSrv
    {
        #region Attributs
        private const string REQ_NOM_TABLE = "ETABLISSEMENT";

        private const string REQ_CREATE_TABLE = "CREATE TABLE ETABLISSEMENT (id INTEGER PRIMARY KEY AUTOINCREMENT, FinessJur varchar(9) ,FinessGeo varchar(9), IdentCabinet varchar(50), RaisonSociale varchar(200), Statut varchar(10));";

        private const string REQ_INSERT = "INSERT INTO ETABLISSEMENT(FinessJur, FinessGeo, IdentCabinet, RaisonSociale, Statut) Values(@FinessJur, @FinessGeo, @IdentCabinet, @RaisonSociale, @Statut);";

        /// <summary>
        /// TransformationEnObjetMetier reads columns by index in this order: id, FinessJur,
        /// FinessGeo, IdentCabinet, RaisonSociale, Statut.
        /// </summary>
        private const string REQ_SELECT = "SELECT id, FinessJur, FinessGeo, IdentCabinet, RaisonSociale, Statut FROM ETABLISSEMENT order by FinessGeo;";

        private const string REQ_UPDATE = "UPDATE ETABLISSEMENT set FinessJur=@FinessJur, FinessGeo=@FinessGeo, IdentCabinet=@IdentCabinet, RaisonSociale=@RaisonSociale, Statut=@Statut where Id=@Id";        
        #endregion
        #region Methodes

        /// <summary>
        /// Creates the table if it is missing, then returns all rows ordered by FinessGeo.
        /// </summary>
        public QuateviaList<Etablissement> ObtenirEtablissement()
        {
            QuateviaList<Etablissement> listEtab = null;
            try
            {
                if (!Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    Etat.DataBase.CreationNouvelleTable(REQ_CREATE_TABLE);
                }
                listEtab = TransformationListObjetMetier(Etat.DataBase.Selection(REQ_SELECT));
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ObtenirEtablissement");
            }
            return listEtab;
        }

        /// <summary>
        /// Formats the table name into the shared sequence query and casts the single result to
        /// long.
        /// </summary>
        public long DerniereSequence()
        {
            return (long)Etat.DataBase.SelectionScalar(String.Format(Requetes.SELECT_SEQUENCE_TABLE, REQ_NOM_TABLE));
        }

        public void Enregistrer(Etablissement etab)
        {
            try
            {
                Etat.DataBase.DemarrerTransaction();
                CreationTable();
               
                FormatFichier format = new FormatFichier();
                string req = "";
                // Only the UPDATE text has an @Id, so the Id parameter is added in that branch
                // alone.
                if (etab.Id == -1)
                {
                    req = REQ_INSERT;
                }
                else
                {
                    req = REQ_UPDATE;
                    format.ChampsFormat.Add(new ChampFormat("Id", 0, 0, DbType.Int64, etab.Id));
                }
                format.ChampsFormat.Add(new ChampFormat("FinessJur", 0, 9, DbType.String, etab.FinessJur));
                format.ChampsFormat.Add(new ChampFormat("FinessGeo", 0, 9, DbType.String, etab.FinessGeo));
                format.ChampsFormat.Add(new ChampFormat("IdentCabinet", 0, 0, DbType.String, etab.IdentCabinet));
                format.ChampsFormat.Add(new ChampFormat("RaisonSociale", 0, 0, DbType.String, etab.RaisonSociale));
                // Statut is stored as the integer from GetHashCode, which
                // TransformationEnObjetMetier turns back into the enum with Enum.ToObject.
                format.ChampsFormat.Add(new ChampFormat("Statut", 0, 0, DbType.String, etab.Statut.GetHashCode()));
                if (!Etat.DataBase.Insertion(req, format))
                {
                    throw new Exception(String.Format(MessageErreur.ERR_INSERTION_TABLE, REQ_UPDATE));
                }
                
                Etat.DataBase.ValiderTransaction();

            }
            catch (Exception ex)
            {
                Etat.DataBase.AnnulerTransaction();
                throw new QuateviaException(ex, "Enregistrer");
            }
        }

        /// <summary>
        /// Creates the table when it is absent and raises an error if creation fails, so
        /// Enregistrer never writes to a missing table.
        /// </summary>
        private void CreationTable()
        {
            try
            {
                if (!Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    if (!Etat.DataBase.CreationNouvelleTable(REQ_CREATE_TABLE))
                    {
                        throw new Exception(String.Format(MessageErreur.ERR_CREATION_TABLE, REQ_NOM_TABLE));
                    }
                }

            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "CreationTable");
            }
        }

        /// <summary>
        /// Reads columns by position in the order of REQ_SELECT; a missing or unconvertible value
        /// aborts with a wrapped exception.
        /// </summary>
        private Etablissement TransformationEnObjetMetier(List<object> donnees)
        {
            Etablissement etab = new Etablissement();
            try
            {
                etab.Id = Convert.ToInt64(donnees[0]);
                etab.FinessJur = Convert.ToString(donnees[1]);
                etab.FinessGeo = Convert.ToString(donnees[2]);
                etab.IdentCabinet = Convert.ToString(donnees[3]);
                etab.RaisonSociale = Convert.ToString(donnees[4]);
                etab.Statut = (Etablissement.EnumStatutEtab)Enum.ToObject(typeof(Etablissement.EnumStatutEtab), Convert.ToInt32(donnees[5]));
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "TransformationEnObjetMetier");
            }
            return etab;
        }

        /// <summary>
        /// Converts the rows in order; any row failure aborts the whole list.
        /// </summary>
        private QuateviaList<Etablissement> TransformationListObjetMetier(List<List<Object>> list)
        {
            QuateviaList<Etablissement> listEtab = new QuateviaList<Etablissement>();
            try
            {
                foreach (List<Object> obj in list)
                {
                    listEtab.Add(
                       TransformationEnObjetMetier(obj)
                    );
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "TransformationListObjetMetier");
            }
            return listEtab;
        }
        

        /// <summary>
        /// Accepts nine characters: two digits or "2A"/"2B", then seven digits; the ninth must
        /// equal the key computed from the first eight. A null input throws from Regex.IsMatch.
        /// </summary>
        public bool VerifFiness(string Finess)
        {
            if (!Regex.IsMatch(Finess, @"^(\d{2}|[2][AB])\d{7}$"))
            {
                return false;
            }
            if(CalcCleFiness(Finess.Substring(0, 8)) != Convert.ToInt32(Finess.Substring(8, 1)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces A by 1 and B by 2, adds digits at odd positions as they are and doubles those
        /// at even positions, adding both digits of the product. The key is 10 minus the sum's last
        /// digit, with 10 becoming 0. For "01000002", 0+2+0+0+0+0+0+4 = 6 gives key 4, and a 7 in
        /// an even position counts as 1+4 = 5.
        /// </summary>
        private int CalcCleFiness(string NFiness)
        {
            int somme, mulTmp;
            somme = mulTmp = 0;
            NFiness = NFiness.Replace("A", "1").Replace("B", "2");
            for (int i = 1; i < 9; i++)
            {
                if (i % 2 == 0)
                {
                    mulTmp = Convert.ToInt32(NFiness[i - 1].ToString()) * 2;
                    somme += mulTmp / 10 + mulTmp % 10;
                }
                else
                {
                    somme += Convert.ToInt32(NFiness[i - 1].ToString());
                }
            }
            somme = 10 - (somme % 10);
            if (somme == 10)
                somme = 0;
            return somme;
        }

        #endregion
    }
}
