/*
 * Persists Dossier records in a DOSSIER table. Its columns are not written by hand: the single
 * shared instance derives them once, by reflection over Dossier's properties, into SELECT, INSERT,
 * UPDATE and CREATE texts. Saves, deletes and reads go through Etat.DataBase, and reads rebuild
 * each Dossier by walking the same property list in the same order, so the column list and the
 * field dictionary must stay in step. Fiche numbers link records: a sub-record is named after its
 * parent plus "-n", and saving or deleting a fiche also updates its sub-records or its parent.
 * Export can replace patient identifiers with shuffled numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using RecueilRadio.Commun;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;
using RecueilRadio.DAL;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Reflection;

namespace RecueilRadio.Service
{
    public class DossierSrv
    {
        #region Attributs

        /// <summary>
        /// Table name checked before reads and saves, so the table is created on first use.
        /// </summary>
        private const string REQ_NOM_TABLE = "DOSSIER";

        private const string REQ_DELETE_ID_SYSTEME = "DELETE FROM DOSSIER where id = @id";
        /// <summary>
        /// The fiche number is spliced into the query. This deletes the fiche itself and its "-n"
        /// sub-records, and no other fiche whose number merely starts with it.
        /// </summary>
        private const string REQ_DELETE_ID_FICHE =  "DELETE FROM DOSSIER where idFiche = '@idFiche' or idFiche like '@idFiche-%'";
        private const string REQ_UPDATE_FICHE_FILLES = "UPDATE DOSSIER set IdPatient=@IdPatient, DateNaissance=@DateNaissance, Sexe=@Sexe where IdFiche like '@idFiche-%';";

        #endregion

        #region Constructeur
        /// <summary>
        /// Shared instance; the SQL texts below are built once by the private constructor and then
        /// reused.
        /// </summary>
        private static DossierSrv _instance = null;

        /// <summary>
        /// Creates the service on the first call and returns that same object afterwards, so the
        /// reflection work in the constructor runs once.
        /// </summary>
        public static DossierSrv GetInstance()
        {
            if (_instance == null)
            {
                _instance = new DossierSrv();
            }
            return _instance;
        }

        /// <summary>
        /// Maps each handled property name to its type's full name, in the order the properties
        /// were read; saves and reads both walk this order.
        /// </summary>
        private Dictionary<string, string> _dicoChamps = new Dictionary<string, string>();
        private string _reqSelect = "";
        private string _reqInsert = "";
        private string _reqUpdate = "";
        private string _reqCreate = "";

        /// <summary>
        /// Walks the public properties of a new Dossier and, in one pass, appends each handled one
        /// to the column list, the INSERT parameters, the SET list and the CREATE definition, so
        /// all four texts share one column order.
        /// </summary>
        private DossierSrv()
        {
            Dossier myDoss = new Dossier();
            _dicoChamps = new Dictionary<string, string>();
            _reqSelect = "SELECT ";
            _reqInsert = "INSERT INTO DOSSIER (";
            _reqUpdate = "UPDATE DOSSIER set ";
            _reqCreate = "CREATE TABLE DOSSIER (id INTEGER PRIMARY KEY AUTOINCREMENT, ";
            string valInsert = " VALUES (";
            string nomChamps = "";
            string champsMAJ = "";
            foreach (PropertyInfo propInf in myDoss.GetType().GetProperties())
            {
                // A TypeChampSQLAttribute marked NePasGerer removes the property entirely: it gets
                // no column, no parameter and no dictionary entry.
                object attributSQL = propInf.GetCustomAttributes(false).Where(row =>
                    row.GetType() == typeof(TypeChampSQLAttribute)).FirstOrDefault();
                TypeChampSQLAttribute typeProp = null;
                if (attributSQL != null)
                {
                    typeProp = (TypeChampSQLAttribute)attributSQL;
                    if (typeProp.NePasGerer)
                    {
                        continue;
                    }
                }
                _dicoChamps.Add(propInf.Name, propInf.PropertyType.FullName);
                nomChamps += propInf.Name + ",";
                valInsert += "@" + propInf.Name + ",";
                champsMAJ += propInf.Name + "=@" + propInf.Name + ",";
                // Id gets no column definition here because the CREATE text already opens with id
                // INTEGER PRIMARY KEY AUTOINCREMENT.
                if (propInf.Name.ToUpper() != "ID")
                {
                    // A typePerso on the attribute wins. Otherwise Int64, Int32 and Boolean become
                    // INTEGER, including inside Nullable, whose full name contains them, and
                    // everything else becomes varchar(200). An int property Age, for example, adds
                    // " Age INTEGER,".
                    if (typeProp != null && !String.IsNullOrEmpty(typeProp.typePerso))
                    {
                        _reqCreate += " " + propInf.Name + " " + typeProp.typePerso + ",";
                    }
                    else if (propInf.PropertyType.FullName.Contains("System.Int64") ||
                             propInf.PropertyType.FullName.Contains("System.Int32") ||
                             propInf.PropertyType.FullName.Contains("System.Boolean"))
                    {
                        _reqCreate += " " + propInf.Name + " INTEGER,";
                    }
                    else 
                    {
                        _reqCreate += " " + propInf.Name + " varchar(200),";
                    }
                }
            }
            // Removes the trailing commas left by the loop before the texts are closed.
            nomChamps = nomChamps.TrimEnd(',');
            valInsert = valInsert.TrimEnd(',') + ")";
            champsMAJ = champsMAJ.TrimEnd(',');
            _reqSelect += nomChamps.TrimEnd(',') + " FROM DOSSIER";
            _reqInsert += nomChamps + ") " + valInsert;
            // Drops the Id column and its parameter from the INSERT so the database assigns the
            // key; Enregistrer likewise passes no Id parameter on insert.
            _reqInsert = _reqInsert.Replace("@Id,", "").Replace("Id,", "");
            // The UPDATE sets every column, Id included, to its parameter and finds the row
            // through that same @Id.
            _reqUpdate += champsMAJ + " where Id=@Id";
            _reqCreate = _reqCreate.TrimEnd(',') + ");";
        }
        #endregion
        #region Gestion des Fiches

        /// <summary>
        /// Inserts when dos.Id has no value and updates otherwise, then copies IdPatient,
        /// DateNaissance and Sexe down to the fiche's "-n" sub-records. If a caller already opened
        /// a transaction, this method joins it and leaves the commit or rollback to that caller;
        /// otherwise it opens, commits or rolls back its own.
        /// </summary>
        public void Enregistrer(Dossier dos)
        {
            bool transactionInterne = false;
            try
            {
                // Only a transaction started here is finished here; SupprimerParFiche relies on
                // this when it saves a parent inside its own transaction.
                transactionInterne = !Etat.DataBase.TransactionExiste();
                if (transactionInterne)
                {
                    Etat.DataBase.DemarrerTransaction();
                }
                // Creates the table when it is missing, throwing if creation fails, before either
                // statement runs.
                CreationTable();
                FormatFichier format = new FormatFichier();
                string req = "";
                if (dos.Id.HasValue == false)
                {
                    req = _reqInsert;
                }
                else
                {
                    req = _reqUpdate;
                }
                foreach (string propName in _dicoChamps.Keys)
                {
                    // On insert the Id property is skipped because the INSERT text has no @Id; on
                    // update every field, Id included, becomes a parameter.
                    if (dos.Id.HasValue || propName.ToUpper() != "ID")
                    {
                        format.ChampsFormat.Add(CreerChampFormat(propName, _dicoChamps[propName], dos));
                    }
                }

                // A false result from Insertion becomes an exception, so the catch below rolls
                // back.
                if (!Etat.DataBase.Insertion(req, format))
                {
                    throw new Exception(String.Format(MessageErreur.ERR_INSERTION_TABLE, req));
                }

                // Mise à jour des filles
                format = new FormatFichier();
                format.ChampsFormat.Add(new ChampFormat("IdPatient", 0, 0, DbType.String, dos.IdPatient));
                format.ChampsFormat.Add(new ChampFormat("DateNaissance", 0, 0, DbType.String, dos.DateNaissance));
                format.ChampsFormat.Add(new ChampFormat("Sexe", 0, 0, DbType.String, dos.Sexe));
                // Single quotes in the fiche number are doubled before it is placed between quotes
                // in the SQL text.
                req = REQ_UPDATE_FICHE_FILLES.Replace("@idFiche", EchapperSql(dos.IdFiche));
                if (!Etat.DataBase.Insertion(req, format))
                {
                    throw new Exception(String.Format(MessageErreur.ERR_INSERTION_TABLE, req));
                }

                if (transactionInterne)
                {
                    Etat.DataBase.ValiderTransaction();
                }
            }
            catch (Exception ex)
            {
                // Rolls back only when this call owns the transaction; an outer caller's
                // transaction is left to that caller's own catch.
                if (transactionInterne)
                {
                    Etat.DataBase.AnnulerTransaction();
                }
                throw new QuateviaException(ex, "Enregistrer");
            }
        }

        /// <summary>
        /// Deletes one row by its database id, always in a transaction opened here; when the table
        /// does not exist yet, nothing runs.
        /// </summary>
        public void SupprimerParIdSysteme(long? idSyst)
        {
            try
            {
                if (Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    Etat.DataBase.DemarrerTransaction();
                    FormatFichier format = new FormatFichier();
                    format.ChampsFormat.Add(new ChampFormat("Id", 0, 0, DbType.Int64, idSyst));
                    if (!Etat.DataBase.ExecuterRequete(REQ_DELETE_ID_SYSTEME, format))
                    {
                        throw new Exception(REQ_DELETE_ID_SYSTEME);
                    }
                    Etat.DataBase.ValiderTransaction();
                }
            }
            catch (Exception ex)
            {
                Etat.DataBase.AnnulerTransaction();
                throw new QuateviaException(ex, "SupprimerParIdSysteme");
            }
        }

        /// <summary>
        /// Deletes the fiche and its sub-records, then saves the parent with IdFicheAutreLesion and
        /// IdFicheChangement cleared where they pointed at the deleted fiche, all in one
        /// transaction. Deleting "005-2" when the parent's IdFicheChangement is "005-2" empties
        /// that field and keeps the other.
        /// </summary>
        public void SupprimerParFiche(Dossier ficheASuppr)
        {
            try
            {
                if (Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    Etat.DataBase.DemarrerTransaction();
                    string reqSuppr = REQ_DELETE_ID_FICHE.Replace("@idFiche", EchapperSql(ficheASuppr.IdFiche));
                    if (!Etat.DataBase.ExecuterRequete(reqSuppr))
                    {
                        throw new Exception(REQ_DELETE_ID_FICHE);
                    }
                    // Mise  à jour de la fiche parente
                    if (ficheASuppr != null && ficheASuppr.FicheParente != null)
                    {
                        ficheASuppr.FicheParente.IdFicheAutreLesion =
                            (ficheASuppr.FicheParente.IdFicheAutreLesion == ficheASuppr.IdFiche ? "" : ficheASuppr.FicheParente.IdFicheAutreLesion);
                        ficheASuppr.FicheParente.IdFicheChangement =
                            (ficheASuppr.FicheParente.IdFicheChangement == ficheASuppr.IdFiche ? "" : ficheASuppr.FicheParente.IdFicheChangement);

                        // Enregistrer finds this transaction open and joins it, so the delete and
                        // the parent update commit or roll back together.
                        Enregistrer(ficheASuppr.FicheParente);
                    }
                    Etat.DataBase.ValiderTransaction();
                }
            }
            catch (Exception ex)
            {
                Etat.DataBase.AnnulerTransaction();
                throw new QuateviaException(ex, "SupprimerParIdFiche");
            }
        }

        /// <summary>
        /// Creates the table if it is missing, so a first run returns an empty list instead of
        /// failing; rows come back in id order.
        /// </summary>
        public QuateviaList<Dossier> ObtenirTousLesDossiers()
        {
            QuateviaList<Dossier> listDoss = null;
            try
            {
                // Création de la table si elle n'existe pas
                if (!Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    // Table pas trouvée => création
                    Etat.DataBase.CreationNouvelleTable(_reqCreate);
                }
                listDoss = TransformationListObjetMetier(Etat.DataBase.Selection(_reqSelect + " order by id;"));
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ObtenirDossiers");
            }
            return listDoss;
        }

        /// <summary>
        /// Permettant d'obtenir la liste des dossiers valides à exporter.
        /// </summary>
        /// <param name="anonymisePatient"></param>
        /// <returns></returns>
        public QuateviaList<Dossier> ObtenirLesDossiersPourExport(bool? anonymisePatient)
        {
            QuateviaList<Dossier> listDoss = null;
            try
            {
                // Création de la table si elle n'existe pas
                if (!Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    // Table pas trouvée => création
                    Etat.DataBase.CreationNouvelleTable(_reqCreate);
                }
                // Only dossiers with DossierValide = 1 are exported, ordered by fiche number.
                listDoss = TransformationListObjetMetier(Etat.DataBase.Selection(_reqSelect + " where DossierValide=1 order by IdFiche;"));
                // Each distinct IdPatient draws a number from 1 to N, where N is the count of
                // distinct patients, and a number already taken is drawn again. Since N patients
                // share exactly N numbers, the loop ends with a shuffle: with patients A, B and C,
                // one outcome is A→2, B→3, C→1.
                if (anonymisePatient == true)
                {
                    // On attribue à chaque patient un numéro unique pour masquer les identifiants patients sertains
                    Dictionary<string, int> dicoPat = new Dictionary<string, int>();
                    Random rand = new Random();
                    List<Dossier> listPatient = 
                        (from i in listDoss
                         group i by i.IdPatient 
                        into group1 
                            select group1.First()).ToList();
                    foreach (Dossier doss in listPatient)
                    {
                        bool isChoixFait = false;
                        while (!isChoixFait)
                        {
                            int randomNum = rand.Next(1, listPatient.Count + 1);
                            if (!dicoPat.ContainsValue(randomNum))
                            {
                                dicoPat.Add(doss.IdPatient, randomNum);
                                isChoixFait = true;
                            }
                        }
                    }

                    // Every dossier of one patient receives that patient's number, so a patient's
                    // records stay linked after anonymisation.
                    foreach (Dossier doss in listDoss)
                    {
                        doss.IdPatient = dicoPat[doss.IdPatient].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ObtenirLesDossiersPourExport");
            }
            return listDoss;
        }

        /// <summary>
        /// Returns the highest id in DOSSIER, cast to long.
        /// </summary>
        public long DerniereSequence()
        {
            return (long)Etat.DataBase.SelectionScalar("select max(Id) from DOSSIER");
        }

        /// <summary>
        /// Proposes the next top-level fiche number: the largest integer value of IdFiche plus one,
        /// padded to at least three digits. With "041" and "041-2" stored, the max is 41 and the
        /// result is "042". An empty max is taken as 0, giving "001", and a max of 999 gives
        /// "1000".
        /// </summary>
        public string ObtenirNewIdFiche()
        {
            if (!Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
            {
                // Table pas trouvée => création
                Etat.DataBase.CreationNouvelleTable(_reqCreate);
            }

            // The number is compared as an integer (the cast reads "041-2" as 41), so "1000"
            // comes after "999".
            string maxNum = Etat.DataBase.Selection("select max(cast(IdFiche as integer)) from DOSSIER")[0][0].ToString();
            if(String.IsNullOrEmpty(maxNum))
            {
                maxNum = "0";
            }

            int newNom = 0;
            if(maxNum.Contains('-') == true)
            {
                // Dossier déjà un fille
                int pos = maxNum.IndexOf('-');
                newNom = Convert.ToInt32(maxNum.Substring(0, pos));
            }
            else
            {
                newNom = Convert.ToInt32(maxNum);
            }
            return (newNom + 1).ToString("000");
        }

        /// <summary>
        /// Proposes the next sub-record number: children are rows whose IdFicheParent equals the
        /// parent number, each child's suffix after "parent-" is read as an integer, and the
        /// largest plus one is appended. For parent "005" with "005-1" and "005-2" the result is
        /// "005-3"; with no children it is "005-1".
        /// </summary>
        public string ObtenirNewIdFiche(string idFicheParent)
        {
            QuateviaList<Dossier> listDoss = null;
            try
            {
                // Création de la table si elle n'existe pas
                if (!Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    // Table pas trouvée => création
                    Etat.DataBase.CreationNouvelleTable(_reqCreate);
                }
                listDoss = TransformationListObjetMetier(
                    Etat.DataBase.Selection(_reqSelect + " where IdFicheParent='" + EchapperSql(idFicheParent) + "' order by IdFiche;"));
                int maxF = 0;
                if (listDoss.Count > 0)
                {
                    // The children are ordered as text, so "005-10" sorts before "005-9": the
                    // highest number is taken over all of them.
                    maxF = listDoss.Max(d => Convert.ToInt32(d.IdFiche.Replace(idFicheParent + "-", "")));
                }
                return idFicheParent + "-" + (maxF + 1).ToString();
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ObtenirNewIdFiche(idFicheParent)");
            }
        }

        /// <summary>
        /// Reads the named property from dos by reflection and wraps it as a parameter whose DbType
        /// follows the type name: Int64, Int32 and Boolean map to their own DbType, and anything
        /// else is sent as String.
        /// </summary>
        private IChampFormat CreerChampFormat(string nomChp, string typePropriete, Dossier dos)
        {
            try
            {
                object valChampFixe = dos.GetType().GetProperty(nomChp).GetValue(dos, null);
                DbType typeChampFixe = DbType.String;

                if (typePropriete.Contains("System.Int64"))
                {
                    typeChampFixe = DbType.Int64;
                }
                else if (typePropriete.Contains("System.Int32"))
                {
                    typeChampFixe = DbType.Int32;
                }
                else if (typePropriete.Contains("System.Boolean"))
                {
                    typeChampFixe = DbType.Boolean;
                }

                return new ChampFormat(nomChp, 0, 0, typeChampFixe, valChampFixe);
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "CreerChampFormat");
            }

        }

        #region Requetes SQL

        /// <summary>
        /// Creates DOSSIER from the reflected CREATE text when it is absent; unlike the read paths,
        /// a failed creation here raises an error.
        /// </summary>
        private void CreationTable()
        {
            try
            {
                if (!Etat.DataBase.VerificationTableExist(REQ_NOM_TABLE))
                {
                    if (!Etat.DataBase.CreationNouvelleTable(_reqCreate))
                    {
                        throw new Exception(String.Format(MessageErreur.ERR_CREATION_TABLE, REQ_NOM_TABLE));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "CreationTable DOSSIER");
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, so "ab'c" becomes
        /// "ab''c"; null passes through as null.
        /// </summary>
        private static string EchapperSql(string valeur)
        {
            return valeur == null ? null : valeur.Replace("'", "''");
        }

        #endregion

        #region Transformation en Objet Métier

        /// <summary>
        /// Converts the rows in order; a failure on any row is wrapped and aborts the whole list.
        /// </summary>
        private QuateviaList<Dossier> TransformationListObjetMetier(List<List<Object>> list)
        {
            QuateviaList<Dossier> listDossiers = new QuateviaList<Dossier>();
            try
            {
                foreach (List<Object> obj in list)
                {
                    listDossiers.Add(
                        TransformationEnObjetMetier(obj)
                    );
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "TransformationListObjetMetier");
            }
            return listDossiers;
        }

        /// <summary>
        /// Fills properties by position: column i goes to the i-th key of _dicoChamps. This holds
        /// because the constructor wrote the SELECT columns in the order it added those keys.
        /// </summary>
        private Dossier TransformationEnObjetMetier(List<object> donnees)
        {
            Dossier resp = new Dossier();
            try
            {
                int i = 0;
                foreach (string propName in _dicoChamps.Keys)
                {
                    resp.GetType().GetProperty(propName).SetValue(
                        resp, ConvertirSelonTypeObject(_dicoChamps[propName], donnees[i]), null);
                    i++;
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "TransformationEnObjetMetier");
            }
            return resp;
        }

        /// <summary>
        /// Converts a raw column value by the property's full type name. A conversion failure
        /// yields null for a Nullable property and is rethrown, wrapped, for any other type.
        /// </summary>
        private object ConvertirSelonTypeObject(string typePropriete, Object valAConvertir)
        {
            try
            {
                if (typePropriete.Contains("System.Int64"))
                {
                    return Convert.ToInt64(valAConvertir);
                }
                else if (typePropriete.Contains("System.Int32"))
                {
                    return Convert.ToInt32(valAConvertir);
                }
                else if (typePropriete.Contains("System.Boolean"))
                {
                    return Convert.ToBoolean(valAConvertir);
                }
                else 
                {
                    return Convert.ToString(valAConvertir);
                }
            }
            catch (Exception ex)
            {
                if (typePropriete.Contains("System.Nullable"))
                {
                    return null;
                }
                else
                {
                    throw new QuateviaException(ex, "Convertir");
                }
            }

        }

        #endregion

        #endregion
    }
}
