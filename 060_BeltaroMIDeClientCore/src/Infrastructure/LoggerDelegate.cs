/*
 * Implements ILoggerAdapter by forwarding every call to an ILogger through the LogAsX extension
 * methods. Each level has a plain overload and a generic overload that also passes a state object
 * and an encryptData flag. CallerMemberName fills memberName with the caller's method name when it
 * is omitted. The adapter passes that name on explicitly, so log entries name the original caller
 * rather than this class.
 */
using System.Runtime.CompilerServices;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public class LoggerDelegate : ILoggerAdapter
    {
        /// <summary>
        /// Stored as the non-generic ILogger, so a logger of any category can be wrapped.
        /// </summary>
        private readonly ILogger _logger;

        public void LogAsDebug(string message, [CallerMemberName] string memberName = "")
        {
            _logger.LogAsDebug(message, memberName);
        }

        /// <summary>
        /// stateObject defaults to the type's default value, for example null for reference types.
        /// It is handed on, together with encryptData, unchanged.
        /// </summary>
        public void LogAsDebug<TStateObject>(string message, TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            _logger.LogAsDebug(message, stateObject, encryptData, memberName);
        }

        /// <summary>
        /// When the caller gives no message, it defaults to Erro inesperado.
        /// </summary>
        public void LogAsError(System.Exception exception, string message = "Erro inesperado", [CallerMemberName] string memberName = "")
        {
            _logger.LogAsError(exception, message, memberName);
        }

        public void LogAsError<TStateObject>(System.Exception exeception, string message = "Erro inesperado", TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            _logger.LogAsError(exeception, message, stateObject, encryptData, memberName);
        }

        public void LogAsInformation(string message, [CallerMemberName] string memberName = "")
        {
            _logger.LogAsInformation(message, memberName);
        }

        public void LogAsInformation<TStateObject>(string message, TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            _logger.LogAsInformation(message, stateObject, encryptData, memberName);
        }

        public void LogAsTrace(string message, [CallerMemberName] string memberName = "")
        {
            _logger.LogAsTrace(message, memberName);
        }

        public void LogAsTrace<TStateObject>(string message, TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            _logger.LogAsTrace(message, stateObject, encryptData, memberName);
        }

        #region Constructor
        /// <summary>
        /// Stores the given logger. Every method of this class writes through it.
        /// </summary>
        public LoggerDelegate(ILogger logger)
        {
            _logger = logger;
        }
        #endregion
    }
}
