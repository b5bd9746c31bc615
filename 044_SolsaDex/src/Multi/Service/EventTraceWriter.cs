/*
 * Hooks into Web API tracing: each trace call builds a record for the request, lets the caller
 * fill it in, then echoes POST requests to the console with their URI, content headers, method and
 * body text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Tracing;

namespace SolsaDex.Multi.Service
{
    public class EventTraceWriter : System.Web.Http.Tracing.ITraceWriter
    {
        
        public void Trace(System.Net.Http.HttpRequestMessage request, string category, System.Web.Http.Tracing.TraceLevel level, Action<System.Web.Http.Tracing.TraceRecord> traceAction)
        {
            TraceRecord traceRecord = new TraceRecord(request, category, level);
            
            // The caller's action runs first so the record is populated before ShowTrace reads it,
            // although ShowTrace uses only the record's Request.
            traceAction(traceRecord);
            ShowTrace(traceRecord);

        }

        private void ShowTrace(TraceRecord traceRecord)
        {
            // Records without a request, and requests using any method other than POST, produce no
            // output.
            if (traceRecord.Request != null
            && traceRecord.Request.Method == HttpMethod.Post)
            {
                Console.WriteLine("URI: " + traceRecord.Request.RequestUri.AbsoluteUri);

                foreach (KeyValuePair<String, IEnumerable<String>> de in traceRecord.Request.Content.Headers)
                {   
                    // Only the first value of each content header is printed.
                    Console.WriteLine("    Header: " + de.Key + " = " + de.Value.First().ToString());
                }

                Console.WriteLine("    Method: " + traceRecord.Request.Method.Method);
                // Blocks until the whole body has been read as a string.
                Console.WriteLine("    Content: " + traceRecord.Request.Content.ReadAsStringAsync().Result);

            }
        }

    }
}
