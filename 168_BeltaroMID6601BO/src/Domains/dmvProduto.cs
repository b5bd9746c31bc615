namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// Products of MID_PRODUTO by their key, as MidServicoRules compares a service's IdProduto with them
    /// (NF-e is product 1, as the rules of the notes filter ID_PRODUTO_FK == 1).
    /// </summary>
    public enum dmvProduto
    {
        NFe = 1
    }
}
