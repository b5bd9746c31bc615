using System;
using System.Data.Linq.Mapping;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Key of a CF-e passed to the stored query as a table parameter; the order of the properties
    /// is the table type's column order.
    /// </summary>
    [SqlUdtParameterMetadata("keysCFeTable")]
    public sealed class CFeKey
    {
        public string CNPJ { get; set; }
        public long Numero { get; set; }
        public string Serie { get; set; }
        public DateTime NfEmissao { get; set; }
    }
}
