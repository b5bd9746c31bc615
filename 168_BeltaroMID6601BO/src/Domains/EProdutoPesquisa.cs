namespace Beltaro.MID6601.BO.Domains
{
    /// <summary>
    /// The products an XML download searches (MID_PRODUTO.ID_PRODUTO of the notes found, as
    /// MidNotaDownloadXmlDS's download reads them): NF-e 1, NFC-e 2 (as EnumLxProduto numbers them)
    /// and incoming NF-e 5 (as MidNotaLoteMovRules numbers it).
    /// </summary>
    public enum EProdutoPesquisa
    {
        NFe = 1,
        NFCe = 2,
        NFeEntrada = 5
    }
}
