/*
 * Pix payment setup: card administrator codes, installments, days between installments, card type
 * and fee.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class DadosPagamentoPixResponse
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public int CartaoPreParcelas { get; set; }
        /// <summary>
        /// Both administrator codes are typed object, so they take a number or text as sent.
        /// </summary>
        public object CodAdmCartao { get; set; }
        public object CodAdmLinxpay { get; set; }
        public string CodigoAdministradora { get; set; }
        public string DescAdmCartao { get; set; }
        public int DiasEntreParcelas { get; set; }
        public int IdAdmCartao { get; set; }
        public string IdCodTefBandeira { get; set; }
        public string LxAdministradora { get; set; }
        public string LxCodTefRede { get; set; }
        /// <summary>
        /// Nullable, so a missing fee stays null instead of becoming zero.
        /// </summary>
        public float? TaxaAdministracao { get; set; }
        public int TipoCartao { get; set; }
    }
}
