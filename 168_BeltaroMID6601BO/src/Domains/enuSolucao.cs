namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// The solution (MID_SOLUCAO.ID_SOLUCAO) no parameter may be bound to: the MID's own signer, solution 1,
    /// which the party screen hides from its solution lookup and counts as no solution chosen.
    /// </summary>
    public enum enuSolucao
    {
        MID6601_ASSINADOR = 1
    }
}
