/*
 * Carries an XML text together with the options and status values that accompany it, such as
 * signing, DANFE generation and SAT details; it holds no logic.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    public class DadosXml
    {
        public string CNPJ{ get; set; }
        public string codigoTesteFimAFim { get; set; }
        public string DataHoraAutorizacao_SAT { get; set; }
        public string Descricao_Status_SAT { get; set; }
        /// <summary>
        /// Nullable flags let a caller tell an option that was never set apart from one set to
        /// false.
        /// </summary>
        public bool? DevolveXml { get; set; }
        public string Email_SAT { get; set; }
        public string EmailNfce { get; set; }
        public bool? GeraDanfe { get; set; }
        public bool? GeraDanfe56mm { get; set; }
        public string impDestConsumidor { get; set; }
        public string numeroCaixa { get; set; }
        public string Status_SAT { get; set; }
        public string TAG_Assinar { get; set; }
        public byte tpAmb { get; set; }
        public int tpDanfe { get; set; }
        public string xml { get; set; }
        public bool XmlAssinado { get; set; }
        public string xmlDistribuicao_SAT { get; set; }
        public string xURLDanfe_SAT { get; set; }
        public DanfeParams DanfeParams { get; set; }
        /// <summary>
        /// Starts at 1 on each new instance, while the other numeric members start at zero.
        /// </summary>
        public int ExtensaoDanfe { get; set; } = 1;
    }
}
