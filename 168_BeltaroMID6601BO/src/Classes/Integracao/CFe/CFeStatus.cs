using System.Data.Linq.Mapping;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// A note state allowed in the CF-e query, passed to the stored query as a table parameter.
    /// </summary>
    [SqlUdtParameterMetadata("statusNotaTable")]
    public sealed class CFeStatus
    {
        public int IdStatus { get; set; }
    }
}
