using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Log do OmniPOS: um arquivo por dia na pasta Log do diretório atual e, quando
    /// IndicaLogEventViewer está ligado, também o Visualizador de Eventos do Windows.
    /// </summary>
    public static class Logging
    {
        public enum Event
        {
            Anonimizacao, ApplicationStart, BeltaroCommunication, Business, BusinessException, CommunicationError,
            ConnectionIndisponibility, CustomerMessage, DEBUG, Debug, DebugInfo, DebugLog, ERROR_ENTITY, ErroServiceClient,
            Error, ErrorCrashException, ErrorLog, Exception, ExceptionLog, ExcessoesInesperadas, Excessoes_Conhecidas,
            FidelidadeReshop, FirstChanceException, FiscalDocument, FiscalFlowConfig, General, HUB_ENVIO_INFORMACOES, INFO,
            Information, InitMethod, Internal, NewDatabaseReceiverCurrentBatchFileDoNotExists, OnlinePayment, PLATFORM_DB_PROBLEM, ServerError, ServiceError,
            ServiceWorkerError, Service_ConnectionFailed, ShowError, Success, System, SystemError, Trace,
            UnexpectedException, Unhandled, Warn, Warning, WebAPIDebug, WebAPIError, WebServiceRequest, debug
        }

        private static readonly object _lock = new object();

        /// <summary>
        /// Grava também no Visualizador de Eventos (parâmetro REGISTER_LOG_EVENTVIEWER).
        /// </summary>
        public static bool IndicaLogEventViewer { get; set; }

        /// <summary>
        /// databaseLoggin: no tree holds a log table for it, so the entry goes to the file like any other.
        /// </summary>
        public static void Write(Event eventType, string message, ParameterHashLog methodParameters = null, int eventId = 0, bool databaseLoggin = false)
        {
            string parameters = methodParameters?.ToString();
            string text = message + (parameters?.Length > 0 ? "\r\n" + parameters : "");
            try
            {
                lock (_lock)
                {
                    string folder = Path.Combine(EnvironmentBase.CurrentDirectory ?? AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, $"OmniPOS_{DateTime.Now:yyyyMMdd}.log"),
                        $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{eventType}] {text}\r\n");
                }
                if (IndicaLogEventViewer)
                {
                    string name = eventType.ToString();
                    EventLogEntryType entryType = name.StartsWith("Warn") ? EventLogEntryType.Warning
                        : name.IndexOf("Err", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("Exce", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("PROBLEM", StringComparison.OrdinalIgnoreCase) >= 0 || name == "Unhandled" || name.EndsWith("Failed")
                        ? EventLogEntryType.Error : EventLogEntryType.Information;
                    EventLog.WriteEntry("OmniPOS", text.Left(30000), entryType, eventId);
                }
            }
            catch
            {
                // The log never stops the caller.
            }
        }

        public static void Write(Event eventType, Exception exception, ParameterHashLog methodParameters = null, int eventId = 0, bool databaseLoggin = false)
        {
            Write(eventType, exception?.GetCompleteExceptionMessage() + (exception?.StackTrace != null ? "\r\n" + exception.StackTrace : ""), methodParameters, eventId, databaseLoggin);
        }

        public static void Write(Event eventType, Exception exception, int eventId)
        {
            Write(eventType, exception, null, eventId);
        }

        public static void Write(Event eventType, Exception exception, params Expression<Func<object>>[] parameters)
        {
            Write(eventType, exception, new ParameterHashLog(new StackTrace(1).GetFrame(0)?.GetMethod(), parameters));
        }

        /// <summary>
        /// Entrada do método que chama, com seus parâmetros.
        /// </summary>
        public static void LogEnter(string message = "", bool isError = false, params Expression<Func<object>>[] parameters)
        {
            Write(isError ? Event.Error : Event.Trace, "Enter " + message, new ParameterHashLog(new StackTrace(1).GetFrame(0)?.GetMethod(), parameters));
        }

        /// <summary>
        /// Saída do método que chama; isError marca uma saída por erro.
        /// </summary>
        public static void LogExit(string message = "", bool isError = false, params Expression<Func<object>>[] parameters)
        {
            Write(isError ? Event.Error : Event.Trace, "Exit " + message, new ParameterHashLog(new StackTrace(1).GetFrame(0)?.GetMethod(), parameters));
        }

        public static void LogWriteGeneral(string message)
        {
            Write(Event.General, message, new ParameterHashLog(new StackTrace(1).GetFrame(0)?.GetMethod()));
        }
    }
}
