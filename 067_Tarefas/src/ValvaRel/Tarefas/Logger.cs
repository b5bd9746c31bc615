/*
 * Appends timestamped, level-tagged lines to a single log file under C:\Temp, creating the folder
 * when needed. Every public helper funnels into Log, which serializes writes with one lock. A
 * logging failure never escapes to the caller; the message is printed to the console instead.
 */
using System;
using System.IO;

namespace ValvaRel.Tarefas
{
    public static class Logger
    {
        /// <summary>
        /// Declared before the constants it uses, which works because const values are fixed at
        /// compile time.
        /// </summary>
        private static readonly string logFilePath = Path.Combine(logDirectory, logFileName);
        private const string logDirectory = @"C:\Temp\";
        private const string logFileName = "ValvaRel.log";
        
        private static readonly object lockObject = new object();

        public static void Log(string message, string level = "INFO")
        {
            try
            {
                lock (lockObject)
                {
                    // Garante que o diretório existe
                    if (!Directory.Exists(logDirectory))
                    {
                        Directory.CreateDirectory(logDirectory);
                    }

                    // Formata a mensagem de log
                    string timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                    // Produces lines such as '[yyyy-MM-dd HH:mm:ss.fff] [ERRO] text'.
                    string logEntry = $"[{timestamp}] [{level}] {message}";

                    // Escreve no arquivo
                    File.AppendAllText(logFilePath, logEntry + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // Se falhar o log, pelo menos mostra no console
                Console.WriteLine($"ERRO AO LOGAR: {ex.Message} - Mensagem original: {message}");
            }
        }

        // Métodos auxiliares para diferentes níveis de log
        public static void Info(string message) => Log(message, "INFO");
        public static void Error(string message) => Log(message, "ERRO");
        public static void Debug(string message) => Log(message, "DEBUG");
        /// <summary>
        /// Logs at the same ERRO level as Error, folding the exception message and stack trace into
        /// one entry.
        /// </summary>
        public static void Exception(string message, Exception ex) => 
            Log($"{message} - Exceção: {ex.Message} - StackTrace: {ex.StackTrace}", "ERRO");
    }
}
