using System;
using System.IO;

namespace SyreLix.Utility
{
    /// <summary>
    /// Application log. Every call appends one time-stamped entry to a text file in the folder
    /// given to InitializeLogger (the application folder until then).
    /// </summary>
    public static class clsLogger
    {
        /// <summary>Name shown in the captions of the program's message boxes.</summary>
        public static string programTitle = "HFSS";

        /// <summary>File written by the calls that name no file of their own.</summary>
        public const string DefaultLogFileName = "HFSSLog.txt";

        private static string logFolder = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly object logLock = new object();

        public static void InitializeLogger(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                Directory.CreateDirectory(path);
                logFolder = path;
            }
        }

        public static void LogMessageToFile(Exception exception)
        {
            LogMessageToFile(exception == null ? string.Empty : exception.ToString(), DefaultLogFileName);
        }

        public static void LogMessageToFile(string message)
        {
            LogMessageToFile(message, DefaultLogFileName);
        }

        public static void LogMessageToFile(string className, string methodName, string message)
        {
            LogMessageToFile(className + "." + methodName + " : " + message, DefaultLogFileName);
        }

        /// <summary>
        /// Appends the message to fileName in the log folder. Logging never throws to its caller.
        /// </summary>
        public static void LogMessageToFile(string message, string fileName)
        {
            try
            {
                lock (logLock)
                {
                    File.AppendAllText(Path.Combine(logFolder, fileName),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " : " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
