using System;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    /// <summary>
    /// Serialized by XmlSerializer as a "Resposta" element, so renaming the XmlType or any
    /// XmlElement name breaks reading replies from the validator. IdPagamento and IdFila are value
    /// types and read as 0 when their element is absent, which cannot be told apart from a real 0.
    /// </summary>
    [Serializable]
    [XmlType("Resposta")]
    public class RespostaVFPe
    {
        /// <summary>
        /// Id pagamento do pinpad/validador
        /// </summary>
        [XmlElement("IdPagamento")]
        public int IdPagamento { get; set; }

        /// <summary>
        /// Mensagem de erro é retornada caso ocorra
        /// </summary>
        [XmlElement("Mensagem")]
        public string Mensagem { get; set; }

        /// <summary>
        /// Status do pagamento:<br />
        /// 00 - Sucesso <br />
        /// 01 - Cancelado <br />
        /// 02 - Recusado <br />
        /// 03 - Erro
        /// </summary>
        [XmlElement("StatusPagamento")]
        public string StatusPagamento { get; set; }

        /// <summary>
        /// Código de autorização do pinpad/validador
        /// </summary>
        [XmlElement("CodigoAutorizacao")]
        public string CodigoAutorizacao { get; set; }

        /// <summary>
        /// Bin do pinpad/validador
        /// </summary>
        [XmlElement("Bin")]
        public string Bin { get; set; }

        /// <summary>
        /// Dono cartão do pinpad/validador
        /// </summary>
        [XmlElement("DonoCartao")]
        public string DonoCartao { get; set; }

        /// <summary>
        /// Última data de expiração do plástico utilizado para transacionar
        /// </summary>
        [XmlElement("DataExpiracao")]
        public string DataExpiracao { get; set; }

        /// <summary>
        /// Instituição financeira do pinpad/validador
        /// </summary>
        [XmlElement("InstituicaoFinanceira")]
        public string InstituicaoFinanceira { get; set; }

        /// <summary>
        /// Número de parcelas
        /// </summary>
        [XmlElement("Parcelas")]
        public string Parcelas { get; set; }

        /// <summary>
        /// Últimos quatro dígitos do cartão utilizado
        /// </summary>
        [XmlElement("UltimosQuatroDigitos")]
        public string UltimosQuatroDigitos { get; set; }

        /// <summary>
        /// Código único de referência do parâmetro verificado pelo nfce.
        /// <br /> DadosItemVendaSugeridos
        /// <br /> ST_ICMS_ITEM_VENDA_()
        /// </summary>
        [XmlElement("CodigoParametro")]
        public string CodigoParametro { get; set; }

        /// <summary>
        /// Valor retornado pelo parâmetro do NFCe. <br />
        /// ITEM_VENDA_(valor) = Itens da venda <br />
        /// DESCONTO_(valor) = Descontos do cupom
        /// </summary>
        [XmlElement("ValorParametro")]
        public string ValorParametro { get; set; }

        /// <summary>
        /// Id da fila em "aberto"
        /// </summary>
        [XmlElement("IdFila")]
        public int IdFila { get; set; }

        /// <summary>
        /// Tipo carries no XmlElement attribute, so the serializer maps it by its property name
        /// "Tipo"; renaming the property changes the element name it reads and writes.
        /// </summary>
        [XmlElement("Tipo")]
        public string Tipo { get; set; }
    }
}
