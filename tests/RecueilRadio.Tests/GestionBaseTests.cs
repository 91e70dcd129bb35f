/*
 * Tests the database wrapper reached through Etat.DataBase: creating tables and checking they
 * exist, parameterised insert and select driven by a FormatFichier list of ChampFormat, importing
 * from a text reader in delimited or fixed-width layout, rolling back a whole import on one bad
 * line, and the single-row user lock in PARAM kept through ParamSrv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;
using RecueilRadio.Service;
using Xunit;

namespace RecueilRadio.Tests
{
    public class GestionBaseTests : BaseTemporaire
    {
        /// <summary>
        /// The NOT NULL on Nb is what makes a non-numeric value fail in
        /// UneLigneEnErreurAnnuleToutLImport.
        /// </summary>
        private const string CREATION = "CREATE TABLE T (id INTEGER PRIMARY KEY AUTOINCREMENT, Nom varchar(20), Nb INTEGER NOT NULL);";
        private const string INSERTION = "INSERT INTO T (Nom, Nb) VALUES (@Nom, @Nb);";

        private static FormatFichier Format(params ChampFormat[] champs)
        {
            FormatFichier format = new FormatFichier();
            format.ChampsFormat.AddRange(champs);
            return format;
        }

        private static StreamReader Lecteur(string texte)
        {
            return new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(texte)));
        }

        [Fact]
        public void TableInsertionEtSelectionParametrees()
        {
            Assert.False(Etat.DataBase.VerificationTableExist("T"));
            Assert.True(Etat.DataBase.CreationNouvelleTable(CREATION));
            Assert.True(Etat.DataBase.VerificationTableExist("T"));

            Assert.True(Etat.DataBase.Insertion(INSERTION, Format(
                new ChampFormat("Nom", 0, 0, DbType.String, "Alpha"), new ChampFormat("Nb", 0, 0, DbType.Int32, "42"))));

            List<List<object>> lignes = Etat.DataBase.Selection("SELECT Nom, Nb FROM T WHERE Nb = @Nb;",
                Format(new ChampFormat("Nb", 0, 0, DbType.Int32, 42)));
            Assert.Single(lignes);
            Assert.Equal("Alpha", lignes[0][0]);
            // The integer column reads back as a 64-bit value, 42L, even though it was bound as
            // Int32.
            Assert.Equal(42L, lignes[0][1]);
            Assert.Equal(1, Etat.DataBase.SelectionCount("SELECT count(*) FROM T;"));

            // Une base qui ne peut pas s'ouvrir (son dossier est un fichier) est signalée tout de suite.
            File.WriteAllText(Repertoire + "fichier", "");
            // The database path runs through a regular file, so the constructor itself throws.
            Assert.ThrowsAny<Exception>(() => new RecueilRadio.DAL.GestionBase(new FileInfo(Repertoire + "fichier/autre.db")));
        }

        [Fact]
        public void ImportDelimiteAvecEnteteEtLargeurFixe()
        {
            Etat.DataBase.CreationNouvelleTable(CREATION);
            FormatFichier delimite = Format(new ChampFormat("Nom", 1, 0, DbType.String, null), new ChampFormat("Nb", 0, 0, DbType.Int32, null));
            // In delimited mode the second ChampFormat argument is a column index: Nom comes from
            // column 1 and Nb from column 0. With the header flag set, "Nb;Nom" is skipped, and
            // the blank line adds no row.
            Assert.True(Etat.DataBase.InsertionParFichierParFormat(INSERTION, Lecteur("Nb;Nom\n1;Un\n\n2;Deux\n"), delimite, true));

            FormatFichier fixe = Format(new ChampFormat("Nom", 0, 3, DbType.String, null), new ChampFormat("Nb", 3, 2, DbType.Int32, null));
            // In fixed-width mode the arguments are start and length: "AAA03" gives Nom "AAA" from
            // position 0 for 3 characters, and Nb 3 from "03" at position 3 for 2 characters.
            Assert.True(Etat.DataBase.InsertionParFichierParFormat(INSERTION, Lecteur("AAA03\nBBB04\n"), fixe));

            List<List<object>> lignes = Etat.DataBase.Selection("SELECT Nom, Nb FROM T ORDER BY Nb;");
            Assert.Equal(new[] { "Un", "Deux", "AAA", "BBB" }, lignes.ConvertAll(l => (string)l[0]));
            Assert.Equal(new[] { 1L, 2L, 3L, 4L }, lignes.ConvertAll(l => (long)l[1]));

            // Un réel vide sur une ligne devient NULL.
            Etat.DataBase.CreationNouvelleTable("CREATE TABLE R (Nom varchar(20), Val REAL);");
            FormatFichier reel = Format(new ChampFormat("Nom", 0, 0, DbType.String, null), new ChampFormat("Val", 1, 0, DbType.Double, null));
            Assert.True(Etat.DataBase.InsertionParFichierParFormat("INSERT INTO R (Nom, Val) VALUES (@Nom, @Val);", Lecteur("A;2\nB;\n"), reel));
            Assert.Equal(new object[] { 2.0, DBNull.Value }, Etat.DataBase.Selection("SELECT Val FROM R ORDER BY Nom;").ConvertAll(l => l[0]));
        }

        [Fact]
        public void UneLigneEnErreurAnnuleToutLImport()
        {
            Etat.DataBase.CreationNouvelleTable(CREATION);
            FormatFichier delimite = Format(new ChampFormat("Nom", 0, 0, DbType.String, null), new ChampFormat("Nb", 1, 0, DbType.Int32, null));

            // "x" n'est pas un nombre : Nb vaut NULL et la contrainte NOT NULL refuse la ligne.
            Assert.ThrowsAny<Exception>(() =>
                Etat.DataBase.InsertionParFichierParFormat(INSERTION, Lecteur("A;1\nB;x\nC;3\n"), delimite));

            // Row "A;1" had been inserted before the failure and is rolled back, and no
            // transaction stays open afterwards.
            Assert.Equal(0, Etat.DataBase.SelectionCount("SELECT count(*) FROM T;"));
            Assert.False(Etat.DataBase.TransactionExiste());
        }

        [Fact]
        public void VerrouUtilisateurRemplaceEtLibere()
        {
            ParamSrv srv = new ParamSrv();
            Assert.Equal("", srv.ObtenirUtilEnCours());

            srv.EnregistrerUtilEnCours("poste1\\alice");
            srv.EnregistrerUtilEnCours("poste2\\bob");
            Assert.Equal("poste2\\bob", srv.ObtenirUtilEnCours());
            // Each save replaces the previous user, so PARAM keeps exactly one row. Saving an
            // empty string makes it read back empty.
            Assert.Equal(1, Etat.DataBase.SelectionCount("SELECT count(*) FROM PARAM;"));

            srv.EnregistrerUtilEnCours("");
            Assert.Equal("", srv.ObtenirUtilEnCours());
        }
    }
}
