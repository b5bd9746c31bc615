namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Values 1 and 3 assign sellers per sale, 2 and 4 per item. No zero member, so
    /// default(TipoVendaVendedorEnum) is unnamed.
    /// </summary>
    public enum TipoVendaVendedorEnum
    {
        /// <summary>
        /// Todos os vendedores por cupom
        /// </summary>
        UmVendedorPorVenda = 1,

        /// <summary>
        /// Vendedor por item
        /// </summary>
        UmVendedorPorItem = 2,

        /// <summary>
        /// Todos os vendedores por cupom
        /// </summary>
        VariosVendedoresPorVenda = 3,

        /// <summary>
        /// Vendedor por item
        /// </summary>
        VariosVendedoresPorItem = 4
    }
}
