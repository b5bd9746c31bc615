/*
 * Carries a type name, a start and end time and a record count as settable properties, with no
 * logic of its own.
 */
using System;

namespace SolsaDex.App.SolsaDexApp
{
    [Serializable]
    public class ETLTypeProfileString
    {
        public String ETLType { get; set; }

        public DateTime StartExtraction { get; set; }
        public DateTime EndExtraction { get; set; }

        public int  QuantityRecords { get; set; }
    }
}
