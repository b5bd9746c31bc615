/*
 * Carries the store, terminal, batch, date and version values that DatabaseClient passes to the
 * database proxy, as plain properties without validation.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class DatabaseParameters
    {
        public DatabaseParameters()
        {
        }
        public int CurrentBatch { get; set; }
        public int CurrentBatchLoja { get; set; }
        public DateTime CurrentDateTime { get; set; }
        public int IdLoja { get; set; }
        public int IdTerminal { get; set; }
        public object VersionPos { get; set; }
        public object VersionPosService { get; set; }
    }
}
