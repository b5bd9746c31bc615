/*
 * Carries the parameters of a query as a data-contract and XML-attribute entity keyed by nNF:
 * identifiers such as serie, CNPJ and IdNota, a set of switches, and a nested HistoricoConsulta.
 * Properties are plain field wrappers with no validation. Tri-state switches use bool? so that
 * null can mean not supplied, while the remaining flags are plain bool and default to false. The
 * only behaviour lives in the constructors, which set Consulta_Processo_Incompleto to true unless
 * the caller passes false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6600.BO;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable]
    [DataContract(IsReference = false, Name = "DadosConsulta")]
    public partial class DadosConsulta
    {
		/// <summary>
		/// nNF is the [Key] member and a long, so it holds values beyond int range; no range check
		/// is made, and zero or negative numbers pass through unchanged.
		/// </summary>
		private long _nNF;
		[Key]
		[DataMember(Name = "nNF", EmitDefaultValue = true )]
		[XmlAttribute]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public long nNF
		{
		   get { return _nNF;}
		   set { _nNF = value;}
		}
		private int _serie;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "serie", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public int serie
		{
		   get { return _serie;}
		   set { _serie = value;}
		}
		private string _CNPJ;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(Name = "CNPJ", EmitDefaultValue = true )]
		public string CNPJ
		{
		   get { return _CNPJ;}
		   set { _CNPJ = value;}
		}
		/// <summary>
		/// Nullable so three states travel: null when not supplied, true or false when set;
		/// DevolveXml, GeraDanfe, GeraDanfeHTML, ConsultaSefaz and Somente_Consulta all follow this
		/// pattern, and with EmitDefaultValue set a null is still written to DataContract output as
		/// a nil element.
		/// </summary>
		private bool? _DevolveXml;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "DevolveXml", EmitDefaultValue = true )]
		[XmlAttribute]
		public bool? DevolveXml
		{
		   get { return _DevolveXml;}
		   set { _DevolveXml = value;}
		}
		private bool? _GeraDanfe;
		[XmlAttribute]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[DataMember(Name = "GeraDanfe", EmitDefaultValue = true )]
		public bool? GeraDanfe
		{
		   get { return _GeraDanfe;}
		   set { _GeraDanfe = value;}
		}
		private string _versao;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[DataMember(Name = "versao", EmitDefaultValue = true )]
		[XmlAttribute]
		public string versao
		{
		   get { return _versao;}
		   set { _versao = value;}
		}
		/// <summary>
		/// tpAmb is a byte, so only 0 through 255 can be stored; assigning an int needs an explicit
		/// cast, which in an unchecked context keeps only the low 8 bits (256 becomes 0).
		/// </summary>
		private byte _tpAmb;
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "tpAmb", EmitDefaultValue = true )]
		public byte tpAmb
		{
		   get { return _tpAmb;}
		   set { _tpAmb = value;}
		}
		private int _tpDanfe;
		[DataMember(Name = "tpDanfe", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int tpDanfe
		{
		   get { return _tpDanfe;}
		   set { _tpDanfe = value;}
		}
		private bool? _GeraDanfeHTML;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "GeraDanfeHTML", EmitDefaultValue = true )]
		[Editable(true)]
		[XmlAttribute]
		public bool? GeraDanfeHTML
		{
		   get { return _GeraDanfeHTML;}
		   set { _GeraDanfeHTML = value;}
		}
		private bool? _ConsultaSefaz;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "ConsultaSefaz", EmitDefaultValue = true )]
		[Editable(true)]
		[XmlAttribute]
		public bool? ConsultaSefaz
		{
		   get { return _ConsultaSefaz;}
		   set { _ConsultaSefaz = value;}
		}
		private bool? _Somente_Consulta;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(Name = "Somente_Consulta", EmitDefaultValue = true )]
		[Editable(true)]
		public bool? Somente_Consulta
		{
		   get { return _Somente_Consulta;}
		   set { _Somente_Consulta = value;}
		}
		private string _Dados_Computador_Origem;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true )]
		public string Dados_Computador_Origem
		{
		   get { return _Dados_Computador_Origem;}
		   set { _Dados_Computador_Origem = value;}
		}
		private string _Protocolo;
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Protocolo", EmitDefaultValue = true )]
		public string Protocolo
		{
		   get { return _Protocolo;}
		   set { _Protocolo = value;}
		}
		/// <summary>
		/// IdNota stays null until assigned, unlike serie and serieSAT, which are plain ints and
		/// read 0 when not set.
		/// </summary>
		private int? _IdNota;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(Name = "IdNota", EmitDefaultValue = true )]
		public int? IdNota
		{
		   get { return _IdNota;}
		   set { _IdNota = value;}
		}
		/// <summary>
		/// The five flags from ConsultaExterna through Consulta_Processo_Incompleto are plain bool:
		/// without a value they are false, and because EmitDefaultValue is true,
		/// DataContractSerializer still writes that false.
		/// </summary>
		private bool _ConsultaExterna;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "ConsultaExterna", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public bool ConsultaExterna
		{
		   get { return _ConsultaExterna;}
		   set { _ConsultaExterna = value;}
		}
		private bool _Consulta_entre_Servidores;
		[XmlAttribute]
		[DataMember(Name = "Consulta_entre_Servidores", EmitDefaultValue = true )]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public bool Consulta_entre_Servidores
		{
		   get { return _Consulta_entre_Servidores;}
		   set { _Consulta_entre_Servidores = value;}
		}
		private bool _IndicaPDE;
		[DataMember(Name = "IndicaPDE", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaPDE
		{
		   get { return _IndicaPDE;}
		   set { _IndicaPDE = value;}
		}
		private bool _Consulta_URL_Cancelamento;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Consulta_URL_Cancelamento", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public bool Consulta_URL_Cancelamento
		{
		   get { return _Consulta_URL_Cancelamento;}
		   set { _Consulta_URL_Cancelamento = value;}
		}
		private bool _Consulta_Processo_Incompleto;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(Name = "Consulta_Processo_Incompleto", EmitDefaultValue = true )]
		public bool Consulta_Processo_Incompleto
		{
		   get { return _Consulta_Processo_Incompleto;}
		   set { _Consulta_Processo_Incompleto = value;}
		}
		private int _serieSAT;
		[Editable(true)]
		[DataMember(Name = "serieSAT", EmitDefaultValue = true )]
		[XmlAttribute]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int serieSAT
		{
		   get { return _serieSAT;}
		   set { _serieSAT = value;}
		}
		/// <summary>
		/// HistoricoConsulta carries neither [XmlAttribute] nor the Display and Editable
		/// attributes, so XmlSerializer writes it as a child element; it stays null unless
		/// assigned, because no constructor creates it.
		/// </summary>
		private HistoricoConsulta _HistoricoConsulta;
		[DataMember(Name = "HistoricoConsulta", EmitDefaultValue = true )]
        public HistoricoConsulta HistoricoConsulta
		{
		   get { return _HistoricoConsulta;}
		   set { _HistoricoConsulta = value;}
		}
				
		/// <summary>
		/// The parameterless constructor delegates to the boolean one with true, so new
		/// DadosConsulta() starts with Consulta_Processo_Incompleto = true while every other member
		/// keeps its type default.
		/// </summary>
		public DadosConsulta() : this(true) {}
		public DadosConsulta(bool setDefaults)
        {
            // Passing false skips all defaults, leaving Consulta_Processo_Incompleto false.
            // DataContractSerializer creates instances without running constructors, so a message
            // lacking that member deserializes to false. XmlSerializer uses the public
            // parameterless constructor, so when the attribute is absent there, the value stays
            // true.
            if (setDefaults)
            {
                Consulta_Processo_Incompleto = true;
            }
        }
    }
}
