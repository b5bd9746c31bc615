/*
 * Appends a timestamped line to a text log file, with one file per machine and per hour, and
 * swallows every error so that logging never throws to the caller. A call with bGravar_log false
 * writes only when the LOG_TESTES app setting is "true". All writes go through one static lock.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using Beltaro.MIDe.Client.Core.Tools.IO;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public static class Log
    {
        /// <summary>
        /// Shared by every caller in the process, so two threads never append to the same file at
        /// the same time.
        /// </summary>
        private static readonly object Lock = new object();

        public static void GravaLog(string sThread, string metodo, string mensagem, bool bGravar_log = true)
        {
            if (!bGravar_log)
            {
                try
                {
                    // If reading the setting throws, the empty catch falls through and the line is
                    // still written.
                    var LOG_TESTES = ConfigurationManager.AppSettings["LOG_TESTES"];
                    if (LOG_TESTES != "true")
                        return;
                }
                catch
                {
                }
            }

            lock (Lock)
            {
                try
                {
                    string sDirRaiz = PathExtensions.AppDirectories.Log;
                    sDirRaiz = PathExtensions.PathCombineOSPlatform(sDirRaiz, @Environment.MachineName);

                    if (!Directory.Exists(sDirRaiz)) Directory.CreateDirectory(sDirRaiz);
                    // The name is "Log" followed by the year, the two-digit month, day and hour,
                    // so each hour gets a new file.
                    string filePath = PathExtensions.PathCombineOSPlatform(sDirRaiz, "Log"
                        + DateTime.Today.Year
                        + DateTime.Today.Month.ToString().PadLeft(2, '0')
                        + DateTime.Today.Day.ToString().PadLeft(2, '0')
                        + DateTime.Now.ToString("HH") + ".txt");

                    // The " - " separator and the message are left out when the message is null or
                    // empty.
                    var texto = DateTime.Now.ToString("HH:mm:ss:fff") + " " + sThread + " " + metodo + (string.IsNullOrEmpty(mensagem) ? "" : " - " + mensagem);
                    // Opened in append mode, so earlier lines in the hour's file are kept.
                    using (var sw = new StreamWriter(filePath, true, Encoding.GetEncoding("Windows-1252")))
                    {
                        sw.WriteLine(texto);
                        sw.Flush();
                        sw.Close();
                    }
                }
                catch
                { }
            }
        }
    }
}
