/*
 * Two value types for log searching: SearchData holds one result (file, host, content, match
 * total) and LogQuery holds a term, file date range and detail level.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    public struct SearchData
    {
        public string FileName { get; set; }
        public string Host { get; set; }
        public string LogContent { get; set; }
        public int TotalFilesMatches { get; set; }
    }

    public struct LogQuery
    {
        public string SearchTerm { get; set; }
        public DateTime FileFrom { get; set; }
        public DateTime FileTo { get; set; }
        public int DetailLevel { get; set; }
    }
}
