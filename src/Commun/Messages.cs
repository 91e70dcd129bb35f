using System.Windows.Forms;

namespace RecueilRadio.Commun
{
    public class Messages
    {
        
        public static void MessageInfo(string titre, string message)
        {
            MessageBox.Show(message, titre, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static bool MessageAsk(string titre, string message)
        {
            if (MessageBox.Show(message, titre, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return true;
            else return false;
        }

        public static void MessageError(string titre, string message)
        {
            MessageBox.Show(message, titre, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static ToolTip MonInfobulle;

        /// <summary>
        /// titre is not used. One ToolTip, made at the first call, is shown for 3.5 seconds;
        /// nothing is shown for a control not yet placed on a form.
        /// </summary>
        public static void MessageToolTip(string titre, string message, Control ctrl)
        {
            if (ctrl.FindForm() == null)
                return;
            if (MonInfobulle == null)
                MonInfobulle = new ToolTip();
            MonInfobulle.Show("\n " + message + " \n", ctrl, 3500);
        }
    }
}
