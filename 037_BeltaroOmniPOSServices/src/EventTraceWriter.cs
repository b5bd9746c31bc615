/*
 * Exposes the inherited CashCtrlRemoteControlWebApi behavior under a Controller-suffixed name,
 * adding no members.
 */
using Beltaro.OmniPOS.ClientTools;
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Web.Http.Tracing;
using TraceLevel = System.Web.Http.Tracing.TraceLevel;

namespace Beltaro.OmniPOS.Services {
    public class EventTraceWriter : ITraceWriter {
        public EventLog EventLog { get; set; }

        public void Trace(HttpRequestMessage request, string category, TraceLevel level, Action<TraceRecord> traceAction) {
            var record = new TraceRecord(request, category, level);
            traceAction(record);

            // The level is checked only after traceAction runs, so the callback still executes for
            // records that are then discarded.
            if (level.InList(TraceLevel.Error, TraceLevel.Fatal))
                LogTrace(record);
        }

        private void LogTrace(TraceRecord traceRecord) {
            var traceMessage = "Erro ao executar a chamada de WebApi:\r\n" +
                $"URI: {traceRecord.Request?.RequestUri.AbsoluteUri}\r\n" +
                $"Exception: {traceRecord.Exception?.GetCompleteExceptionMessage()}\r\n" +
                $"Message: {traceRecord.Message}\r\n" +
                $"Operation: {traceRecord.Operation}\r\n" +
                $"Operator: {traceRecord.Operator}\r\n";

            if (traceRecord.Properties != null) {
                foreach (var property in traceRecord.Properties) {
                    traceMessage += $"Property: {property.Key} - {property.Value}\r\n";
                }
            }

            // When no EventLog is assigned, the message is built but never written.
            if (EventLog != null)
                EventLog.WriteEntry(traceMessage?.Left(30000) ?? "Null value on TraceRecord.");
        }
    }
}
