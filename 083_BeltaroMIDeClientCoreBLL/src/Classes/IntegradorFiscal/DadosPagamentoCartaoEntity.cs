/*
 * Card payment record: Adquirente, Bandeira, NSU, NumerodeAprovacao, CNPJ and ChaveAcessoValidador
 * as strings, plus an int IdReferenciaClient.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class DadosPagamentoCartaoEntity
    {
        public string Adquirente { get; set; }
        public string Bandeira { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public string CNPJ { get; set; }
        public int IdReferenciaClient { get; set; }
        public string NSU { get; set; }
        public string NumerodeAprovacao { get; set; }
    }
}
