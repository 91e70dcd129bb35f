/*
 * Sends trace, error and query messages to three log4net loggers through static methods. The
 * static constructor runs once before the first call. It builds a log directory under the user's
 * application data folder from two app settings, then creates that directory or empties it. Next
 * it loads log4net's configuration from the application config file and points each appender at a
 * fixed file name in that directory. Setup failures are swallowed, so logging calls always go to
 * the loggers with whatever configuration was reached.
 */
namespace RecueilRadio.Commun
{
    using System;
    using System.Configuration;
    using System.IO;
    using log4net;
    using log4net.Appender;
    using log4net.Config;

    public class LogManager
    {
        static readonly ILog traceLogger;
        static readonly ILog errorLogger;
        static readonly ILog queryLogger;

        static LogManager()
        {
            traceLogger = log4net.LogManager.GetLogger("traceLogger");
            errorLogger = log4net.LogManager.GetLogger("errorLogger");
            queryLogger = log4net.LogManager.GetLogger("queryLogger");
            // Any exception from here on, such as a failed cast below, stops the rest of the setup
            // silently.
            try
            {
                // The parts are joined with no separators added, so the two settings must carry
                // their own path separators; a missing setting adds an empty string.
                var logDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) +
                                    ConfigurationManager.AppSettings["REP_TRAVAIL"] +
                                    ConfigurationManager.AppSettings["REP_LOG"];
                // An existing directory has its files deleted, so logs from earlier runs do not
                // pile up.
                if (!Directory.Exists(logDirectory))
                {
                    Directory.CreateDirectory(logDirectory);
                }
                else
                {
                    //clean de l'historique
                    foreach (string oldFile in Directory.GetFiles(logDirectory))
                    {
                        // A file still open elsewhere stays; log4net is configured all the same.
                        try
                        {
                            File.Delete(oldFile);
                        }
                        catch (IOException)
                        {
                        }
                    }
                }
                // Reads the appenders from the application configuration file. The file paths set
                // below then replace the paths declared there, each appender reopening its file.
                XmlConfigurator.Configure();

                // All three loggers share one repository, so this list also holds the error and
                // query appenders.
                var appenders = traceLogger.Logger.Repository.GetAppenders();

                foreach (var fileAppender in appenders)
                {
                    // An appender that is not a RollingFileAppender throws here, and the outer
                    // catch ends the loop for the remaining appenders.
                    var AppName = ((RollingFileAppender)fileAppender).Name;

                    var fileName = "";
                    // A name matching no case keeps the empty file name, so that appender's file
                    // becomes the directory path itself.
                    switch (AppName)
                    {
                        case "traceAppender":
                            fileName = "log-trace.txt";
                            break;
                        case "errorAppender":
                            fileName = "log-error.txt";
                            break;
                        case "queryAppender":
                            fileName = "log-query.txt";
                            break;
                    }
                    ((RollingFileAppender)fileAppender).File = logDirectory + fileName;
                    ((RollingFileAppender)fileAppender).ActivateOptions();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Logged at Debug level, so it is only written when the trace logger's configured
        /// threshold allows Debug.
        /// </summary>
        public static void trace(string message)
        {
            traceLogger.Debug(message);
        }

        public static void fatal(string message)
        {
            errorLogger.Fatal(message);
        }

        public static void query(string query)
        {
            queryLogger.Info(query);
        }
    }
}
