/*
 * Carries one XML string together with the switches and metadata sent with it: nullable flags with
 * Danfe in their names, SAT-suffixed strings, origin, register, environment, signing and identity
 * fields. Every property is a direct get/set over its private field with no conversion or check,
 * so the object holds exactly what callers assign. It is shaped for two serializers at once:
 * data-contract names match the property names, and for XML the nullable flags become child
 * elements while every other value becomes an attribute. Only ExtensaoDanfe carries a custom
 * validation attribute.
 */
using Beltaro.MIDe.Client.Core.Common.Helpers.Validators;
using System;

namespace Beltaro.MIDe.Client.Core.Model
{
    #region DadosXml
	[System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DadosXml", IsReference = false)]
    public class DadosXml
    {
        /// <summary>
        /// Null until assigned; there is no setter check, so an empty or malformed string is kept
        /// as given.
        /// </summary>
        private System.String _xml;
        /// <summary>
        /// The four nullable flags (this one, _DevolveXml, _GeraDanfeHTML and _GeraDanfe56mm) start
        /// as null, so a reader can tell "not specified" apart from an explicit false.
        /// </summary>
        private System.Nullable<System.Boolean> _GeraDanfe;
        private System.Nullable<System.Boolean> _DevolveXml;
        /// <summary>
        /// Starts at 0 when nothing is assigned; nothing in this class limits it to a range.
        /// </summary>
        private System.Int32 _tpDanfe;
        private System.Nullable<System.Boolean> _GeraDanfeHTML;
        private System.String _Dados_Computador_Origem;
        private System.String _xmlDistribuicao_SAT;
        private System.String _numeroCaixa;
        private System.String _xURLDanfe_SAT;
        private System.String _DataHoraAutorizacao_SAT;
        private System.String _Status_SAT;
        private System.String _Descricao_Status_SAT;
        /// <summary>
        /// A Byte, so it can only hold 0 to 255. It starts at 0, which is neither of the two values
        /// listed on the tpAmb property, so code that needs one of those values must assign it.
        /// </summary>
        private System.Byte _tpAmb;
        private System.String _Email_SAT;
        private System.String _codigoTesteFimAFim;
        /// <summary>
        /// A plain bool, so unlike the nullable flags it has no unset state: a new instance reports
        /// false.
        /// </summary>
        private System.Boolean _XmlAssinado;
        private System.String _CNPJ;
        private System.String _TAG_Assinar;
        private System.String _LxOrigem;
        private System.String _impDestConsumidor;
        /// <summary>
        /// The only field with an initializer, so a new instance reads 1 here rather than 0.
        /// </summary>
        private int _ExtensaoDanfe = 1;
        private System.Nullable<System.Boolean> _GeraDanfe56mm;

        /// <summary>
        /// Xml para transmissão/validação
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "xml", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Display(Name = "natOp", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String xml
        {
            // Returns the stored string unchanged. Because the property is serialized as an XML
            // attribute, any markup inside it is escaped into a single attribute value rather than
            // nested as elements.
            get
            {
                return this._xml;
            }
            // Stores any string, null included, without parsing or validating it.
            set
            {
                this._xml = value;
            }
        }

        /// <summary>
        /// Written as a child element rather than an attribute because XmlSerializer cannot emit a
        /// Nullable value as an attribute. DevolveXml, GeraDanfeHTML and GeraDanfe56mm follow the
        /// same rule.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "GeraDanfe", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Nullable<System.Boolean> GeraDanfe
        {
            get
            {
                return this._GeraDanfe;
            }
            set
            {
                this._GeraDanfe = value;
            }
        }

        /// <summary>
        /// With EmitDefaultValue true, DataContractSerializer writes a null value as an explicit
        /// nil entry instead of dropping the member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DevolveXml", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Nullable<System.Boolean> DevolveXml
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

        /// <summary>
        /// A plain Int32 with no validation; any integer, negative ones included, is stored and
        /// serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "tpDanfe", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Int32 tpDanfe
        {
            get
            {
                return this._tpDanfe;
            }
            set
            {
                this._tpDanfe = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "GeraDanfeHTML", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Nullable<System.Boolean> GeraDanfeHTML
        {
            get
            {
                return this._GeraDanfeHTML;
            }
            set
            {
                this._GeraDanfeHTML = value;
            }
        }

        /// <summary>
        /// Free-form string; no length or content rule is applied before it is stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Dados_Computador_Origem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String Dados_Computador_Origem
        {
            get
            {
                return this._Dados_Computador_Origem;
            }
            set
            {
                this._Dados_Computador_Origem = value;
            }
        }

        /// <summary>
        /// Another XML payload kept as a string. Like xml, it is written as an escaped attribute
        /// value, so it round-trips as text, not as nested elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "xmlDistribuicao_SAT", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String xmlDistribuicao_SAT
        {
            get
            {
                return this._xmlDistribuicao_SAT;
            }
            set
            {
                this._xmlDistribuicao_SAT = value;
            }
        }

        /// <summary>
        /// Typed as a string, not a number, so leading zeros in the assigned text are preserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "numeroCaixa", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String numeroCaixa
        {
            get
            {
                return this._numeroCaixa;
            }
            set
            {
                this._numeroCaixa = value;
            }
        }

        /// <summary>
        /// No URL parsing or format check; the string is stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "xURLDanfe_SAT", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String xURLDanfe_SAT
        {
            get
            {
                return this._xURLDanfe_SAT;
            }
            set
            {
                this._xURLDanfe_SAT = value;
            }
        }

        /// <summary>
        /// Stored as a string rather than a DateTime, so no date parsing or format check happens
        /// here and the text is carried exactly as assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraAutorizacao_SAT", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String DataHoraAutorizacao_SAT
        {
            get
            {
                return this._DataHoraAutorizacao_SAT;
            }
            set
            {
                this._DataHoraAutorizacao_SAT = value;
            }
        }

        /// <summary>
        /// Also a string, so any comparison against it is textual. Descricao_Status_SAT below is a
        /// separate field, and this class does nothing to keep the two consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Status_SAT", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String Status_SAT
        {
            get
            {
                return this._Status_SAT;
            }
            set
            {
                this._Status_SAT = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "Descricao_Status_SAT", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String Descricao_Status_SAT
        {
            get
            {
                return this._Descricao_Status_SAT;
            }
            set
            {
                this._Descricao_Status_SAT = value;
            }
        }

        /// <summary>
        /// Ambiente de transmissão (1 – Produção / 2 – Homologação)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "tpAmb", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Byte tpAmb
        {
            get
            {
                return this._tpAmb;
            }
            // Accepts any byte; a value outside the two listed in the summary is stored unchanged.
            set
            {
                this._tpAmb = value;
            }
        }

        /// <summary>
        /// Plain string; no address format check is made.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Email_SAT", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String Email_SAT
        {
            get
            {
                return this._Email_SAT;
            }
            set
            {
                this._Email_SAT = value;
            }
        }

        /// <summary>
        /// Free-form string, null unless assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "codigoTesteFimAFim", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String codigoTesteFimAFim
        {
            get
            {
                return this._codigoTesteFimAFim;
            }
            set
            {
                this._codigoTesteFimAFim = value;
            }
        }

        /// <summary>
        /// As a non-nullable bool it is always emitted by both serializers: false for a new
        /// instance, even if the caller never set it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "XmlAssinado", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Boolean XmlAssinado
        {
            get
            {
                return this._XmlAssinado;
            }
            set
            {
                this._XmlAssinado = value;
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and any punctuation survive; no checksum or length
        /// validation happens here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CNPJ", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String CNPJ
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

        /// <summary>
        /// Free string, null by default; this class does not cross-check it against xml or
        /// XmlAssinado.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TAG_Assinar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String TAG_Assinar
        {
            get
            {
                return this._TAG_Assinar;
            }
            set
            {
                this._TAG_Assinar = value;
            }
        }

        /// <summary>
        /// Plain string with no check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LxOrigem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String LxOrigem
        {
            get
            {
                return this._LxOrigem;
            }
            set
            {
                this._LxOrigem = value;
            }
        }

        /// <summary>
        /// Typed as a string, not a bool, so it carries whatever text the caller sets.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "impDestConsumidor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String impDestConsumidor
        {
            get
            {
                return this._impDestConsumidor;
            }
            set
            {
                this._impDestConsumidor = value;
            }
        }

        /// <summary>
        /// The setter stores any int and does not apply the DanfeExtension rule. That attribute,
        /// with its "Valor inválido" message, only has an effect when something evaluates the
        /// attributes on this object, and the initial value 1 is subject to that evaluation too.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ExtensaoDanfe", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [DanfeExtension(ErrorMessage = "Valor inválido")]
        public int ExtensaoDanfe
        {
            get
            {
                return this._ExtensaoDanfe;
            }
            set
            {
                this._ExtensaoDanfe = value;
            }
        }

        /// <summary>
        /// Its null state stays distinct from false, as with the other nullable flags.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "GeraDanfe56mm", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Nullable<System.Boolean> GeraDanfe56mm
        {
            get
            {
                return this._GeraDanfe56mm;
            }
            set
            {
                this._GeraDanfe56mm = value;
            }
        }
    }
    #endregion
}
