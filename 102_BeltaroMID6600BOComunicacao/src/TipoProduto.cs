namespace Beltaro.MID6600.BO.Comunicacao
{
    /// <summary>
    /// Fiscal document product; the values are the product ids of the MID tables (ID_PRODUTO),
    /// which callers compare through GetHashCode.
    /// </summary>
    public enum TipoProduto
    {
        NFe = 1,
        NFCe = 2,
        NFeEntrada = 5,
        CFe = 7
    }

    /// <summary>
    /// Services of the Argentine tax authority (AFIP) that FactoryServicoGovernoARG builds.
    /// </summary>
    public enum TipoProdutoARG
    {
        Autenticacao
    }
}
