namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// TSQLClause.
    /// </summary>
    public interface ITSQLClause
    {
        /// <summary> Call sentence </summary>
        string Call();
    }
}
