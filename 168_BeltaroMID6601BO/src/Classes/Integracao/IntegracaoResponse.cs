/*
 * Wraps a sequence of integration records and sets Version to the highest RecordVersion among
 * them, compared as unsigned 64-bit numbers parsed from hex.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    public sealed class IntegracaoResponse<T> : IntegracaoResponse where T : IntegracaoBase
    {
        public string Version { get; private set; }
        public IEnumerable<T> Data { get; private set; }

        public IntegracaoResponse(IEnumerable<T> data)
        {
            Data = data;
            if (Data != null)
            {
                // Records with a null or empty RecordVersion are skipped, and if none remain
                // Version stays null; the original hex text is kept, so versions "0A" and "FF"
                // give "FF".
                Version = Data
                        .Where(x => !string.IsNullOrEmpty(x.RecordVersion))
                        .Select(x => new RecordVersionValue<ulong, string>(Util.ConvertFromHexToUInt64(x.RecordVersion), x.RecordVersion))
                        .OrderByDescending(r => r.Value)
                        .FirstOrDefault()?.HexValue;
            }
        }
    }

}
