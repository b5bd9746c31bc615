namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// The products (MID_PRODUTO.ID_PRODUTO) the party rules name: NF-e 1 and NFC-e 2 (as MidProdutoRules.Produto
    /// and the client's Produto number them) and PDV 5, the product whose guard (21) the rules require it for
    /// and whose environment may stay in production in a homologation setup (NF-e entry, 5 in MidProdutoRules.Produto).
    /// </summary>
    public enum EnumLxProduto
    {
        NFE = 1,
        NFC = 2,
        PDV = 5
    }
}
