namespace Beltaro.MID6601.BO.MidProdutoDS
{
    /// <summary>
    /// The products (MID_PRODUTO.ID_PRODUTO) the registration names by name. CSC, the taxpayer's security
    /// code a token carries (MID_TOKEN's product), is the NFC-e's code, so its product is the NFC-e's, 2 (as
    /// MidProdutoRules.Produto numbers it).
    /// </summary>
    public enum Produtos
    {
        CSC = 2
    }
}
