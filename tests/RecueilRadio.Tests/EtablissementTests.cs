/*
 * Checks that EtablissementSrv keeps a single establishment row: the reloaded object carries the
 * saved sequence as Id, so saving it again updates that row rather than adding one. A theory
 * checks VerifFiness verdicts on number strings.
 */
using RecueilRadio.Domaine;
using RecueilRadio.Service;
using Xunit;

namespace RecueilRadio.Tests
{
    public class EtablissementTests : BaseTemporaire
    {
        [Fact]
        public void EnregistrerRelireModifierUneSeuleLigne()
        {
            EtablissementSrv srv = new EtablissementSrv();
            Etablissement etab = new Etablissement { FinessGeo = "750712184", FinessJur = "2A0000014", RaisonSociale = "Centre", Statut = Etablissement.EnumStatutEtab.Espic };
            srv.Enregistrer(etab);
            etab.Id = srv.DerniereSequence();

            Etablissement relu = srv.ObtenirEtablissement()[0];
            Assert.Equal(etab.Id, relu.Id);
            Assert.Equal("750712184", relu.FinessGeo);
            Assert.Equal("2A0000014", relu.FinessJur);
            Assert.Equal(Etablissement.EnumStatutEtab.Espic, relu.Statut);

            relu.RaisonSociale = "Centre modifié";
            relu.Statut = Etablissement.EnumStatutEtab.CabinetLiberal;
            srv.Enregistrer(relu);

            // Still one row after the second save, and the new name and status are read back.
            Assert.Single(srv.ObtenirEtablissement());
            Assert.Equal("Centre modifié", srv.ObtenirEtablissement()[0].RaisonSociale);
            Assert.Equal(Etablissement.EnumStatutEtab.CabinetLiberal, srv.ObtenirEtablissement()[0].Statut);
        }

        /// <summary>
        /// Changing only the last digit, "750712184" to "750712185", turns a valid number into a
        /// rejected one.
        /// </summary>
        [Theory]
        [InlineData("750712184", true)]
        [InlineData("750712185", false)]
        [InlineData("2A0000014", true)]
        [InlineData("2B0000012", true)]
        [InlineData("2C0000014", false)]
        public void VerifFiness(string finess, bool valide)
        {
            Assert.Equal(valide, new EtablissementSrv().VerifFiness(finess));
        }
    }
}
