/*
 * Holds the parameters of an inutilizacao request as a data object that both
 * DataContractSerializer and XmlSerializer can handle, with each property written as an XML
 * attribute. Each property is a plain get/set over a private backing field, and the setters do no
 * conversion or checking. Defaults come from two places: a field initializer sets ExtensaoDanfe to
 * 1 for any constructed instance, and the boolean constructor sets serie to 1 when asked. The
 * DataAnnotations attributes describe the fields for UI and validation tooling, and they take
 * effect only where such tooling reads them.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using Beltaro.MIDe.Client.Core.Common.Helpers.Validators;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable allows formatter-based serialization. The DataContract name pins the contract
    /// name to DadosInutilizacao whatever the class namespace, and IsReference false means shared
    /// instances are written as separate copies rather than by reference id.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = @"DadosInutilizacao")]
    public class DadosInutilizacao
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor, and chaining to this(true) means
        /// objects it creates start with serie set to 1 before any attribute values are applied.
        /// </summary>
        public DadosInutilizacao() : this(true) { }

        /// <summary>
        /// This initializer runs before either constructor body, so even DadosInutilizacao(false)
        /// yields ExtensaoDanfe 1.
        /// </summary>
        private int _ExtensaoDanfe = 1;

        /// <summary>
        /// Passing false skips the serie default: new DadosInutilizacao(false) gives serie 0, while
        /// new DadosInutilizacao() gives serie 1.
        /// </summary>
        public DadosInutilizacao(bool setDefaults)
        {
            if (setDefaults)
            {
                serie = 1;
            }
        }

        private string _CNPJ;
        /// <summary>
        /// EmitDefaultValue true, here and on the other members, means a null or zero value is
        /// still written out instead of being omitted. Key marks CNPJ as the identifying member for
        /// DataAnnotations consumers.
        /// </summary>
        [DataMember(Name = @"CNPJ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CNPJ", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set
            {
                this._CNPJ = value;
            }
        }

        private int _serie;
        /// <summary>
        /// Only the boolean constructor sets this, and only when setDefaults is true.
        /// DataContractSerializer does not run constructors, so a payload without serie leaves it
        /// at 0 instead of 1.
        /// </summary>
        [DataMember(Name = @"serie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "serie", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int serie
        {
            get { return this._serie; }
            set
            {
                this._serie = value;
            }
        }

        private long _nNFIni;
        /// <summary>
        /// nNFIni and nNFFin are stored as given, and the setters impose no ordering between them,
        /// so any start-before-end rule has to be kept by whoever fills them.
        /// </summary>
        [DataMember(Name = @"nNFIni", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "nNFIni", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public long nNFIni
        {
            get { return this._nNFIni; }
            set
            {
                this._nNFIni = value;
            }
        }

        private long _nNFFin;
        [DataMember(Name = @"nNFFin", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "nNFFin", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public long nNFFin
        {
            get { return this._nNFFin; }
            set
            {
                this._nNFFin = value;
            }
        }

        private string _xJust;
        [DataMember(Name = @"xJust", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "xJust", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string xJust
        {
            get { return this._xJust; }
            set
            {
                this._xJust = value;
            }
        }

        private int _ano;
        [DataMember(Name = @"ano", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ano", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int ano
        {
            get { return this._ano; }
            set
            {
                this._ano = value;
            }
        }

        private string _versao;
        [DataMember(Name = @"versao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string versao
        {
            get { return this._versao; }
            set
            {
                this._versao = value;
            }
        }

        private byte _tpAmb;
        [DataMember(Name = @"tpAmb", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte tpAmb
        {
            get { return this._tpAmb; }
            set
            {
                this._tpAmb = value;
            }
        }

        private string _Dados_Computador_Origem;
        [DataMember(Name = @"Dados_Computador_Origem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string Dados_Computador_Origem
        {
            get { return this._Dados_Computador_Origem; }
            set
            {
                this._Dados_Computador_Origem = value;
            }
        }

        /// <summary>
        /// It is nullable so that an absent choice stays null, separate from an explicit false.
        /// </summary>
        private bool? _Inutilizar_Sequencial;
        [DataMember(Name = @"Inutilizar_Sequencial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool? Inutilizar_Sequencial
        {
            get { return this._Inutilizar_Sequencial; }
            set
            {
                this._Inutilizar_Sequencial = value;
            }
        }

        private string _codigoTesteFimAFim;
        [DataMember(Name = @"codigoTesteFimAFim", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string codigoTesteFimAFim
        {
            get { return this._codigoTesteFimAFim; }
            set
            {
                this._codigoTesteFimAFim = value;
            }
        }

        private bool? _DevolveXml;
        [DataMember(Name = @"DevolveXml", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool? DevolveXml
        {
            get { return this._DevolveXml; }
            set
            {
                this._DevolveXml = value;
            }
        }

        private bool? _Controle_Retorno_PDV;
        [DataMember(Name = @"Controle_Retorno_PDV", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool? Controle_Retorno_PDV
        {
            get { return this._Controle_Retorno_PDV; }
            set
            {
                this._Controle_Retorno_PDV = value;
            }
        }

        private string _LxOrigem;
        [DataMember(Name = @"LxOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string LxOrigem
        {
            get { return this._LxOrigem; }
            set
            {
                this._LxOrigem = value;
            }
        }

        /// <summary>
        /// DanfeExtension is a validation attribute, but the setter stores any int, so an invalid
        /// value is rejected only when DataAnnotations validation runs over the object. A
        /// DataContractSerializer payload lacking this member leaves it at 0, since the field
        /// initializer does not run on that path.
        /// </summary>
        [DataMember(Name = @"ExtensaoDanfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [DanfeExtension(ErrorMessage = "Valor inválido")]
        public int ExtensaoDanfe
        {
            get { return this._ExtensaoDanfe; }
            set
            {
                this._ExtensaoDanfe = value;
            }
        }
    }
}
