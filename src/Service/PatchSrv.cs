/*
 * MettreAjour returns true at once and performs no update.
 */
namespace RecueilRadio.Service
{
    public class PatchSrv
    {
        internal bool MettreAjour()
        {
            return true;
        }
    }
}
