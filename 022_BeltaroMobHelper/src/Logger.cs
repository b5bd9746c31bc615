using log4net;

namespace Beltaro.MobHelper
{
    /// <summary>
    /// Writes Log entries to the service's log4net log: an entry with a stack trace is an error.
    /// </summary>
    public static class Logger
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Logger));

        public static void Gravar(Log entrada)
        {
            if (entrada == null)
                return;

            string origem = string.IsNullOrEmpty(entrada.Metodo) ? string.Empty : entrada.Assembly + " " + entrada.Metodo + ": ";

            if (string.IsNullOrEmpty(entrada.StackTrace))
                log.Info(origem + entrada.Mensagem);
            else
                log.Error(origem + entrada.Mensagem + "\r\n" + entrada.StackTrace);
        }
    }
}
