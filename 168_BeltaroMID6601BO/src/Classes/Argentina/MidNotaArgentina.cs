using Beltaro.Resources.Localization;
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    /// <summary>
    /// Data carried for one Argentine electronic invoice, from the request values (point of sale,
    /// type, number range) to the authorization result (CAE or CAEA, dates, return code and text).
    /// </summary>
    public class MidNotaArgentina
    {
        /// <summary>
        /// Id da nota no sistema 13001
        /// </summary>
        public long idNota { get; set; }

        /// <summary>
        /// Id do produto
        /// </summary>
        public int idProduto { get; set; }

        /// <summary>
        /// Cantidad de registros informados en cada detalle (“Cbte_Desde” a “Cbte_Hasta”.)
        /// </summary>
        public int cantreg { get; set; }

        /// <summary>
        /// Punto de venda da nota
        /// </summary>
        public int ptovta { get; set; }

        /// <summary>
        /// Tipo de nota fiscal (B/A)
        /// </summary>
        public int cbteTipo { get; set; }

        /// <summary>
        /// CPF/CNPJ do cliente
        /// </summary>
        public long docNro { get; set; }

        /// <summary>
        /// Numero sequencia inicial da nota
        /// </summary>
        public long cbteDesde { get; set; }

        /// <summary>
        /// Numero sequencia final da nota
        /// </summary>
        public long cbteHasta { get; set; }

        /// <summary>
        /// Json com a distribuição  "[{"pisCst":"01","cfop":"5102"}]"
        /// </summary>
        public string jsonDistribuicao { get; set; }

        /// <summary>
        /// CAE da nota
        /// </summary>
        public string nrCaeRecibo { get; set; }

        /// <summary>
        /// data de vencimento do cae
        /// </summary>
        public string caefChVto { get; set; }

        /// <summary>
        /// Status da nota
        /// </summary>
        public byte lxStatusNota { get; set; }

        /// <summary>
        /// Id do emissor interno
        /// </summary>
        public int idCadastroExterior { get; set; }

        /// <summary>
        /// Data de emissão da nota
        /// </summary>
        public DateTime nfEmissao { get; set; }

        /// <summary>
        /// Data hora de recepção do arquivo pela afip
        /// </summary>
        public DateTime? dataHoraRecepcao { get; set; }

        /// <summary>
        /// Data hora de autorização da afip
        /// </summary>
        public DateTime? dataHoraRetorno { get; set; }

        /// <summary>
        /// protocolo da af
        /// </summary>
        public string protocolo { get; set; }

        /// <summary>
        /// Código de retorno da receita
        /// </summary>
        public string codigoRetorno { get; set; }

        /// <summary>
        /// Desrição do retorno da receita
        /// </summary>
        public string descricaoRetorno { get; set; }

        /// <summary>
        /// Tipo da nota (Notfis ou chequeguarda)
        /// </summary>
        public byte? lxTipoNota { get; set; }

        /// <summary>
        /// Número do CAEA do Cheque Guarda
        /// </summary>
        public string nrCaeaRecibo { get; set; }

        /// <summary>
        /// Período ou Fecha do Cheque Guarda
        /// </summary>
        public string cbteFchHsGen { get; set; }

        /// <summary>
        /// Every new instance starts with lxTipoNota = 1. The null value the byte? allows is only
        /// reached when a caller sets it explicitly.
        /// </summary>
        public MidNotaArgentina()
        {
            this.lxTipoNota = 1;
        }
    }
}
