/*
 * Carries the data for one NFC-e authorization request as plain settable properties. No member
 * validates or converts its values, so callers fill them in and read them back directly.
 */
using System;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    public class AutorizaNFCeIntegrador
    {
        public string Identificador { get; set; }
        public string NumeroSessao { get; set; }
        public string VersaoDados { get; set; }
        public string UF { get; set; }
        public string Dados { get; set; }
        public string NumeroNFCe { get; set; }
        public DateTime DataHoraNFCeGerado { get; set; }
        public double ValorNFCe { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public bool IndicaHomologacao { get; set; }
    }
}
