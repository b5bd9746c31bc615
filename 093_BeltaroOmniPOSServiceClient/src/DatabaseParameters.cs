/*
 * Carries settable values, IdLoja, IdTerminal, batch numbers, a DateTime and two untyped version
 * objects, that DatabaseClient passes to the generation calls and partly records in its failure
 * logs.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class DatabaseParameters
    {
        public DatabaseParameters()
        {
        }

        public int CurrentBatch
        {
            get; set;
        }

        public int CurrentBatchLoja
        {
            get; set;
        }

        public DateTime CurrentDateTime
        {
            get; set;
        }

        public int IdLoja
        {
            get; set;
        }

        public int IdTerminal
        {
            get; set;
        }

        public object VersionPos
        {
            get; set;
        }

        public object VersionPosService
        {
            get; set;
        }
    }
}
