/*
 * Results of issuing sale documents: each ResultUrl holds one document's keys, URLs, XML, ticket
 * and print data, and ResultUrlResponse gathers several ResultUrl entries with an overall result
 * and messages.
 */
using Beltaro.MobService.Service.Service;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class ResultUrlResponse
    {
        public List<ResultUrl> ResultUrlList { get; set; }
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
    }
    public class ResultUrl
    {
        /// <summary>
        /// Only the SmartPos print list and the print complement list are created here. The
        /// discount reasons and all three dictionaries remain null until set, so check them before
        /// reading.
        /// </summary>
        public ResultUrl()
        {
            // This fully qualified name and the ImpressaoSmartPos used on the property name the
            // same type from the imported namespace.
            SmartPosImpressao = new List<global::Beltaro.MobService.Service.Service.ImpressaoSmartPos>();
            PrintComplement = new List<string>();
        }

        public string SequencialPreVenda { get; set; }
        public bool Resultado { get; set; }
        public string ChaveNfe { get; set; }
        public string Url { get; set; }
        public string Xml { get; set; }
        public string UrlDanfe { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
        public string Ticket { get; set; }
        public List<MotivosDesconto> ListaMotivosDesconto { get; set; }
        public string IdPedidoOrigem { get; set; }
        public string Imagem { get; set; }
        /// <summary>
        /// Keyed by an int, unlike the single text IdPedidoOrigem, so one result can hold several
        /// origin ids.
        /// </summary>
        public Dictionary<int, string> IdPedidoOrigemDic { get; set; }
        public string LogoDanfeBase64 { get; set; }
        public string URLEnvio { get; set; }
        public string TicketPresente { get; set; }
        public string CabecalhoComprovante { get; set; }
        public List<ImpressaoSmartPos> SmartPosImpressao { get; set; }
        public Dictionary<string, string> ShipmentResponse { get; set; }
        public List<string> PrintComplement { get; set; }
        public string ListaPincodeGerados { get; set; }
        /// <summary>
        /// The decimal values are nullable, so an entry can exist for a key and still have no
        /// value.
        /// </summary>
        public Dictionary<int, decimal?> PedidoOrigemValorAtualizado { get; set; }
        public string UrlAutorizacao { get; set; }
        public string UrlCancelamento { get; set; }
    }
}
