/*
 * Request data like the authorization one, but adding only NumeroNFCe to the identifying fields;
 * its data version property is spelled versaoDados in lower case.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class InutilizaNFCeIntegrador
    {
        public string ChaveAcessoValidador { get; set; }
        public string Dados { get; set; }
        public string Identificador { get; set; }
        public bool IndicaHomologacao { get; set; }
        public string NumeroNFCe { get; set; }
        public string NumeroSessao { get; set; }
        public string UF { get; set; }
        public string versaoDados { get; set; }
    }
}
