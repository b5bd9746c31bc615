/*
 * Holds a flat reply built around a Resultado flag, with message, document, URL and printing
 * fields, most of them plain strings.
 */
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class PreparaVenda
    {
        /// <summary>
        /// id and type have no key-mapping attribute, unlike the "$id" and "$type" properties in
        /// PedidoPosResponse.cs, so they bind by their own names.
        /// </summary>
        public string id { get; set; }
        public string type { get; set; }
        public object SequencialPreVenda { get; set; }
        public bool Resultado { get; set; }
        public string ChaveNfe { get; set; }
        public string Url { get; set; }
        public string Xml { get; set; }
        public string UrlDanfe { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
        public string Ticket { get; set; }
        /// <summary>
        /// ListaMotivosDesconto, Imagem and SequencialPreVenda are typed object and take whatever
        /// value shape the reply holds.
        /// </summary>
        public object ListaMotivosDesconto { get; set; }
        public string IdPedidoOrigem { get; set; }
        public object Imagem { get; set; }
        public string IdPedidoOrigemDic { get; set; }
        public string LogoDanfeBase64 { get; set; }
        public string URLEnvio { get; set; }
        public string TicketPresente { get; set; }
        public string CabecalhoComprovante { get; set; }
        public List<Smartposimpressao> SmartPosImpressao { get; set; }
        public string ShipmentResponse { get; set; }
        public List<object> PrintComplement { get; set; }
        public string ListaPincodeGerados { get; set; }
        public string PedidoOrigemValorAtualizado { get; set; }
    }
}
