namespace Beltaro.OmniPOS.Services.Base.Model
{
    /// <summary>
    /// Kind of pre-sale of a store order (LOJA_PEDIDO.LX_TIPO_PRE_VENDA): a pre-service and a DAV
    /// as the back office numbers them (1, 2), and the order made of several selected orders.
    /// </summary>
    public enum LxPreVendaEnum : byte
    {
        PreAtendimento = 1,
        DAV = 2,
        MultiSelecao = 3
    }
}
