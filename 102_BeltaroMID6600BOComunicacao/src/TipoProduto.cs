namespace Beltaro.MID6600.BO.Comunicacao
{
    /// <summary>
    /// Fiscal document product; the values are the product ids of the MID tables (ID_PRODUTO),
    /// which callers compare through GetHashCode.
    /// </summary>
    public enum TipoProduto
    {
        /// <summary>
        /// General (no one product): 0, as MidProdutoRules.Produto numbers TODOS.
        /// </summary>
        Geral = 0,
        NFe = 1,
        NFCe = 2,
        /// <summary>
        /// 3 and 4 as MidProdutoRules.Produto numbers them.
        /// </summary>
        NFSe = 3,
        CTe = 4,
        NFeEntrada = 5,
        /// <summary>
        /// From here on the values are chosen (no file gives them): 6 is the gap the product lists
        /// leave, the others follow 7 and clash with no product id of MidProdutoRules.Produto.
        /// </summary>
        MFE = 6,
        CFe = 7,
        ECF_BO = 8,
        eSocial = 9,
        MID = 10,
        Token = 11,
        XmlDistribuicao = 12,
        ConsultaDestinacao = 13,
        MG = 14
    }

    /// <summary>
    /// Services of the Argentine tax authority (AFIP) that FactoryServicoGovernoARG builds.
    /// </summary>
    public enum TipoProdutoARG
    {
        Autenticacao
    }
}
