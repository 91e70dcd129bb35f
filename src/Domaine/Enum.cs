/*
 * Numeric codes 1 to 4 for why a treatment changed, and letter codes for the treatment carried
 * out.
 */
namespace RecueilRadio.Domaine
{
    public enum CODE_TraitementChangeMotif
    {
        Metastase = 1,
        EvolTumeur = 2,
        IrradPaliative = 3,
        Autre = 4
    }

    public enum CODE_TraitementRealise { C, M, A };
}
