using System;
using System.IO;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Names and places the analyzer shares with its tools and renderers. The program's data (the
    /// criteria library, categories, custom filters, logs) lives in AppDataFolder\ApplicationTitle.
    /// </summary>
    public class Globals
    {
        #region Class Constants
        static public string ApplicationTitle = "Belrovel Project Analyzer";
        static public string Organization = "Belrovel Software";

        /// <summary>
        /// Id of the task provider that reads Microsoft Project files; sets without a provider and
        /// the active Microsoft Project file use it.
        /// </summary>
        static public string ProjectTaskProviderId = "{0C55248B-1F8C-4422-8E7B-9D6D56BEEE7B}";
        #endregion

        #region Folders
        static private string appDataFolder = null;

        /// <summary>
        /// ApplicationData\Organization, created on first read; the program's own files sit in its
        /// ApplicationTitle subfolder, which is created here too.
        /// </summary>
        static public string AppDataFolder
        {
            get
            {
                if (appDataFolder == null)
                {
                    string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Organization);
                    Directory.CreateDirectory(Path.Combine(folder, ApplicationTitle));
                    appDataFolder = folder;
                }
                return appDataFolder;
            }
            set { appDataFolder = value; }
        }
        #endregion

        #region Logging
        static private SPLog log = null;

        /// <summary>
        /// The program's log, GALDEVIO.log in the program's data folder, created on first use.
        /// </summary>
        static public SPLog Log
        {
            get
            {
                if (log == null)
                {
                    string logPath = Path.Combine(AppDataFolder, ApplicationTitle);
                    Directory.CreateDirectory(logPath);
                    log = new SPLog(logPath, "GALDEVIO.log", LogType.Info);
                }
                return log;
            }
        }
        #endregion
    }
}
