/*
 * Groups integer identifiers, one per service operation: lot sending and its query, their
 * contingency counterparts, several events, inutilization, distribution and the EFD-Reinf send. It
 * is a plain settable holder with no logic of its own.
 */
using Beltaro.MID6601.BO.MidProdutoDS;

namespace Beltaro.MID6600.BO.MIDe.Servicos
{
    public class DadosServico
    {
        public int IdServDetEnvioLote { get; set; }
        public int IdServDetConsultaEnvioLote { get; set; }

        /// <summary>
        /// Contingency sending and its query have identifiers separate from the normal pair above.
        /// </summary>
        public int IdServDetEnvioLoteContingencia { get; set; }
        public int IdServDetConsultaEnvioLoteContingencia { get; set; }

        public int IdServDetEventoCancelamento { get; set; }
        public int IdServDetConsulta { get; set; }
        public int IdServDetInutilizacao { get; set; }
        public int IdServDetEventoCartaCorrecao { get; set; }
        public int IdServDetEventoManifestacaoDest { get; set; }
        public int IdServDetEventoEPEC { get; set; }
        public int IdServDetDistribuicaoDFe { get; set; }
        public int IdServDetConsultaDestinacao { get; set; }
        public int IdServDetEventoAtorInteressado { get; set; }
        public int IdServDetEFDReinfEnvio { get; set; }
    }
}
