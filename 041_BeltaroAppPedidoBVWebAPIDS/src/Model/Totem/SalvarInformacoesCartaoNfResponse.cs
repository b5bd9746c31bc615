namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// The card's administrator for the invoice (NorleBexPedidoPedido/GetInfoCartaoV2), which the card payment puts on
    /// the order's payment (an IdAdmCartao of 0 becomes 99 there).
    /// </summary>
    public class SalvarInformacoesCartaoNfResponse
    {
        public string CodigoAdministradora { get; set; }
        public int IdAdmCartao { get; set; }
    }
}
