/*
 * Holds card payment details tied to a client reference number and a validator key: NSU, approval
 * number, card brand, acquirer and CNPJ, all as settable properties.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    public class DadosPagamentoCartaoEntity
    {
        public int IdReferenciaClient { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public string NSU { get; set; }
        public string NumerodeAprovacao { get; set; }
        public string Bandeira { get; set; }
        public string Adquirente { get; set; }
        public string CNPJ { get; set; }
    }
}
