/*
 * Logging at debug, error, information and trace level, each as a plain and a generic overload;
 * the generic one adds a state object and an encryptData flag. The compiler fills memberName with
 * the caller's member name through CallerMemberName, so callers leave it out.
 */
using System.Runtime.CompilerServices;

namespace Beltaro.MIDe.Client.Core.Common.Interfaces
{
    public interface ILoggerAdapter
    {
        /// <summary>
        /// A string given as the second argument binds here as memberName, not as the generic
        /// overload's state object, because the non-generic overload wins.
        /// </summary>
        void LogAsDebug(string message, [CallerMemberName]string memberName = "");

        void LogAsDebug<TStateObject>(
            string message,
            TStateObject stateObject = default,
            bool encryptData = false,
            [CallerMemberName]string memberName = "");

        /// <summary>
        /// The exception comes first and the message has a default, so LogAsError(ex) alone is
        /// valid.
        /// </summary>
        void LogAsError(
            System.Exception exeception,
            string message = "Erro inesperado",
            [CallerMemberName]string memberName = "");

        void LogAsError<TStateObject>(
            System.Exception exeception,
            string message = "Erro inesperado",
            TStateObject stateObject = default,
            bool encryptData = false,
            [CallerMemberName]string memberName = "");

        void LogAsInformation(string message, [CallerMemberName]string memberName = "");

        void LogAsInformation<TStateObject>(
            string message,
            TStateObject stateObject = default,
            bool encryptData = false,
            [CallerMemberName]string memberName = "");

        void LogAsTrace(string message, [CallerMemberName]string memberName = "");

        void LogAsTrace<TStateObject>(
            string message,
            TStateObject stateObject = default,
            bool encryptData = false,
            [CallerMemberName]string memberName = "");
    }
}
