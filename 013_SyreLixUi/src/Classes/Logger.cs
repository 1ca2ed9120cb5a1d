/*
 * Implements the ILogger interface: leveled messages are printed to the console unless their level
 * is disabled, and messages without a level are written to HFSSLog.txt in the startup folder. The
 * list of disabled levels is the only shared state. MessageToLog(message, level) reads it, and
 * DisableLevel, EnableLevel and DisableALL change it.
 */
using static MideMex.Helper;
using MideMex.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SyreLix.Ui.Classes
{
    public class Logger : ILogger
    {
        /// <summary>
        /// The list starts empty, so every level is enabled. The Contains checks below keep at most
        /// one entry per level.
        /// </summary>
        List<LoggerLevels> disabledLevels = new List<LoggerLevels>();
        public Logger()
        {
        }

        public bool MessageToLog(string message, LoggerLevels level)
        {
            bool res = false;

            // The result is true only when the message was printed; false means its level is
            // disabled.
            if (!disabledLevels.Contains(level))
            {
                Console.WriteLine(message);
                res = true;
            }

            return res;
        }

        public bool MessageToLog(string message)
        {
            bool res = false;
            // Any exception from the write is swallowed, so a false result is the only sign that
            // the file was not written.
            try
            {
                // WriteAllLines replaces the file each time, so LORBEZALog.txt only ever holds
                // the last message.
                File.WriteAllLines(Application.StartupPath + @"\HFSSLog.txt", new string[] { message });
                res = true;
            }
            catch { }
            return res;
        }

        public void DisableLevel(LoggerLevels level)
        {
            if (!disabledLevels.Contains(level))
            {
                disabledLevels.Add(level);
            }
        }

        public void EnableLevel(LoggerLevels level)
        {
            if (disabledLevels.Contains(level))
            {
                disabledLevels.Remove(level);
            }
        }

        /// <summary>
        /// Disables the seven levels listed here. Use EnableLevel to turn them back on one at a
        /// time.
        /// </summary>
        public void DisableALL()
        {
            DisableLevel(LoggerLevels.Customer_Trace);
            DisableLevel(LoggerLevels.Modem_Error);
            DisableLevel(LoggerLevels.Modem_Trace);
            DisableLevel(LoggerLevels.SW_Error);
            DisableLevel(LoggerLevels.SW_Trace);
            DisableLevel(LoggerLevels.Info);
            DisableLevel(LoggerLevels.Result);
        }
    }
}
