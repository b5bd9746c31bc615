/*
 * Carries the inputs for an event request as plain settable properties with no logic, so each
 * field holds exactly what the caller assigns. The nullable booleans and nullable numbers let a
 * caller leave an option unset, which stays distinct from an explicit false or zero.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using Beltaro.MID6600.BO.DadosPdvDS;

    public class DadosEvento
    {
        /// <summary>
        /// Its type comes from the imported DadosPdvDS namespace, and it stays null until assigned.
        /// </summary>
        public AutXML autXML { get; set; }
        public bool CancelaOnline { get; set; }
        public string chNFe { get; set; }
        public string chNFeRef { get; set; }
        public string CNPJDest { get; set; }
        public string codigoTesteFimAFim { get; set; }

        public bool? Controle_Retorno_PDV { get; set; }

        public DanfeParams DanfeParams { get; set; }
        public bool? DevolveXml { get; set; }
        public string dhEvento { get; set; }
        public string dhHashTentativaEntrega { get; set; }
        public string dhTentativaEntrega { get; set; }
        public bool? Executa_Consulta_Chave_Manif { get; set; }
        public bool? GeraDanfe { get; set; }
        public bool? GeraDanfe56mm { get; set; }
        public bool? Gravar_Inutilizacao { get; set; }

        /// <summary>
        /// The property initializer sets this to 1 for every new instance, so a caller that never
        /// sets it gets 1 rather than 0.
        /// </summary>
        public int ExtensaoDanfe { get; set; } = 1;
        public string hashTentativaEntrega { get; set; }
        public string latGPS { get; set; }
        public string longGPS { get; set; }
        public int nTentativa { get; set; }
        public short? numeroCaixa { get; set; }
        public string Protocolo { get; set; }
        public bool? SomenteOnline { get; set; }
        public byte tpAmb { get; set; }
        public int tpAutor { get; set; }
        public byte? tpAutorizacao { get; set; }
        public int tpEvento { get; set; }
        public int tpMotivo { get; set; }
        public string versao { get; set; }
        public string xCorrecao { get; set; }
        public string xJust { get; set; }
    }
}
