/*
 * Maps the Resposta element of a payment reply. It holds the payment status and message, card data
 * such as Bin, holder, expiry and installments, a parameter code and value, and a queue id.
 * Everything except the ids is kept as strings exactly as received.
 */
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    [XmlType("Resposta")]
    [System.Serializable]
    public class RespostaVFPe
    {
        /// <summary>
        /// Read as an int, so non-numeric or empty text in IdPagamento makes XmlSerializer
        /// deserialization fail.
        /// </summary>
        [XmlElement("IdPagamento")]
        public int IdPagamento { get; set; }

        [XmlElement("Mensagem")]
        public string Mensagem { get; set; }

        [XmlElement("StatusPagamento")]
        public string StatusPagamento { get; set; }

        [XmlElement("CodigoAutorizacao")]
        public string CodigoAutorizacao { get; set; }

        [XmlElement("Bin")]
        public string Bin { get; set; }

        [XmlElement("DonoCartao")]
        public string DonoCartao { get; set; }

        [XmlElement("DataExpiracao")]
        public string DataExpiracao { get; set; }

        [XmlElement("InstituicaoFinanceira")]
        public string InstituicaoFinanceira { get; set; }

        [XmlElement("Parcelas")]
        public string Parcelas { get; set; }

        [XmlElement("UltimosQuatroDigitos")]
        public string UltimosQuatroDigitos { get; set; }

        [XmlElement("CodigoParametro")]
        public string CodigoParametro { get; set; }

        [XmlElement("ValorParametro")]
        public string ValorParametro { get; set; }

        /// <summary>
        /// Read as an int like IdPagamento, so empty or non-numeric text fails in the same way.
        /// </summary>
        [XmlElement("IdFila")]
        public int IdFila { get; set; }

        [XmlElement("Tipo")]
        public string Tipo { get; set; }

    }
}
