/*
 * Bundles in one mutable object the inputs that are passed together: mode flags, a token with an
 * optional numeric id, URL and version strings, one flag per Utiliza_NT_ option, the sale data,
 * the issuer record and the technical-responsible data. No property is checked, and the
 * reference-typed ones stay null until assigned.
 */
using Beltaro.MID6600.BO;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.Model
{
    public class Dados_Montagem_XML_Autorizacao
    {
        public bool blnSAT { get; set; }
        public bool isHomol { get; set; }
        public string token { get; set; }
        public int? idTokenGov { get; set; }
        public string pUrlChave { get; set; }
        public string urlDanfe { get; set; }
        public string versaoQRCode { get; set; }
        public string versaoSchema { get; set; }
        public bool Utiliza_NT_2020_005 { get; set; }
        public bool Utiliza_NT_2020_006 { get; set; }
        public bool Utiliza_NT_2021_004 { get; set; }
        public bool Utiliza_NT_2022_003 { get; set; }
        public bool Utiliza_NT_2023_001 { get; set; }
        public DadosNFCe dadosPDV { get; set; }
        public MidCadastro dadosEmissor { get; set; }
        public Dados_Resp_Tecnico RespTecnico { get; set; }
    }
}
