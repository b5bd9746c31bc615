namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Interface para implementar o operador.
    /// </summary>
    public interface ITSQLOperator
    {
        /// <summary> Call operator </summary>
        string Value { get; }
    }
}
