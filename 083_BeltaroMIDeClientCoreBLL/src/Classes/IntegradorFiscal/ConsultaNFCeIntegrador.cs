/*
 * Query request data, with the same six properties as the cancellation request and no note number
 * or amount.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class ConsultaNFCeIntegrador
    {
        public string ChaveAcessoValidador { get; set; }
        public string Dados { get; set; }
        public string Identificador { get; set; }
        public bool IndicaHomologacao { get; set; }
        public string NumeroSessao { get; set; }
        public string UF { get; set; }
    }
}
