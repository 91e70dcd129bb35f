using System;
using System.IO;
using RecueilRadio.DAL;
using RecueilRadio.Domaine;
using Xunit;

// Etat et GestionBase ont un état statique : les tests s'exécutent l'un après l'autre.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RecueilRadio.Tests
{
    /// <summary>
    /// Chaque test travaille dans un répertoire temporaire avec sa propre base.
    /// </summary>
    public abstract class BaseTemporaire : IDisposable
    {
        protected readonly string Repertoire;

        protected BaseTemporaire()
        {
            Repertoire = Path.Combine(Path.GetTempPath(), "rr" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Repertoire);
            Etat.CheminTravail = Repertoire;
            Etat.DataBase = new GestionBase(new FileInfo(Repertoire + "test.db"));
            Etat.Etablissement = null;
        }

        public void Dispose()
        {
            Etat.DataBase.FermetureBase();
            Etat.DataBase = null;
            Directory.Delete(Repertoire, true);
        }
    }
}
