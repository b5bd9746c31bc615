namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Parameter name of a table-valued parameter (sent as XML) on Oracle.
    /// </summary>
    public sealed class OracleUdtParameterMetadata : UdtParameterMetada
    {
        public OracleUdtParameterMetadata(string name) : base(name) { }
    }
}
