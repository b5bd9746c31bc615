using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.NFSe
{
    /// <summary>
    /// Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    [XmlRoot(Namespace = "http://www.abrasf.org.br/nfse.xsd", IsNullable = false)]
    [BeltaroPublicationView(PrimaryKeys = "EnviarLoteRpsResposta.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [DataContract(IsReference = false, Name = "EnviarLoteRpsResposta")]
    public class EnviarLoteRpsResposta
    {

        private object[] itemsField;

        private ItemsChoiceType3[] itemsElementNameField;

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta.Items
        /// </summary>
        [XmlElement("DataRecebimento", typeof(System.DateTime))]
        [XmlElement("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [XmlElement("NumeroLote", typeof(string), DataType = "nonNegativeInteger")]
        [XmlElement("Protocolo", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta.ItemsElementName
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }
}
