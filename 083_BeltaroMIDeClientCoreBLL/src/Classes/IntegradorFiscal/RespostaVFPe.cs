/*
 * Maps the Resposta element of a reply, with each property read from the child element of the same
 * name.
 */
using System.Xml.Serialization;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    [XmlType("Resposta")]
    [System.Serializable]
    public class RespostaVFPe
    {
        [XmlElement("Bin")]
        public string Bin { get; set; }

        [XmlElement("CodigoAutorizacao")]
        public string CodigoAutorizacao { get; set; }

        [XmlElement("CodigoParametro")]
        public string CodigoParametro { get; set; }

        [XmlElement("DataExpiracao")]
        public string DataExpiracao { get; set; }

        [XmlElement("DonoCartao")]
        public string DonoCartao { get; set; }

        /// <summary>
        /// IdFila and IdPagamento are int, so an empty or non-numeric element makes XmlSerializer
        /// fail the whole deserialization. Every other value, including dates and instalments, is
        /// kept as raw text.
        /// </summary>
        [XmlElement("IdFila")]
        public int IdFila { get; set; }

        [XmlElement("IdPagamento")]
        public int IdPagamento { get; set; }

        [XmlElement("InstituicaoFinanceira")]
        public string InstituicaoFinanceira { get; set; }

        [XmlElement("Mensagem")]
        public string Mensagem { get; set; }

        [XmlElement("Parcelas")]
        public string Parcelas { get; set; }

        /// <summary>
        /// Kept as text, so callers compare it as a string.
        /// </summary>
        [XmlElement("StatusPagamento")]
        public string StatusPagamento { get; set; }

        [XmlElement("Tipo")]
        public string Tipo { get; set; }

        [XmlElement("UltimosQuatroDigitos")]
        public string UltimosQuatroDigitos { get; set; }

        [XmlElement("ValorParametro")]
        public string ValorParametro { get; set; }
    }
}
