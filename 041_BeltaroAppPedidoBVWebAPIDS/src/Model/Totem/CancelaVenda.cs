/*
 * Cancel-sale result with an id and a type plus the same member names as ResultUrl.
 */
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class CancelaVenda
    {
        public string id { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Most members are typed object, and the two lists hold objects, so they take whatever
        /// value the source sends without a fixed type. Cast or convert them before use.
        /// </summary>
        public object SequencialPreVenda { get; set; }
        public bool Resultado { get; set; }
        public object ChaveNfe { get; set; }
        public object Url { get; set; }
        public object Xml { get; set; }
        public object UrlDanfe { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
        public object Ticket { get; set; }
        public object ListaMotivosDesconto { get; set; }
        public object IdPedidoOrigem { get; set; }
        public object Imagem { get; set; }
        public object IdPedidoOrigemDic { get; set; }
        public object LogoDanfeBase64 { get; set; }
        public object URLEnvio { get; set; }
        public object TicketPresente { get; set; }
        public object CabecalhoComprovante { get; set; }
        public List<object> SmartPosImpressao { get; set; }
        public object ShipmentResponse { get; set; }
        public List<object> PrintComplement { get; set; }
        public object ListaPincodeGerados { get; set; }
        public object PedidoOrigemValorAtualizado { get; set; }
    }
}
