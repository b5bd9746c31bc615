/*
 * Turns Web API trace calls into Windows event log entries, for errors only. Each call builds a
 * TraceRecord and runs the caller's callback to fill it. Only then is the level checked: Error and
 * Fatal records are formatted into one text and written to EventLog, and all lower levels are
 * dropped. The shared EventLog property must be set beforehand, or nothing is written.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Web.Http.Tracing;
using TraceLevel = System.Web.Http.Tracing.TraceLevel;

namespace Beltaro.OmniPOS.Services
{
    /// <summary>
    /// Em caso de erro chama o EventLog
    /// </summary>
    public class EventTraceWriter : ITraceWriter
    {
        public EventLog EventLog { get; set; }

        /// <summary>
        /// The callback runs for every level, including those later dropped, because the level test
        /// only gates the logging.
        /// </summary>
        public void Trace(HttpRequestMessage request, string category, TraceLevel level, Action<TraceRecord> traceAction)
        {
            var traceRecord = new TraceRecord(request, category, level);
            traceAction(traceRecord);

            //Erros apenas:
            if (level.InList(TraceLevel.Error, TraceLevel.Fatal))
            {
                LogTrace(traceRecord);
            }
        }

        private void LogTrace(TraceRecord traceRecord)
        {
            // The URI, exception text, message, operation and operator each sit on their own line,
            // and null fields become empty text.
            string strMsg = $"Erro ao executar a chamada de WebApi:\r\n" +
                $"URI: {traceRecord.Request.RequestUri.AbsoluteUri ?? ""}\r\n" +
                $"Exception: {traceRecord.Exception?.GetCompleteExceptionMessage() ?? ""}\r\n" +
                $"Message: {traceRecord.Message ?? ""}\r\n" +
                $"Operation: {traceRecord.Operation ?? ""}\r\n" +
                $"Operator: {traceRecord.Operator ?? ""}\r\n";

            //Registra as Propriedades
            if (traceRecord.Properties != null)
            {
                foreach (var kvp in traceRecord.Properties)
                {
                    // Each property adds one line, so the text grows with the number of properties
                    // before the length cut.
                    strMsg += $"Property: {kvp.Key ?? ""} - {kvp.Value ?? ""}\r\n";
                }
            }

            //Escreve no evento de sistema
            if (this.EventLog != null)
            {
                //O EventLog aceita no máximo 32766 caracteres
                this.EventLog.WriteEntry(
                    (strMsg ?? "Null value on TraceRecord.").Left(30000));
            }
        }
    }
}
