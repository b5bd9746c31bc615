using System;

namespace Beltaro.MobHelper
{
    /// <summary>
    /// One entry for Logger.Gravar: the message, and where an error was caught its stack trace,
    /// the assembly and the method that wrote it.
    /// </summary>
    public class Log
    {
        public Log(string mensagem)
            : this(mensagem, string.Empty, string.Empty, string.Empty)
        {
        }

        public Log(string mensagem, string stackTrace, string assembly, string metodo)
        {
            Data = DateTime.Now;
            Mensagem = mensagem;
            StackTrace = stackTrace;
            Assembly = assembly;
            Metodo = metodo;
        }

        public DateTime Data { get; set; }
        public string Mensagem { get; set; }
        public string StackTrace { get; set; }
        public string Assembly { get; set; }
        public string Metodo { get; set; }
    }
}
