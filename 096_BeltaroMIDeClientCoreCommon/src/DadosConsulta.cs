/*
 * Carries the parameters of one query as a bag of properties read by two serializers. The data
 * contract attributes drive DataContractSerializer. The Xml attributes drive XmlSerializer, which
 * writes strings and non-nullable scalars as attributes and nullable values as elements. The
 * parameterless constructor delegates to the bool one, which turns on
 * Consulta_Processo_Incompleto, and a field initializer sets ExtensaoDanfe to 1; all other members
 * start at their type defaults. Each property only reads and writes a private backing field, with
 * no validation or cross-field rule.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable lets formatter-based serialization copy the private fields. IsReference = false
    /// makes the data contract write objects by value, so a HistoricoConsulta shared by two
    /// instances is written twice, and a reference cycle cannot be serialized.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "DadosConsulta")]
    public class DadosConsulta
    {
        #region Constructors

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. Because it goes through
        /// this(true), an object created here or by XmlSerializer while reading starts with
        /// Consulta_Processo_Incompleto true, and XML that omits that attribute keeps true.
        /// </summary>
        public DadosConsulta() : this(true)
        {
        }

        /// <summary>
        /// With setDefaults false, every bool stays false, while ExtensaoDanfe is still 1 because
        /// its field initializer runs before this body. DataContractSerializer runs neither
        /// constructors nor field initializers, so a data contract payload lacking
        /// Consulta_Processo_Incompleto or ExtensaoDanfe leaves them false and 0.
        /// </summary>
        public DadosConsulta(bool setDefaults)
        {
            if (setDefaults)
            {
                Consulta_Processo_Incompleto = true;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Every non-nullable scalar property is an XmlAttribute, so only simple types can carry these
        /// attributes; complex members such as HistoricoConsulta carry no XmlAttribute.
        /// </summary>
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public string CNPJ { get => _CNPJ; set => _CNPJ = value; }

        /// <summary>
        /// Each DataMember Name fixes the data contract name apart from the property name, but
        /// XmlSerializer uses the property name, so renaming a property changes only the XML
        /// output. EmitDefaultValue = true means false, 0 and null are still written. Every Display
        /// attribute shares Order 0, so Order sets no sequence among the members.
        /// </summary>
        [DataMember(Name = "Consulta_entre_Servidores", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool Consulta_entre_Servidores { get => _Consulta_entre_Servidores; set => _Consulta_entre_Servidores = value; }

        [DataMember(Name = "Consulta_Processo_Incompleto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool Consulta_Processo_Incompleto
        {
            get => _Consulta_Processo_Incompleto;
            set => _Consulta_Processo_Incompleto = value;
        }

        [DataMember(Name = "Consulta_URL_Cancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool Consulta_URL_Cancelamento
        {
            get => _Consulta_URL_Cancelamento;
            set => _Consulta_URL_Cancelamento = value;
        }

        [DataMember(Name = "ConsultaExterna", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool ConsultaExterna { get => _ConsultaExterna; set => _ConsultaExterna = value; }

        /// <summary>
        /// With XmlElement(IsNullable = true), a null value is written as an element marked xsi:nil
        /// instead of being left out. The element is therefore always present in the output, and
        /// reading a nil element gives null.
        /// </summary>
        [DataMember(Name = "ConsultaSefaz", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool? ConsultaSefaz { get => _ConsultaSefaz; set => _ConsultaSefaz = value; }

        [DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public string Dados_Computador_Origem { get => _Dados_Computador_Origem; set => _Dados_Computador_Origem = value; }

        [DataMember(Name = "DevolveXml", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool? DevolveXml { get => _DevolveXml; set => _DevolveXml = value; }

        /// <summary>
        /// Has no DataMember, so the data contract leaves it out. XmlSerializer still writes it as
        /// an element because it is a public read/write property. Unlike RetornoSat, nothing here
        /// creates it, so it is null until set.
        /// </summary>
        public DanfeParams DanfeParams { get; set; }

        /// <summary>
        /// Declared apart from the other backing fields; its initializer gives ExtensaoDanfe a
        /// default of 1 whenever a constructor runs.
        /// </summary>
        private int _extensaoDanfe = 1;

        [DataMember(Name = "ExtensaoDanfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public int ExtensaoDanfe { get => _extensaoDanfe; set => _extensaoDanfe = value; }

        /// <summary>
        /// GeraDanfe, GeraDanfe56mm and GeraDanfeHTML are independent nullable flags. The class
        /// enforces no relation among them, so any combination is accepted, including all null.
        /// </summary>
        [DataMember(Name = "GeraDanfe", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
            AutoGenerateField = true)]
        [Editable(true)]
        public bool? GeraDanfe { get => _GeraDanfe; set => _GeraDanfe = value; }

        [DataMember(Name = "GeraDanfe56mm", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
            AutoGenerateField = true)]
        [Editable(true)]
        public bool? GeraDanfe56mm { get => _GeraDanfe56mm; set => _GeraDanfe56mm = value; }

        [DataMember(Name = "GeraDanfeHTML", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool? GeraDanfeHTML { get => _GeraDanfeHTML; set => _GeraDanfeHTML = value; }

        /// <summary>
        /// Complex type with a DataMember only, so XmlSerializer writes it as a child element named
        /// after the property; it is null unless a caller assigns it.
        /// </summary>
        [DataMember(Name = "HistoricoConsulta", EmitDefaultValue = true)]
        public HistoricoConsulta HistoricoConsulta { get => _HistoricoConsulta; set => _HistoricoConsulta = value; }

        /// <summary>
        /// Unlike nNF, this 64-bit id can be null to mean no value was given.
        /// </summary>
        [DataMember(Name = "IdNota", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public long? IdNota { get => _IdNota; set => _IdNota = value; }

        [DataMember(Name = "impDestConsumidor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public string impDestConsumidor { get => _impDestConsumidor; set => _impDestConsumidor = value; }

        [DataMember(Name = "IndicaPDE", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool IndicaPDE { get => _IndicaPDE; set => _IndicaPDE = value; }

        [DataMember(Name = "LxOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public string LxOrigem { get => _LxOrigem; set => _LxOrigem = value; }

        /// <summary>
        /// [Key] marks nNF as the identifying member for tools that read data annotations. Nothing
        /// in this class checks uniqueness, and as a non-nullable long it defaults to 0.
        /// </summary>
        [DataMember(Name = "nNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        [Key]
        public long nNF { get => _nNF; set => _nNF = value; }

        [DataMember(Name = "Protocolo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public string Protocolo { get => _Protocolo; set => _Protocolo = value; }

        [DataMember(Name = "serie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public int serie { get => _serie; set => _serie = value; }

        [DataMember(Name = "serieSAT", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public int serieSAT { get => _serieSAT; set => _serieSAT = value; }

        [DataMember(Name = "Somente_Consulta", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public bool? Somente_Consulta { get => _Somente_Consulta; set => _Somente_Consulta = value; }

        /// <summary>
        /// As a byte it holds only 0 through 255. Assigning a larger int needs an explicit cast
        /// that truncates, for example (byte)257 gives 1 in an unchecked context.
        /// </summary>
        [DataMember(Name = "tpAmb", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public byte tpAmb { get => _tpAmb; set => _tpAmb = value; }

        [DataMember(Name = "tpDanfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public int tpDanfe { get => _tpDanfe; set => _tpDanfe = value; }

        /// <summary>
        /// When this string is null, XmlSerializer omits the attribute, while the data contract
        /// writes it as nil because EmitDefaultValue is true.
        /// </summary>
        [DataMember(Name = "versao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(
            Name = "",
            Description = "",
            Order = 0,
            GroupName = "",
			AutoGenerateField = true)]
        [Editable(true)]
        public string versao { get => _versao; set => _versao = value; }

        #endregion

        #region private Fields
        /// <summary>
        /// These fields have no initializers, so each starts at its type default: null for strings,
        /// bool? and references, false for bools, 0 for numbers. Under [Serializable], these
        /// private field names rather than the property names make up the state that
        /// formatter-based serialization stores.
        /// </summary>
        private string _CNPJ;
        private bool? _ConsultaSefaz;
        private string _Dados_Computador_Origem;
        private bool _Consulta_entre_Servidores;
        private bool _Consulta_Processo_Incompleto;
        private bool _Consulta_URL_Cancelamento;
        private bool _ConsultaExterna;
        private bool? _DevolveXml;
        private bool? _GeraDanfe;
        private bool? _GeraDanfe56mm;
        private bool? _GeraDanfeHTML;
        private HistoricoConsulta _HistoricoConsulta;
        private long? _IdNota;
        private string _impDestConsumidor;
        private bool _IndicaPDE;
        private string _LxOrigem;
        private long _nNF;
        private string _Protocolo;
        private int _serie;
        private int _serieSAT;
        private bool? _Somente_Consulta;
        private byte _tpAmb;
        private int _tpDanfe;
        private string _versao;

        #endregion
    }
}
