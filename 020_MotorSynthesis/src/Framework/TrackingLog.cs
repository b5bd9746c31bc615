/*
 * Writes diagnostic messages to a text file and, for errors and exceptions, to the Windows
 * Application event log. Two configuration flags read once in the static constructor switch these
 * outputs. When neither flag is on, WriteLog still builds the message but writes it nowhere. Every
 * message is first prefixed with store, terminal and local IP, then labelled with its type and
 * source application.
 */
using System;
using System.Diagnostics;
using System.IO;
using Unico;
using Unico.Framework;

namespace MotorSynthesis.Framework
{
    public static class TrackingLog
    {
        private static bool LogInFile;
        private static bool LogInEventViewer;
        public static string FileNameLog;

        static TrackingLog()
        {
            // The path is resolved against the working directory when the type is first
            // initialized. StreamWriter does not create a missing Log folder.
            FileNameLog = Path.Combine(Directory.GetCurrentDirectory(), @"Log\UnicoLog.txt");
            // A missing or empty setting becomes "false", and TryParse also leaves the flag false
            // for any text that is not a boolean.
            bool.TryParse(MotorSynthesis.Extensions.ConfigurationExtensions.GetConfiguration("Beltaro.Promo.LogInFile", "false"), out LogInFile);
            bool.TryParse(MotorSynthesis.Extensions.ConfigurationExtensions.GetConfiguration("Beltaro.Promo.LogInEventViewer", "false"), out LogInEventViewer);
        }

        /// <summary>
        /// For example, the prefix "abc" yields &lt;cwd&gt;/Log/abcUnicoLog.log.
        /// </summary>
        private static string GetFileName(string pFileName)
        {
            return Path.Combine(Directory.GetCurrentDirectory() + "/Log/", pFileName + "UnicoLog.log");
        }

        public enum LogApplication
        {
            Unico = 0,
            Synthesis = 1,
            BeltaroPromo = 2,
            Outher = 3,
        }

        public enum LogType
        {
            Error = 0,
            Exception = 1,
            Log = 2,
            Process = 3
        }

        public static void WriteLog(LogApplication app, LogType type, string Message)
        {
            WriteLog(app, type, "", "", Message);
        }

        public static void WriteLog(LogApplication app, LogType type, string StoreCode, string StoreTerminal, string Message)
        {
            Message = string.Format("###### StoreCode: {0} - StoreTerminal: {1}  - IP: {2} ######\n", StoreCode, StoreTerminal, HelperTools.GetLocalIP(true)) + Message;

            // Only Error and Exception can reach the event log. Other types are only reformatted
            // for the file.
            if (type == LogType.Error || type == LogType.Exception)
            {
                Message = string.Format("** {0} não tratada(o) em: {1} - Description: {2}", type.ToString(), app.ToString(), Message);

                if (LogInEventViewer)
                {
                    using (EventLog evtLog = new EventLog("Application"))
                    {
                        evtLog.Source = "MotorSynthesis";
                        // The conditional always selects Error, because this branch runs only for
                        // Error or Exception.
                        evtLog.WriteEntry(Message, (type == LogType.Error || type == LogType.Exception) ? EventLogEntryType.Error : EventLogEntryType.Information, 101, (short)1);
                    }
                }
            }
            else
                Message = string.Format("{0} em: {1} - Description: {2}", type.ToString(), app.ToString(), Message);

            if (LogInFile)
                using (var sw = new StreamWriter(FileNameLog, true))
                {
                    // Each call opens the file in append mode and writes a line stamped with
                    // DateTimeBrazil.Now. The next WriteLine adds a blank separator.
                    sw.WriteLine(string.Format("{0} - {1}", DateTimeBrazil.Now, Message));
                    sw.WriteLine(Environment.NewLine);
                }
        }
    }
}
