// Stand-in for the outside library Quatevia.Outils.Forms: only the control type that the program names.
using System.Windows.Forms;

namespace Quatevia.Outils.Forms
{
    /// <summary>Zone de saisie avec liste de choix.</summary>
    public class LookupEdit : TextBox
    {
    }
}
