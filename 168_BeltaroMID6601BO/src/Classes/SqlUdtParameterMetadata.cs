namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Parameter name of a table-valued parameter on SQL Server.
    /// </summary>
    public sealed class SqlUdtParameterMetadata : UdtParameterMetada
    {
        public SqlUdtParameterMetadata(string name) : base(name) { }
    }
}
