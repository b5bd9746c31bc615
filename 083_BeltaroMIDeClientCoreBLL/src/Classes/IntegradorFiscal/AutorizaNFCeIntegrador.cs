/*
 * Property bag for an authorization request: Dados payload, access key, session number, UF,
 * environment flag, note number, issue time, double amount and data version, with no validation.
 */
using System;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class AutorizaNFCeIntegrador
    {
        public string ChaveAcessoValidador { get; set; }
        public string Dados { get; set; }
        public DateTime DataHoraNFCeGerado { get; set; }
        public string Identificador { get; set; }
        public bool IndicaHomologacao { get; set; }
        public string NumeroNFCe { get; set; }
        public string NumeroSessao { get; set; }
        public string UF { get; set; }
        public double ValorNFCe { get; set; }
        public string VersaoDados { get; set; }
    }
}
