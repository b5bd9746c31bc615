/*
 * Packs the request data for sending REINF events: the event XML, the company CNPJ, an environment
 * code, a period, whether the reply should include XML, login credentials, the calling user and a
 * version string. It is a plain container with pass-through properties; the service that consumes
 * it decides how each field is used. Most members become XML attributes, so the XML payload itself
 * travels as an escaped attribute value, and only DevolveXml is a child element. Because
 * EmitDefaultValue = true, the data contract output always includes every member, credentials
 * among them, whenever the object is serialized.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Dados para enviar ao REINF para solicitar envio dos eventos
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class Dados_EDFReinf
    {
        /// <summary>
        /// The whole XML document is held as one string; when written through XmlAttribute its
        /// angle brackets and quotes are escaped as entities, and they come back unchanged on
        /// deserialization.
        /// </summary>
        private string _XML;
        private string _CNPJ;
        /// <summary>
        /// Byte-sized environment code with no range check here, so any value from 0 to 255 is
        /// stored.
        /// </summary>
        private byte _tpAmb;
        /// <summary>
        /// Integer period whose encoding is set by the caller; the class performs no validation on
        /// it.
        /// </summary>
        private int _Periodo;
        /// <summary>
        /// Three states: true, false, or null when the caller gives no preference; how null is
        /// treated is up to the consumer.
        /// </summary>
        private System.Nullable<bool> _DevolveXml;
        private string _userName;
        /// <summary>
        /// Kept as a plain string alongside the other members and serialized with them like any
        /// other field.
        /// </summary>
        private string _password;
        private string _CurrentUser;
        private string _versao;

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
        public string CNPJ
        {
            get
            {
                return this._CNPJ;
            }
            set
            {
                this._CNPJ = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public byte tpAmb
        {
            get
            {
                return this._tpAmb;
            }
            set
            {
                this._tpAmb = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public int Periodo
        {
            get
            {
                return this._Periodo;
            }
            set
            {
                this._Periodo = value;
            }
        }

        /// <summary>
        /// Serialized as an element rather than an attribute, the only member of this class handled
        /// that way.
        /// </summary>
        [XmlElement, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public System.Nullable<bool> DevolveXml
        {
            get
            {
                return this._DevolveXml;
            }
            set
            {
                this._DevolveXml = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string userName
        {
            get
            {
                return this._userName;
            }
            set
            {
                this._userName = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string CurrentUser
        {
            get
            {
                return this._CurrentUser;
            }
            set
            {
                this._CurrentUser = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string versao
        {
            get
            {
                return this._versao;
            }
            set
            {
                this._versao = value;
            }
        }
    }
}
