/*
 * Holds the reply of a REINF event submission: the returned XML, where an error or warning was
 * found, and a code with its description. The four string members are pass-through properties
 * serialized as XML attributes, so any of them may be null. A null member is left out of
 * XmlSerializer output, while the data contract still writes it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Retorno da chamada do REINF para envio dos eventos
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class Retorno_EDFReinf
    {
        /// <summary>
        /// Returned XML kept as one string and entity-escaped when written as an attribute; it
        /// pairs with Dados_EDFReinf.XML on the request side.
        /// </summary>
        private string _XML;
        private string _localizacaoErroAviso;
        /// <summary>
        /// Kept as a string, so codes with leading zeros or letters are stored exactly as they are
        /// set.
        /// </summary>
        private string _codigo;
        private string _descricao;

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string XML
        {
            get
            {
                return this._XML;
            }
            set
            {
                this._XML = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string localizacaoErroAviso
        {
            get
            {
                return this._localizacaoErroAviso;
            }
            set
            {
                this._localizacaoErroAviso = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                this._codigo = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                this._descricao = value;
            }
        }
    }
}
