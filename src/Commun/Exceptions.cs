/*
 * Exceptions that write fatal log lines through LogManager as soon as they are constructed, before
 * any throw or catch; the info variant reuses its window title as the logged context and also
 * keeps it in TitreFenetre.
 */
using System;
using System.Windows.Forms;

namespace RecueilRadio.Commun
{
    public class QuateviaException : Exception
    {
        public QuateviaException(string message, string Context)
            : base(message)
        {
            LogManager.fatal("EXCEPTION : " + message);
            LogManager.fatal("CONTEXT : " + Context);
        }

        /// <summary>
        /// The message is built from the inner message plus its stack trace, separated by a blank
        /// line.
        /// </summary>
        public QuateviaException(Exception innerException, string Context)
            : base(innerException.Message + "\n\n" + innerException.StackTrace, innerException)
        {
            LogManager.fatal("ERREUR : " + innerException.Message);
            LogManager.fatal("Context : " + Context);
            if (innerException != null)
                LogManager.fatal("Stack_trace : " + innerException.StackTrace);
        }
    }

    public class QuateviaInfoException : QuateviaException
    {
        public string TitreFenetre = "";
        public QuateviaInfoException(string message) : base(message, "") {}
        public QuateviaInfoException(string message, string titreFenetre) : base(message, titreFenetre)
        {
            this.TitreFenetre = titreFenetre;
        }
    }
}
