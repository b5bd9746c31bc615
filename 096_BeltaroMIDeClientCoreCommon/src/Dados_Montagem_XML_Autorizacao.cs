/*
 * Bundles issuer, sale, technical-responsible and credential data with version strings and feature
 * switches into one plain object; it holds no logic.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    public class Dados_Montagem_XML_Autorizacao
    {
        public bool blnSAT { get; set; }

        public MidCadastro dadosEmissor { get; set; }

        public DadosNFCe dadosPDV { get; set; }

        /// <summary>
        /// Nullable, so an absent identifier stays null instead of reading as zero.
        /// </summary>
        public int? idTokenGov { get; set; }

        public bool isHomol { get; set; }

        public string pUrlChave { get; set; }

        public Dados_Resp_Tecnico RespTecnico { get; set; }

        public string token { get; set; }

        public string urlDanfe { get; set; }

        /// <summary>
        /// Each Utiliza flag starts as false, so a switch stays off unless a caller sets it.
        /// </summary>
        public bool Utiliza_NT_2019_001 { get; set; }

        public bool Utiliza_NT_2020_005 { get; set; }

        public bool Utiliza_NT_2020_006 { get; set; }

        public bool Utiliza_NT_2021_004 { get; set; }

        public bool Utiliza_NT_2022_003 { get; set; }

        public bool Utiliza_NT_2023_001 { get; set; }

        public bool Utiliza_NT_2023_004 { get; set; }

        public string versaoQRCode { get; set; }

        public string versaoSchema { get; set; }
    }
}
