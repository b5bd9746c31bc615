namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Interface para implementar a função.
    /// </summary>
    public interface ITSQLFunction
    {
        /// <summary> Call function </summary>
        string Call { get; }
    }
}
