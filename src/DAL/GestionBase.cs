using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using RecueilRadio.Commun;
using RecueilRadio.Domaine.ImportFichier;

namespace RecueilRadio.DAL
{
	/// <summary>
	/// Fonctions de gestion des base de données SQLite
	/// </summary>
	public class GestionBase
	{
		/// <summary>
		/// Static: each new GestionBase overwrites both strings for every instance, so the last
		/// constructed one sets them.
		/// </summary>
		private static string _strconnexionNew = "";
		private static string _strconnexion = "";
		public SQLiteConnection _connexion;
		public SQLiteCommand _cmd;
		public SQLiteDataReader _datareader;
		/// <summary>
		/// Static: a transaction begun on one instance is seen by all, and PrepareCommande on any
		/// instance uses its connection.
		/// </summary>
		private static SQLiteTransaction _transactionSpecifique;

		private const string STRING_CONNEXION
			= "Data Source={0};Version=3;New=False;Compress=True;";
		private const string STRING_CONNEXION_NEW
			= "Data Source={0};Version=3;New=True;Compress=True;";

		private FileInfo _fichierBase;
		public FileInfo FichierBaseEnCours{get{return _fichierBase;}}

		/// <summary>
		/// Constructeur à partir du nom de la base de données à utiliser
		/// </summary>
		public GestionBase(FileInfo fichierBase)
		{
			_fichierBase = fichierBase;
			_strconnexion = string.Format(STRING_CONNEXION, _fichierBase.FullName);
			_strconnexionNew = string.Format(STRING_CONNEXION_NEW, _fichierBase.FullName);
			if (_connexion==null||_connexion.ConnectionString.IndexOf(_fichierBase.Name)<=0)
			{
				//fermeture préalable de la base en cours
				_connexion = null;
				// The connection is opened at construction, so a failure here stops the
				// constructor.
				ConnectionBase();
			}
		}

		/// <summary>
		/// Fonction exécutant la connexion à la base de données
		/// </summary>
		private void ConnectionBase()
		{
			try
			{
				if (_connexion==null)
				{
					if (string.IsNullOrEmpty(_strconnexion))
					{
						throw new Exception
							(RecueilRadio.DAL.MessageErreur.ERR_CONFIG_BASE);
					}

					// An absent file is opened with New=True. Its folder is created first so that
					// Open at the end can create the file.
					if (_fichierBase.Exists)
					{
						_connexion = new SQLiteConnection(_strconnexion);

					}
					else
					{
                        
						_connexion = new SQLiteConnection(_strconnexionNew);
						if (!Directory.Exists(_fichierBase.DirectoryName))
						{
							Directory.CreateDirectory(_fichierBase.DirectoryName);
						}
					}
					if (_connexion==null)
					{
						throw new Exception
							(RecueilRadio.DAL.MessageErreur.ERR_CNX_BASE);
					}
				}
				if (_connexion.State==System.Data.ConnectionState.Closed)
				{
					_connexion.Open();
				}
			}
			catch(Exception e)
			{
				// Errors are passed to QuateviaException and rethrown, so callers do not go on
				// with a connection that did not open.
				new QuateviaException(e, "ConnectionBase()" + _strconnexion);
				throw e;
			}
		}

		/// <summary>
		/// Fonction de préparation des commandes
		/// </summary>
		private void PrepareCommande()
		{
			ConnectionBase();
			// While a shared transaction is active, commands are created on its connection.
			if (_transactionSpecifique != null&&_transactionSpecifique.Connection!=null)
			{
				_cmd = _transactionSpecifique.Connection.CreateCommand();
			}
			else
			{
				_cmd = _connexion.CreateCommand();
			}
		}

		public void DemarrerTransaction()
		{
			try
			{
				if (this._connexion.State != System.Data.ConnectionState.Open)
				{
					this._connexion.Open();
				}
				// While this transaction is set, the insert methods skip opening their own.
				_transactionSpecifique = _connexion.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
				
			}
			catch (Exception e)
			{
				// The connection is closed before rethrowing, so a failed start does not leave it
				// open.
				if (this._connexion.State != System.Data.ConnectionState.Closed)
				{
					this._connexion.Close();
				}
				throw e;
			}
		}
		public void ValiderTransaction()
		{
			try
			{
				_transactionSpecifique.Commit();
				// Cleared before closing so later inserts open their own transaction again. The
				// next command reopens the connection through ConnectionBase.
				_transactionSpecifique = null;
				if (this._connexion.State != System.Data.ConnectionState.Closed)
				{
					this._connexion.Close();
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public void AnnulerTransaction()
		{
			try
			{
				if (_transactionSpecifique != null && _transactionSpecifique.Connection != null)
				{
					_transactionSpecifique.Rollback();
				}
				if (_transactionSpecifique != null && _transactionSpecifique.Connection != null)
				{
					_transactionSpecifique.Connection.Close();
				}
				// The shared transaction is cleared and _connexion closed even when no rollback
				// ran.
				_transactionSpecifique = null;
                if (this._connexion.State != System.Data.ConnectionState.Closed)
                {
                    this._connexion.Close();
                }
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public bool TransactionExiste()
		{
			return _transactionSpecifique != null;
		}
		public void FermetureBase()
		{
			try
			{
				if (_connexion!=null)
				{
					_connexion.Close();
				}
			}
			catch(Exception e)
			{
				new QuateviaException(e, "FermetureBase()" + _strconnexion);
			}

		}


		/// <summary>
		/// Méthode de création de la base de données
		/// </summary>
		public void CreationBase()
		{
			try
			{
				if (!Directory.Exists(_fichierBase.DirectoryName))
				{
					Directory.CreateDirectory(_fichierBase.DirectoryName);
				}
				if (string.IsNullOrEmpty(_strconnexionNew))
				{
					throw new Exception
						(RecueilRadio.DAL.MessageErreur.ERR_CONFIG_BASE_NEW);
				}
				// The file itself is created by ConnectionBase, which uses the New=True string
				// when the file is absent.
				ConnectionBase();
			}
			catch(Exception e)
			{
				new QuateviaException(e, "CreationBase()" + _strconnexionNew);
				throw e;
			}
		}

		/// <summary>
		/// Méthode de suppression de la base de données
		/// </summary>
		public bool SuppressionBase()
		{
			bool ok=false;
			try
			{
				if (File.Exists(_fichierBase.FullName))
				{
					File.Delete(_fichierBase.FullName);
				}
				// Also true when there was no file to delete.
				ok=true;
			}
			catch(Exception e)
			{
				new QuateviaException(e, "SuppressionBase()");
				ok = false;
			}
			return ok;
		}

		/// <summary>
		/// Méthode de vérification d'existence d'une table
		/// </summary>
		/// <param name="NomTable">nom de la table</param>
		/// <returns>existance OUI/NON</returns>
		public bool VerificationTableExist(string NomTable)
		{
			bool etat=false;
			try
			{
				if (!VerificationBaseExist())
				{
					CreationBase();
				}
				ConnectionBase();
				// The lookup always runs on _connexion.
				_cmd = _connexion.CreateCommand();
				_cmd.CommandText =
					"SELECT name FROM sqlite_master WHERE type='table' AND name=@nomTable";
				_cmd.Parameters.AddWithValue("@nomTable", NomTable);
				// ExecuteScalar returns null when no table has this name.
				if (_cmd.ExecuteScalar()==null)
				{
					etat=false;
				}
				else
				{
					etat=true;
				}
			}
			catch(Exception e)
			{
				new QuateviaException(e, "VerificationTableExist()" + NomTable);
				// An error is not read as a missing table.
				throw e;
			}
			finally
			{
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
			}
			return etat;
		}

		/// <summary>
		/// Méthode de vérification d'existence d'une base
		/// </summary>
		/// <returns>existance OUI/NON</returns>
		public bool VerificationBaseExist()
		{
			bool etat=false;
			try
			{
				if (File.Exists(_fichierBase.FullName))
				{
					etat=true;
				}
			}
			catch(Exception e)
			{
				new QuateviaException(e, "VérificationBaseExist()" + _fichierBase.FullName);
				throw e;
			}
			return etat;
		}


		#region Méthodes concernant la manipulation SQL

		/// <summary>
		/// Créer une nouvelle table
		/// </summary>
		/// <param name="Requete">requete CREATE adéquat</param>
		/// <returns>boolean</returns>
		public bool CreationNouvelleTable(string Requete)
		{
			bool ok=false;
			try
			{
				if (!VerificationBaseExist())
				{
					// A missing database file is created before the statement runs.
					CreationBase();
				}
				ConnectionBase();
				_cmd = _connexion.CreateCommand();
				// The statement text runs as given, without parameters.
				_cmd.CommandText=Requete;
				_cmd.ExecuteNonQuery();
				ok=true;

			}
			catch(Exception e)
			{
				new QuateviaException(e, Requete);
				throw e;
			}
			finally
			{
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
			}
			return ok;
		}
		
		/// <summary>
		/// Supprimer une table
		/// </summary>
		/// <param name="Requete">requete DROP adéquat</param>
		/// <returns>boolean</returns>
		public bool DropTable(string Requete)
		{
			bool ok=false;
			try
			{
				if (VerificationBaseExist())
				{
					ConnectionBase();
				}
				else
				{
					CreationBase();
				}
				_cmd = _connexion.CreateCommand();
				_cmd.CommandText=Requete;
				_cmd.ExecuteNonQuery();
				ok=true;
			}
			catch(Exception e)
			{
				new QuateviaException(e, Requete);
				throw e;
			}
			finally
			{
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
			}
			return ok;
		}
		
		/// <summary>
		/// Exécuter une requete
		/// </summary>
		/// <param name="requete">requete DELETE ou UPDATE adéquat</param>
		/// <returns>boolean</returns>
		public bool ExecuterRequete(string requete)
		{
			return ExecuterRequete(requete, null);
		}

		public bool ExecuterRequete(string requete, FormatFichier format)
		{
			bool etat=false;
			try
			{
				PrepareCommande();
				if (format != null)
				{
					// Each field becomes a parameter @Nom carrying its current Valeur, converted
					// by CreerParametreSQL.
					for (int iboucleformat=0; iboucleformat<format.ChampsFormat.Count; iboucleformat++)
					{
						_cmd.Parameters.Add(CreerParametreSQL(format.ChampsFormat[iboucleformat]));
					}
				}
				_cmd.CommandText=requete;

				_cmd.ExecuteNonQuery();
				etat=true;
			}
			catch(Exception e)
			{
				new QuateviaException(e, requete);
				throw e;
			}
			finally
			{
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
			}
			return etat;
		}

		/// <summary>
		/// Executer une insertion en base
		/// </summary>
		/// <param name="requete">requete INSERT adéquat</param>
		/// <returns>boolean</returns>
		public bool Insertion(string requete)
		{
			// A new FormatFichier is passed instead of null because the overload below reads
			// format.ChampsFormat without a check.
			return Insertion(requete, new FormatFichier());
		}
		/// <summary>
		/// Executer une insertion en base
		/// </summary>
		/// <param name="requete">requete INSERT adéquat</param>
		/// <returns>boolean</returns>
		public bool Insertion(string requete, FormatFichier format)
		{
			bool etat=false;
			try
			{
				PrepareCommande();

				for (int iFormat=0; iFormat<format.ChampsFormat.Count; iFormat++)
				{
					//création des paramètres SQlite
					_cmd.Parameters.Add(CreerParametreSQL(format.ChampsFormat[iFormat]));
				}

				_cmd.CommandText=requete;
				if (_cmd.ExecuteNonQuery()==-1)
				{
					throw new Exception(string.Format
						(RecueilRadio.DAL.MessageErreur.ERR_INSERTION_TABLE, _cmd.CommandText+_cmd.Parameters.ToString()));
				}
				etat=true;
			}
			catch(Exception e)
			{
				new QuateviaException(e, requete);
				throw e;
			}
			finally
			{
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
			}
			return etat;
		}
	

		/// <summary>
		/// Executer une insertion en base à partir d'un fichier
		/// </summary>
		/// <param name="requete">requete INSERT adéquat</param>
		/// <returns>boolean</returns>
		public bool InsertionParFichierParFormat(string Requete, StreamReader reader, FormatFichier format)
		{
			return InsertionParFichierParFormat(Requete, reader, format, false);
		}
		/// <summary>
		/// Executer une insertion en base à partir d'un fichier
		/// </summary>
		/// <param name="requete">requete INSERT adéquat</param>
		/// <returns>boolean</returns>
		public bool InsertionParFichierParFormat(string Requete, StreamReader reader, FormatFichier format, bool entetePremiereLigne)
		{
			bool etat=false;
			bool creertransaction=false;
			SQLiteTransaction transact=null;
			string lignecourante=null;
			
			try
			{
				// A transaction is opened here only when no shared one from DemarrerTransaction is
				// active. With a shared one, commit and rollback are left to whoever started it.
				if (_transactionSpecifique==null)
				{
					//connexion à la base de données
					ConnectionBase();
					transact=_connexion.BeginTransaction();
					creertransaction=true;
				}

				//préparation des commandes
				PrepareCommande();
				_cmd.CommandText=Requete;	

				_cmd.Parameters.Clear();
				// Parameters are built once from the format and the command is prepared. Each line
				// then only overwrites values by index, so Parameters[i] must stay in ChampsFormat
				// order.
				for (int iFormat=0; iFormat<format.ChampsFormat.Count; iFormat++)
				{
					//création des paramètres SQlite
					_cmd.Parameters.Add(CreerParametreSQL(format.ChampsFormat[iFormat]));
				}

				_cmd.Prepare();

				// The header line is read and dropped before the loop. With an empty reader the
				// loop never runs and the result is true.
				if (entetePremiereLigne)
				{
					//sauter la première ligne
					lignecourante = reader.ReadLine();
				}
				//boucle sur les lignes du fichier
				while ((lignecourante=reader.ReadLine())!=null)
				{
					// Empty lines are skipped. A line holding only spaces is not empty and is
					// still processed.
					if (lignecourante!=string.Empty)
					{
						for (int iFormat=0; iFormat<format.ChampsFormat.Count; iFormat++)
						{
							//affectation de la valeur à l'emplacement du paramètre correspondant
							_cmd.Parameters[iFormat].Value = 
								RecupererValeurParametreSQL(format.ChampsFormat[iFormat],
								lignecourante);
						}

						//Préparation de la commande en base
						if (_cmd.ExecuteNonQuery()==0)
						{
							// A line that inserts no row aborts the whole import. When this method
							// owns the transaction, every line already inserted is rolled back.
							throw new Exception(string.Format
								(RecueilRadio.DAL.MessageErreur.ERR_INSERTION_TABLE, _cmd.CommandText+_cmd.Parameters.ToString()));
						}
					}
				}//fin du while
				// Committed only after every line succeeded. With a shared transaction nothing is
				// committed here.
				if (creertransaction)
				{
					transact.Commit();
				}
				etat=true;
			}
			catch(Exception e)
			{
				if (creertransaction)
				{
					transact.Rollback();
				}
				new QuateviaException(e, Requete);
				throw e;
			}
			finally
			{
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
				if (creertransaction)
				{
					transact.Dispose();
				}
			}
			return etat;
		}

		/// <summary>
		/// Executer une insertion en base à partir d'une liste de formats
		/// </summary>
		/// <param name="requete">requete INSERT adéquat</param>
		/// <returns>boolean</returns>
		public bool Insertion(string Requete, List<FormatFichier> lstformat)
		{
			bool etat=false;
			bool creertransaction=false;
			SQLiteTransaction transact=null;
			
			try
			{
				// An empty list opens nothing and returns true.
				if (lstformat.Count!=0)
				{
					if (_transactionSpecifique==null)
					{
						//connexion à la base de données
						ConnectionBase();
						transact=_connexion.BeginTransaction();
						creertransaction=true;
					}
		
					//préparation des commandes
					PrepareCommande();
					
					// Parameters and their DbType come from the first element only. An element
					// with more fields throws. One with fewer leaves the previous element's values
					// in the remaining parameters.
					for (int iFormat=0; iFormat<lstformat[0].ChampsFormat.Count; iFormat++)
					{
						//création des paramètres SQlite
						_cmd.Parameters.Add(CreerParametreSQL(lstformat[0].ChampsFormat[iFormat]));
					}
					_cmd.CommandText=Requete;	
					//boucle sur les éléments de la liste
					foreach (FormatFichier format in lstformat)
					{
						// Later elements pass Valeur unconverted, unlike the first, whose values
						// went through CreerParametreSQL.
						for (int iFormat=0; iFormat<format.ChampsFormat.Count; iFormat++)
						{
							//affectation de la valeur à l'emplacement du paramètre correspondant
							_cmd.Parameters[iFormat].Value = 
								format.ChampsFormat[iFormat].Valeur;
						}
	
						//Préparation de la commande en base
						if (_cmd.ExecuteNonQuery()==-1)
						{
							// A result of -1 is treated as failure and undoes the whole list when
							// this method owns the transaction.
							throw new Exception(string.Format
								(RecueilRadio.DAL.MessageErreur.ERR_INSERTION_TABLE, _cmd.CommandText+_cmd.Parameters.ToString()));
						}
					}
					if (creertransaction)
					{
						transact.Commit();
					}
				}
				etat=true;
			}
			catch(Exception e)
			{
				if (creertransaction)
				{
					transact.Rollback();
				}
				new QuateviaException(e, Requete);
				throw e;
			}
			finally
			{
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
				if (creertransaction)
				{
					transact.Dispose();
				}
			}
			return etat;
		}

		/// <summary>
		/// Executer une selection en base
		/// </summary>
		/// <param name="requete">requete SELECT adéquat</param>
		/// <returns>List de Type List de Type Objet</returns>
		public List<List<Object>> Selection(string requete)
		{
			return Selection(requete, null);
		}
		/// <summary>
		/// Executer une selection en base
		/// </summary>
		/// <param name="requete">requete SELECT adéquat</param>
		/// <returns>List de Type List de Type Objet</returns>
		public List<List<Object>> Selection(string requete, FormatFichier format)
		{
			// An empty result gives an empty list, never null.
			List<List<Object>> lstlst = new List<List<object>>();
			try
			{
				// connexion à la base de données
				ConnectionBase();
				
				//préparation des commandes
				_cmd = _connexion.CreateCommand();
				
				if (format != null)
				{
					for (int iboucleformat=0; iboucleformat<format.ChampsFormat.Count; iboucleformat++)
					{
						_cmd.Parameters.Add(CreerParametreSQL(format.ChampsFormat[iboucleformat]));
					}
				}
					
				_cmd.CommandText=requete;	
				_datareader = _cmd.ExecuteReader();
				if (_datareader == null)
				{
					throw new Exception(string.Format
						(RecueilRadio.DAL.MessageErreur.ERR_SELECTION_TABLE, requete));
				}

				_cmd.Prepare();
				//boucle sur les lignes du résultat
				while (_datareader.Read())
				{
					List<object> lstcolonne = new List<object>();
					for (int icolonne = 0; icolonne < _datareader.FieldCount; icolonne++)
					{
						// GetValue returns DBNull.Value for NULL columns, so callers must test for
						// it.
						lstcolonne.Add(_datareader.GetValue(icolonne));
					}
					lstlst.Add(lstcolonne);
				}
			}
			catch(Exception e)
			{
				new QuateviaException(e, requete);
				throw e;
			}
			finally
			{
				if (_datareader != null)
				{
					_datareader.Close();
				}
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
			}
			return lstlst;
		}

		/// <summary>
		/// Permet de récupérer un élément unique
		/// en base
		/// </summary>
		/// <param name="requete">requete de selection</param>
		/// <returns>résultat</returns>
		public object SelectionScalar(string requete)
		{
			return SelectionScalar(requete, null);
		}
		/// <summary>
		/// Permet de récupérer un élément unique
		/// en base
		/// </summary>
		/// <param name="requete">requete de selection</param>
		/// <returns>résultat</returns>
		public object SelectionScalar(string requete, FormatFichier format)
		{
			object resultat=null;
			try
			{
				//préparation des commandes
				PrepareCommande();
				
				if (format != null)
				{
					for (int iboucleformat=0; iboucleformat<format.ChampsFormat.Count; iboucleformat++)
					{
						_cmd.Parameters.Add(CreerParametreSQL(format.ChampsFormat[iboucleformat]));
					}
				}
				
				_cmd.CommandText=requete;	
				// ExecuteScalar gives the first column of the first row, or null when there is no
				// row.
				resultat = _cmd.ExecuteScalar();
			}
			catch(Exception e)
			{
				new QuateviaException(e, requete);
				throw e;
			}
			finally
			{
				if (_datareader != null)
				{
					_datareader.Close();
				}
				if (_cmd != null)
				{
					this._cmd.Dispose();
				}
			}
			return resultat;
		}

		/// <summary>
		/// Méthode d'appel du nombre d'éléments en base
		/// </summary>
		/// <param name="Requete">requete adéquat COUNT(*)</param>
		/// <returns>entier contenant nombre d'éléments</returns>
		public int SelectionCount(string Requete)
		{
			return SelectionCount(Requete, new FormatFichier());
		}
		/// <summary>
		/// Méthode d'appel du nombre d'éléments en base
		/// </summary>
		/// <param name="Requete">requete adéquat COUNT(*)</param>
		/// <returns>entier contenant nombre d'éléments</returns>
		public int SelectionCount(string Requete, FormatFichier format)
		{
			ConnectionBase();
			// Convert.ToInt32 turns a null result into 0 and throws OverflowException above
			// 2,147,483,647.
			return Convert.ToInt32(SelectionScalar(Requete, format));
		}
		#endregion

		/// <summary>
		/// Fonction permettant la création d'un paramètre SQLite
		/// </summary>
		/// <param name="iChampFormat">format de champ du fichier RIM</param>
		/// <param name="ligne">ligne courante</param>
		/// <returns>singleton contenant la valeur du paramètre</returns>
		public SQLiteParameter CreerParametreSQL(IChampFormat iChampFormat, string ligne)
		{
			//création de la valeur
			if (iChampFormat.Longueur>0)
			{
				//position et longueur
				iChampFormat.Valeur =  ligne.Substring(iChampFormat.Position, iChampFormat.Longueur);
			}
			else
			{
				//position et séparateur
				iChampFormat.Valeur = ligne.Split(';')[iChampFormat.Position];
			}

			// The extracted text stays in iChampFormat.Valeur after return. Here a field index
			// past the end throws IndexOutOfRangeException instead of giving "".
			return CreerParametreSQL(iChampFormat);
		}

		/// <summary>
		/// Fonction permettant la récupération de la valeur d'un paramètre SQLite
		/// </summary>
		/// <param name="iChampFormat">format de champ du fichier RIM</param>
		/// <param name="ligne">ligne courante</param>
		/// <returns>valeur du paramètre</returns>
		public object RecupererValeurParametreSQL(IChampFormat iChampFormat, string ligne)
		{
			//création de la valeur
			if (iChampFormat.Longueur>0)
			{
				//position et longueur
				iChampFormat.Valeur =  ligne.Substring(iChampFormat.Position, iChampFormat.Longueur);
			}
			else
			{
				//position et séparateur
				string[] lstchamps = ligne.Split(';');
				// Position is a zero-based field index, so "a;b;c" with Position 1 gives "b". A
				// negative Position leaves Valeur as it was.
				if (iChampFormat.Position>=0)
				{
					if (lstchamps.Length>iChampFormat.Position)
					{
						iChampFormat.Valeur = lstchamps[iChampFormat.Position];
					}
					else
					{
						// A missing trailing field becomes an empty string instead of throwing.
						// Position 5 on "a;b;c" gives "", which converts to DBNull for dates and
						// numbers.
						iChampFormat.Valeur = "";
					}
				}
			}

			// Valeur was overwritten above. Fixed-width fields use Substring(Position, Longueur):
			// Position 3, Longueur 5 on "ABCDEFGHIJ" gives "DEFGH", and a shorter line throws
			// ArgumentOutOfRangeException.
			return RecupererValeurType(iChampFormat);
		}

		/// <summary>
		/// Fonction permettant la création d'un paramètre SQLite
		/// </summary>
		/// <param name="iChampFormat">format de champ du fichier RIM</param>
		/// <returns>singleton contenant la valeur du paramètre</returns>
		public SQLiteParameter CreerParametreSQL(IChampFormat iChampFormat)
		{
			SQLiteParameter singleton = new SQLiteParameter();
			try
			{
				//affectation du type
				singleton.DbType = iChampFormat.TypeDonnees;
				// The name must match the placeholder in the SQL text: a field whose Nom is "X"
				// binds to @X.
				singleton.ParameterName = "@" + iChampFormat.Nom;

				//transformation de la valeur
				if (iChampFormat.Valeur==null)
				{
					singleton.Value = DBNull.Value;
				}
				else
				{
					//cas des dates
					if (iChampFormat.TypeDonnees == System.Data.DbType.DateTime)
					{
						if (iChampFormat.Valeur.ToString()==string.Empty)
						{
							singleton.Value = DBNull.Value;
						}
						else
						{
							try
							{
								// Parsed with the current culture, so how a text such as
								// "01/02/2010" is read depends on the machine settings.
								singleton.Value = DateTime.Parse(iChampFormat.Valeur.ToString());
							}
							catch(FormatException)
							{
								try
								{
									// Fallback for eight characters without separators: "01022010"
									// becomes "01/02/2010", then is parsed with the current
									// culture. Fewer than eight characters throws
									// ArgumentOutOfRangeException, which this catch does not
									// handle.
									singleton.Value = DateTime.Parse(iChampFormat.Valeur.ToString().Substring(0,2)+"/"+iChampFormat.Valeur.ToString().Substring(2,2)+"/"+iChampFormat.Valeur.ToString().Substring(4,4));
								}
								catch(FormatException)
								{
									singleton.Value = DBNull.Value;
								}
							}
						}
					}
					//cas des valeurs numériques
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Int32)
					{
						try
						{
							// Only FormatException maps to DBNull, and an empty string gives
							// DBNull this way. An out-of-range value such as "3000000000" throws
							// OverflowException to the caller.
							singleton.Value = int.Parse(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							singleton.Value = DBNull.Value;
						}
					}

					else if (iChampFormat.TypeDonnees == System.Data.DbType.Int64)
					{
						try
						{
							singleton.Value = long.Parse(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							singleton.Value = DBNull.Value;
						}
					}
					
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Decimal)
					{
						try
						{
							// Convert uses the current culture, so the decimal separator expected
							// here follows the machine settings.
							singleton.Value = Convert.ToDecimal(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							singleton.Value = DBNull.Value;
						}
					}

					else if (iChampFormat.TypeDonnees == System.Data.DbType.Double)
					{
						try
						{
							singleton.Value = Convert.ToDouble(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							singleton.Value = DBNull.Value;
						}
					}

					//cas des booléens
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Boolean)
					{
						// bool.Parse accepts only "True" or "False" in any case. "1", "0" or ""
						// throw FormatException, which is not caught. The value is stored as 1 or
						// 0.
						if(bool.Parse(iChampFormat.Valeur.ToString()))
						{
							singleton.Value = 1;
						}
						else
						{
							singleton.Value = 0;
						}
					}

					//autre cas
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Binary)
					{
						singleton.Value = iChampFormat.Valeur;
					}

					else
					{
						singleton.Value = iChampFormat.Valeur.ToString();
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}

			return singleton;
		}

		/// <summary>
		/// Fonction permettant la conversion de la valeur d'un champ selon son type
		/// </summary>
		/// <param name="iChampFormat">format de champ du fichier RIM</param>
		/// <returns>valeur convertie</returns>
		private object RecupererValeurType(IChampFormat iChampFormat)
		{
			// Same conversions as CreerParametreSQL.
			object resultat = null;
			try
			{
				//transformation de la valeur
				if (iChampFormat.Valeur==null)
				{
					resultat = DBNull.Value;
				}
				else
				{
					//cas des dates
					if (iChampFormat.TypeDonnees == System.Data.DbType.DateTime)
					{
						if (iChampFormat.Valeur.ToString()==string.Empty)
						{
							resultat = DBNull.Value;
						}
						else
						{
							try
							{
								resultat = DateTime.Parse(iChampFormat.Valeur.ToString());
							}
							catch(FormatException)
							{
								try
								{
									resultat = DateTime.Parse(iChampFormat.Valeur.ToString().Substring(0,2)+"/"+iChampFormat.Valeur.ToString().Substring(2,2)+"/"+iChampFormat.Valeur.ToString().Substring(4,4));
								}
								catch(FormatException)
								{
									resultat = DBNull.Value;
								}
							}
						}
					}
					//cas des valeurs numériques
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Int32)
					{
						try
						{
							resultat = int.Parse(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							resultat = DBNull.Value;
						}
					}

					else if (iChampFormat.TypeDonnees == System.Data.DbType.Int64)
					{
						try
						{
							resultat = long.Parse(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							resultat = DBNull.Value;
						}
					}
					
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Decimal)
					{
						try
						{
							resultat = Convert.ToDecimal(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							resultat = DBNull.Value;
						}
					}

					else if (iChampFormat.TypeDonnees == System.Data.DbType.Double)
					{
						try
						{
							resultat = Convert.ToDouble(iChampFormat.Valeur.ToString());
						}
						catch(FormatException)
						{
							resultat = DBNull.Value;
						}
					}

					//cas des booléens
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Boolean)
					{
						if(bool.Parse(iChampFormat.Valeur.ToString()))
						{
							resultat = 1;
						}
						else
						{
							resultat = 0;
						}
					}

					//autre cas
					else if (iChampFormat.TypeDonnees == System.Data.DbType.Binary)
					{
						// A field filled from a file line holds a string, so for a Binary field
						// this cast throws InvalidCastException.
						resultat = (byte[])iChampFormat.Valeur;
					}

					else
					{
						resultat = iChampFormat.Valeur.ToString();
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}

			return resultat;
		}

	}
}
