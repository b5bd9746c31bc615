/*
 * Adds level-specific ILogger methods that capture the caller's member name and an optional state
 * object, then write through one shared path. That path serializes the state to text, can pass it
 * through EncodeDecodeHelper.EncodeToZIP, and pushes thread id, caller and state text as Serilog
 * LogContext properties around the actual Log call. These properties reach the output only when
 * the Serilog configuration enriches from LogContext, and they are removed as soon as the call
 * returns. InitializeContextId adds a per-scope correlation id the same way.
 */
using Microsoft.Extensions.Logging;
using Serilog.Context;
using Beltaro.MIDe.Client.Core.Common.Helpers;
using System;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;

namespace Beltaro.MIDe.Client.Core.Extensions
{
    public static class LoggingExtensions
    {
        /// <summary>
        /// Carries one call's arguments to WriteLogEntry. The non-generic overloads use string as
        /// the type and leave StateObject null.
        /// </summary>
        private struct LogEntry<TStateObject>
        {
            public Exception Failure { get; set; }
            public bool HasEncryptData { get; set; }
            public string MemberName { get; set; }
            public string Message { get; set; }
            public TStateObject StateObject { get; set; }
        }

        private static string GenerateStatObjectValue<TStateObject>(LogEntry<TStateObject> entry, ILogger logger)
        {
            try
            {
                // Null state yields an empty string, so the StateObject slot in the output stays
                // blank.
                if (entry.StateObject is null)
                {
                    return string.Empty;
                }

                // Relaxed escaping keeps non-ASCII text such as "ção" literal rather than escaping
                // it, and null properties are omitted: new { Id = 5, Name = (string)null } becomes
                // {"Id":5}.
                var options = new JsonSerializerOptions
                {
                    Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                    IgnoreNullValues = true,
                };

                // A string state is used as it is, so it is not wrapped in JSON quotes.
                var json = !(entry.StateObject is string)
                        ? JsonSerializer.Serialize(entry.StateObject, options)
                        : entry.StateObject?.ToString();

                if (entry.HasEncryptData)
                {
                    // Runs after serialization, so the whole state text goes through EncodeToZIP.
                    json = EncodeDecodeHelper.EncodeToZIP(json);
                }

                return json;
            }
            catch (Exception e)
            {
                // Any serialization or encoding failure is logged separately, and this fixed text
                // replaces the state, so the original message is still written.
                var errorMessage = "unable to handle StateObject value";
                logger.LogError(e, errorMessage);
                return errorMessage;
            }
        }

        /// <summary>
        /// Retorna um objeto IDisposable que cria uma propriedade GUID de contexto para qualquer mensagem de log temporária emitida durante o processamento de uma requisição.
        /// Quando o objeto de retorno do método é desalocado, a propriedade de contexto é removida.
        /// </summary>
        public static IDisposable InitializeContextId(this ILogger logger) => LogContext.PushProperty("ContextId", Guid.NewGuid().ToString("N"));

        /// <summary>
        /// CallerMemberName makes the compiler fill memberName with the calling method's name;
        /// passing a value explicitly overrides it.
        /// </summary>
        public static void LogAsDebug(this ILogger logger, string message, [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<string>()
            {
                Message = message,
                MemberName = memberName,
            };

            WriteLogEntry(logger, LogLevel.Debug, entry);
        }

        /// <summary>
        /// encryptData defaults to false, so the state is logged as plain JSON unless the caller
        /// asks for encoding.
        /// </summary>
        public static void LogAsDebug<TStateObject>(this ILogger logger, string message, TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<TStateObject>()
            {
                Message = message,
                MemberName = memberName,
                StateObject = stateObject,
                HasEncryptData = encryptData,
            };

            WriteLogEntry(logger, LogLevel.Debug, entry);
        }

        public static void LogAsError(this ILogger logger, Exception exception, string message = "Erro inesperado", [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<string>()
            {
                Message = message,
                MemberName = memberName,
                Failure = exception,
            };

            WriteLogEntry(logger, LogLevel.Error, entry);
        }

        /// <summary>
        /// The exception goes into the event's Exception field, which the output template prints
        /// after the newline.
        /// </summary>
        public static void LogAsError<TStateObject>(this ILogger logger, Exception exeception, string message = "Erro inesperado", TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<TStateObject>()
            {
                Message = message,
                MemberName = memberName,
                Failure = exeception,
                StateObject = stateObject,
                HasEncryptData = encryptData,
            };

            WriteLogEntry(logger, LogLevel.Error, entry);
        }

        public static void LogAsInformation(this ILogger logger, string message, [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<string>()
            {
                Message = message,
                MemberName = memberName,
            };

            WriteLogEntry(logger, LogLevel.Information, entry);
        }

        public static void LogAsInformation<TStateObject>(this ILogger logger, string message, TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<TStateObject>()
            {
                Message = message,
                MemberName = memberName,
                StateObject = stateObject,
                HasEncryptData = encryptData,
            };

            WriteLogEntry(logger, LogLevel.Information, entry);
        }

        public static void LogAsTrace(this ILogger logger, string message, [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<string>()
            {
                Message = message,
                MemberName = memberName,
            };

            WriteLogEntry(logger, LogLevel.Trace, entry);
        }

        public static void LogAsTrace<TStateObject>(this ILogger logger, string message, TStateObject stateObject = default, bool encryptData = false, [CallerMemberName] string memberName = "")
        {
            var entry = new LogEntry<TStateObject>()
            {
                Message = message,
                MemberName = memberName,
                StateObject = stateObject,
                HasEncryptData = encryptData,
            };

            WriteLogEntry(logger, LogLevel.Trace, entry);
        }

        private static void WriteLogEntry<TStateObject>(ILogger logger, LogLevel level, LogEntry<TStateObject> entry)
        {
            // Checking the level first skips serialization and encoding entirely when the level is
            // disabled.
            if (!logger.IsEnabled(level))
            {
                return;
            }

            var statObjectValue = GenerateStatObjectValue(entry, logger);

            // Thread ids are zero-padded to four digits, e.g. 7 becomes 0007. The three properties
            // are pushed before Log and popped in reverse order as the usings end, so they apply
            // to this one event only.
            using (LogContext.PushProperty("NumeroThread", Thread.CurrentThread.ManagedThreadId.ToString("D4")))
            using (LogContext.PushProperty("CallerMemberName", entry.MemberName))
            using (LogContext.PushProperty("StateObject", statObjectValue))
            {
                logger.Log(level, entry.Failure, entry.Message);
            }
        }
    }
}
