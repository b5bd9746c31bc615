/*
 * Cancellation request data: the authorization request's identifying fields and payload, without
 * note number, date, amount or version.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class CancelaNFCeIntegrador
    {
        public string ChaveAcessoValidador { get; set; }
        public string Dados { get; set; }
        public string Identificador { get; set; }
        public bool IndicaHomologacao { get; set; }
        public string NumeroSessao { get; set; }
        public string UF { get; set; }
    }
}
