/*
 * Holds shared constants and a lazily created log for the renderers. The first read of Log builds
 * a folder chain under the user's roaming application data and opens the log file there; later
 * reads return the same instance.
 */
using System;

using GALDEVIOInternal;


namespace Renderers
{
    public class Globals
    {
        #region Logging
        static private SPLog log = null;
        static public SPLog Log
        {
            get
            {
                if (log == null)
                {
                    // Each folder level is created separately, so the final path is
                    // ApplicationData\Organization\ApplicationTitle.
                    string logPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Organization;
                    if (!System.IO.Directory.Exists(logPath))
                        System.IO.Directory.CreateDirectory(logPath);

                    logPath = logPath + "\\" + ApplicationTitle;
                    if (!System.IO.Directory.Exists(logPath))
                        System.IO.Directory.CreateDirectory(logPath);

                    log = new SPLog(logPath, "Renderers.log", LogType.Info);
                    log.LoggingEnabled = Log.LoggingEnabled;
                }
                return log;
            }
        }
        #endregion

        #region Class Constants
        static public string Author = "Belrovel Software";
        static public string Version = "1.0";
        static public string ApplicationTitle = "Belrovel Project Analyzer";
        static public string Organization = "Belrovel Software";
        #endregion
    }
}
