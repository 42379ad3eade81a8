using System;
using System.Collections.Generic;
using System.IO;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Writes log lines at or above a chosen severity to a file and keeps a copy of each line in
    /// memory.
    /// </summary>
    public class SPLog
    {
        #region Instance variables
        // For a temporary storage of the logged lines

        private List<string> logLines;
        /// <summary>
        /// FullFileName appends a trailing backslash to this field the first time it is read.
        /// </summary>
        private string logLocation;
        private string logFileName;
        private bool autoFlush;
        /// <summary>
        /// Every constructor sets this to true through the AddTimestamp property.
        /// </summary>
        private bool addTimestamp;
        private LogType logType;
        private StreamWriter logFile;
        #endregion

        #region Instance Properties
        public bool Append { get; set; }

        public bool LoggingEnabled { get; set; }

        /// <summary>
        /// Returns the log lines collection.
        /// </summary>
        public List<string> LogLines
        {
            // Lines are kept until ClearCachedLogLines is called, so memory use grows with each
            // line logged.
            get
            {
                if (logLines == null) { logLines = new List<string>(); }
                return logLines;
            }
        }

        /// <summary>
        /// Returns the path to the log file
        /// </summary>
        public string LogLocation
        {
            get { return logLocation; }
        }

        /// <summary>
        /// Returns the name of the log file
        /// </summary>
        public string LogFileName
        {
            get { return logFileName; }
        }

        /// <summary>
        /// Returns the complete path to and file name of the log file.
        /// </summary>
        public string FullFileName
        {
            get
            {
                // Ensures a separator, e.g. "C:\logs" plus "spag2.log" gives "C:\logs\spag2.log".
                if (!logLocation.EndsWith(@"\")) { logLocation += @"\"; }
                return logLocation + logFileName;
            }
        }

        /// <summary>
        /// Controls whether or not the log file is flushed as lines are added to it.
        /// </summary>
        public bool AutoFlush
        {
            get { return autoFlush; }
            set
            {
                autoFlush = value;
                if (logFile != null) { logFile.AutoFlush = autoFlush; }
            }
        }

        /// <summary>
        /// Controls whether or not a timestamp is prepended to each log message.
        /// </summary>
        public bool AddTimestamp
        {
            get { return addTimestamp; }
            set { addTimestamp = value; }
        }

        public LogType LogType
        {
            get { return logType; }
            set { logType = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The location must be non-null, because FullFileName calls EndsWith on it when the file
        /// is opened.
        /// </summary>
        public SPLog(string logLocation, LogType logType)
        {
            this.logLocation = logLocation;
            this.logFileName = "spag2.log";
            this.logType = logType;
            this.autoFlush = true;
            this.AddTimestamp = true;
            this.Append = false;
            this.LoggingEnabled = true;
        }

        public SPLog(string logLocation, string logFileName, LogType logType)
        {
            this.logLocation = logLocation;
            this.logFileName = logFileName;
            this.logType = logType;
            this.autoFlush = true;
            this.AddTimestamp = true;
            this.Append = false;
            this.LoggingEnabled = true;
        }

        public SPLog(string logLocation, string logFileName, LogType logType, bool append)
        {
            this.logLocation = logLocation;
            this.logFileName = logFileName;
            this.logType = logType;
            this.autoFlush = true;
            this.AddTimestamp = true;
            this.Append = append;
            this.LoggingEnabled = true;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Writes a line to the log file with a timestamp, if timestamps are enabled
        /// </summary>
        /// <param name="logLine">The string to write to the file</param>
        public void WriteLogLine(LogType logType, string logLine)
        {
            // Writes only when the line's level is at or above the configured level; the Off level
            // is never written.
            if (logType >= this.logType && logType != LogType.Off)
            {
                // The file is opened on the first write, not in the constructor. Create replaces
                // any existing file; Append keeps it. ReadWrite sharing lets other programs read
                // the log while it is open.
                if (logFile == null)
                {
                    FileStream fileStream = null;
                    if (Append)
                    {
                        fileStream = new FileStream(this.FullFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                    }
                    else
                    {
                        fileStream = new FileStream(this.FullFileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                    }
                    logFile = new StreamWriter(fileStream);
                    logFile.AutoFlush = autoFlush;
                }

                // Ensures each entry ends with CRLF; a line ending only in "\n" still gets "\r\n"
                // added.
                if (!(logLine.EndsWith("\r\n"))) { logLine += "\r\n"; }
                if (this.addTimestamp)
                {
                    // The timestamp is unpadded month/day/year with 24-hour time, e.g. "3/7/2024
                    // 9:5:2". Now is read once per field, so a timestamp taken across a second
                    // boundary can mix two times.
                    string stamp = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year + " " +
                                   DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString();
                    string logEntry = stamp + " " + logLine;
                    logFile.Write(logEntry);
                    // Flushes after every write whatever AutoFlush is set to.
                    logFile.Flush();
                    LogLines.Add(logEntry);
                }
                else
                {
                    logFile.Write(logLine);
                    logFile.Flush();
                    LogLines.Add(logLine);
                }
            }
        }

        /// <summary>
        /// Flushes the stream to the log file
        /// </summary>
        public void Flush()
        {
            // Throws NullReferenceException if nothing has been written yet, because the file is
            // only opened on the first write.
            this.logFile.Flush();
        }

        /// <summary>
        /// Clears out the class-level cached log lines
        /// </summary>
        public void ClearCachedLogLines()
        {
            LogLines.Clear();
        }

        /// <summary>
        /// Closes the underlying log file after flushing it.
        /// </summary>
        public void Close()
        {
            // After Close the writer field still holds the closed writer, so a later write throws
            // instead of reopening the file.
            if (logFile != null)
            {
                logFile.Flush();
                logFile.Close();
            }
        }
        #endregion
    }
}
