namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    /// <summary>
    /// The product status kinds PRODUTOS.TIPO_STATUS_PRODUTO holds that the service names: 3 is a deleted
    /// product, as the sibling services' export filters read it (TIPO_STATUS_PRODUTO == 3 || INATIVO).
    /// </summary>
    public enum TipoProdutoStatus
    {
        Excluido = 3
    }
}
