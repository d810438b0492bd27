using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace timesheetslite
{
    /// <summary>
    /// The program's log: timestamped lines appended to timesheets.log in the program's data
    /// folder. It is safe to use from any thread and before the data folder exists: lines written
    /// before that are held in memory (up to iMaxPendingLines) and go into the file once it can be
    /// opened. Logging never throws.
    /// </summary>
    public static class logging
    {
        /// <summary>Extra logging for the Excel export; nothing exports to Excel at present.</summary>
        public static bool bExcelDebug = false;

        private const int iMaxPendingLines = 1000;
        private static readonly object oLock = new object();
        private static readonly List<string> lPendingLines = new List<string>();
        private static StreamWriter _swLogFile;

        /// <summary>
        /// Opens (or creates) the log file if the data folder exists. Calling it again while the
        /// file is open does nothing.
        /// </summary>
        public static void initialize()
        {
            lock (oLock)
            {
                bOpenLogFile();
            }
        }

        public static void writeMessage(string sMessage)
        {
            try
            {
                string sLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + Thread.CurrentThread.ManagedThreadId + "] " + sMessage;
                lock (oLock)
                {
                    if (bOpenLogFile())
                    {
                        _swLogFile.WriteLine(sLine);
                        _swLogFile.Flush();
                    }
                    else if (lPendingLines.Count < iMaxPendingLines)
                    {
                        lPendingLines.Add(sLine);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Flushes and closes the file; a later writeMessage opens it again.
        /// </summary>
        public static void closeLogFile()
        {
            lock (oLock)
            {
                try
                {
                    if (_swLogFile != null)
                    {
                        _swLogFile.Dispose();
                    }
                }
                catch
                {
                }
                _swLogFile = null;
            }
        }

        /// <summary>
        /// Opens the file for appending when it is not open yet and the folder exists, then writes
        /// the held lines. The folder is never created here, because createApplicationDirectories
        /// creates its Database subfolder only together with the folder itself.
        /// </summary>
        private static bool bOpenLogFile()
        {
            if (_swLogFile != null)
            {
                return true;
            }
            try
            {
                if (!Directory.Exists(Program.sCommonAppDataDirectory))
                {
                    return false;
                }
                FileStream fs = new FileStream(Program.sCommonAppDataDirectory + "\\" + globals.sBaseFileName + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                _swLogFile = new StreamWriter(fs);
                foreach (string sLine in lPendingLines)
                {
                    _swLogFile.WriteLine(sLine);
                }
                lPendingLines.Clear();
                _swLogFile.Flush();
                return true;
            }
            catch
            {
                _swLogFile = null;
                return false;
            }
        }
    }
}

namespace logging
{
    /// <summary>
    /// Placeholder that gives the namespace "logging", which src/Forms/dlgCheckForUpdates.cs
    /// imports, a type. The log itself is timesheetslite.logging.
    /// </summary>
    internal static class namespacePlaceholder
    {
    }
}
