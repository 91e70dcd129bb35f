using System;
using System.Collections.Generic;
using RecueilRadio.Commun;

using System.Data;
using RecueilRadio.DAL;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;

namespace RecueilRadio.Service
{
    public class ParamSrv
    {
        /// <summary>
        /// Key in the Param table that holds the current user.
        /// </summary>
        const string PARAM_UTIL_EN_COURS = "UTIL_EN_COURS";

        // Dictionnaire de paramètres de l'etablissement
        static Dictionary<string, string> _ListeParam = new Dictionary<string, string>();

        /// <summary>
        /// Permet d'obtenir la valeur du parametre l'identification de l'utilisateur en cours
        /// </summary>
        /// <returns></returns>
        public string ObtenirUtilEnCours()
        {
            // Returns an empty string when the key is absent, including on the first run, when the
            // table has just been created.
            string valeurDuParametre = "";
            try
            {
                // charger la liste de parametres
                ChargerListeParam();

                if (_ListeParam.ContainsKey(PARAM_UTIL_EN_COURS))
                {
                    valeurDuParametre = _ListeParam[PARAM_UTIL_EN_COURS];
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ObtenirUtilEnCours");
            }

            return valeurDuParametre;
        }

        /// <summary>
        /// Permet d'enregistrer la valeur du parametre l'identification de l'utilisateur en cours
        /// </summary>
        /// <param name="valeur"></param>
        public void EnregistrerUtilEnCours(string valeur)
        {
            try
            {
                // enregistrer le parametre
                EnregistrerParam(PARAM_UTIL_EN_COURS, valeur);
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "EnregistrerUtilEnCours");
            }
        }

        /// <summary>
        /// Permet d'enregistrer un parametre dans la base de donnees
        /// </summary>
        /// <param name="cle"></param>
        /// <param name="valeur"></param>
        private void EnregistrerParam(string cle, string valeur)
        {
            try
            {
                // création de la table Param s'il ne l'est pas
                CreationTableParam();

                // initialiser le paramétre de requete
                FormatFichier paramReq = new FormatFichier();

                // The names Cle and Valeur are the query parameters for INSERTION_PARAM.
                paramReq.ChampsFormat.Add(new ChampFormat("Cle", 0, 0, DbType.String, cle, null));
                paramReq.ChampsFormat.Add(new ChampFormat("Valeur", 0, 0, DbType.String, valeur, null));

                // lancement la requête d'insertion le paramètre
                if (!Etat.DataBase.ExecuterRequete(Requetes.INSERTION_PARAM, paramReq))
                {
                    throw new Exception(string.Format(MessageErreur.ERR_INSERTION_TABLE, Requetes.INSERTION_PARAM));
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "EnregistrerParam");
            }
        }

        /// <summary>
        /// Permet de charger liste de paramètres se trouvant dans la base
        /// </summary>
        private void ChargerListeParam()
        {
            // The dictionary is reset before the read; if the read fails, it stays empty or partly
            // filled.
            _ListeParam = new Dictionary<string, string>();
            try
            {
                // création de la table Param s'il ne l'est pas
                CreationTableParam();

                // initialiser le paramétre de requete
                FormatFichier paramReq = new FormatFichier();

                // lancement la requête de sélection de la liste de tous les paramétres 
                foreach (List<Object> ligneParam in Etat.DataBase.Selection(Requetes.SELECT_PARAM, paramReq))
                {
                    // Dictionary.Add throws on a duplicate key, so two rows with the same key make
                    // the whole load fail.
                    _ListeParam.Add(Convert.ToString(ligneParam[0]), Convert.ToString(ligneParam[1]));
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ChargerListeParam");
            }
        }

        /// <summary>
        /// Permet de créer le tables des parametres 
        /// </summary>
        private void CreationTableParam()
        {
            try
            {
                // A table is only created when the existence check says it is missing; an error is
                // raised only when that creation fails.
                if (!Etat.DataBase.VerificationTableExist(Requetes.TABLE_PARAM) &&
                    !Etat.DataBase.CreationNouvelleTable(Requetes.CREATION_TABLE_PARAM))
                {
                    throw new Exception(string.Format(MessageErreur.ERR_CREATION_TABLE, Requetes.CREATION_TABLE_PARAM));
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "CreationTableParam");
            }
        }

    }
}
