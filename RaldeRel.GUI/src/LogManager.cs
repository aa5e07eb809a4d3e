/*
 * Appends timestamped error lines to a file named for the current day; one shared instance
 * serializes writes, and any failure is swallowed.
 */
using System;
using System.IO;

namespace RaldeRel.GUI
{
    /// <summary>
    /// Appends errors to Log\error_yyyyMMdd.log in the work data folder. Logging never throws.
    /// </summary>
    class LogManager
    {
        public static LogManager Instance { get; } = new LogManager();

        private readonly object locker = new object();

        public void WriteError(string source, string message)
        {
            try
            {
                // The lock keeps lines from concurrent threads, such as the scan reader, from
                // interleaving.
                lock (locker)
                {
                    File.AppendAllText(Controller.WorkDataDirectory + "\\Log\\error_" + DateTime.Now.ToString("yyyyMMdd") + ".log",
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + source + "] " + message + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
