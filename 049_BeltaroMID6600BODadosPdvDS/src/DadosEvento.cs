/*
 * Carries the inputs of an event request as a data-contract and XML-attribute entity keyed by the
 * chNFe string: event type, timestamp text, justification and correction texts, CNPJDest,
 * environment byte, register number, protocol and a set of switches. Every property is a plain
 * field wrapper with no validation, and the class declares no constructor. Every member therefore
 * starts at its type default: null for strings and nullable types, 0 for numbers, and false for
 * bool. Nothing here checks which fields belong together for a given tpEvento.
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
    [DataContract(IsReference = false, Name = "DadosEvento")]
    public partial class DadosEvento
    {
		/// <summary>
		/// chNFe is the [Key] member; as a string it can be null, and nothing in this class rejects
		/// a null or empty key.
		/// </summary>
		private string _chNFe;
		[Key]
		[DataMember(Name = "chNFe", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "chNFe", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string chNFe
		{
		   get { return _chNFe;}
		   set { _chNFe = value;}
		}
		/// <summary>
		/// dhEvento is kept as a string, not a DateTime, so it passes through exactly as given,
		/// with no parsing or format check.
		/// </summary>
		private string _dhEvento;
		[Editable(true)]
		[Display(Name = "dhEvento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "dhEvento", EmitDefaultValue = true )]
		[XmlAttribute]
		public string dhEvento
		{
		   get { return _dhEvento;}
		   set { _dhEvento = value;}
		}
		/// <summary>
		/// xJust accepts any length of text, including null; XmlSerializer leaves a null string
		/// attribute out of its output.
		/// </summary>
		private string _xJust;
		[Display(Name = "xJust", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "xJust", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public string xJust
		{
		   get { return _xJust;}
		   set { _xJust = value;}
		}
		/// <summary>
		/// tpEvento is a plain int that reads 0 when not set; no set of allowed values is enforced
		/// here.
		/// </summary>
		private int _tpEvento;
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "tpEvento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "tpEvento", EmitDefaultValue = true )]
		public int tpEvento
		{
		   get { return _tpEvento;}
		   set { _tpEvento = value;}
		}
		/// <summary>
		/// xCorrecao, like xJust, has no length or content check and may be null.
		/// </summary>
		private string _xCorrecao;
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "xCorrecao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "xCorrecao", EmitDefaultValue = true )]
		public string xCorrecao
		{
		   get { return _xCorrecao;}
		   set { _xCorrecao = value;}
		}
		/// <summary>
		/// Unlike CardNFCe.CNPJ, CNPJDest has no getter normalization, so null stays null and
		/// XmlSerializer omits the attribute.
		/// </summary>
		private string _CNPJDest;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "CNPJDest", EmitDefaultValue = true )]
		[XmlAttribute]
		public string CNPJDest
		{
		   get { return _CNPJDest;}
		   set { _CNPJDest = value;}
		}
		private string _versao;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "versao", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public string versao
		{
		   get { return _versao;}
		   set { _versao = value;}
		}
		/// <summary>
		/// tpAmb is a byte holding 0 to 255 and reads 0 when not set, the same as in DadosConsulta.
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
		/// <summary>
		/// Gravar_Inutilizacao and the bool? switches that follow can tell an omitted value (null)
		/// from an explicit false; with EmitDefaultValue true, DataContract output keeps a null as
		/// an explicit nil element rather than dropping it.
		/// </summary>
		private bool? _Gravar_Inutilizacao;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Gravar_Inutilizacao", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public bool? Gravar_Inutilizacao
		{
		   get { return _Gravar_Inutilizacao;}
		   set { _Gravar_Inutilizacao = value;}
		}
		private string _Dados_Computador_Origem;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true )]
		[XmlAttribute]
		public string Dados_Computador_Origem
		{
		   get { return _Dados_Computador_Origem;}
		   set { _Dados_Computador_Origem = value;}
		}
		/// <summary>
		/// numeroCaixa is a short?, so it is null until set and otherwise limited to -32768 through
		/// 32767.
		/// </summary>
		private short? _numeroCaixa;
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "numeroCaixa", EmitDefaultValue = true )]
		public short? numeroCaixa
		{
		   get { return _numeroCaixa;}
		   set { _numeroCaixa = value;}
		}
		private string _Protocolo;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Protocolo", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public string Protocolo
		{
		   get { return _Protocolo;}
		   set { _Protocolo = value;}
		}
		private bool? _GeraDanfe;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "GeraDanfe", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public bool? GeraDanfe
		{
		   get { return _GeraDanfe;}
		   set { _GeraDanfe = value;}
		}
		private bool? _DevolveXml;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "DevolveXml", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public bool? DevolveXml
		{
		   get { return _DevolveXml;}
		   set { _DevolveXml = value;}
		}
		private bool? _GeraDanfeHTML;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "GeraDanfeHTML", EmitDefaultValue = true )]
		[XmlAttribute]
		public bool? GeraDanfeHTML
		{
		   get { return _GeraDanfeHTML;}
		   set { _GeraDanfeHTML = value;}
		}
		private bool? _SomenteOnline;
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "SomenteOnline", EmitDefaultValue = true )]
		public bool? SomenteOnline
		{
		   get { return _SomenteOnline;}
		   set { _SomenteOnline = value;}
		}
		/// <summary>
		/// codigoTesteFimAFim is free text with no format check and defaults to null.
		/// </summary>
		private string _codigoTesteFimAFim;
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = true )]
		[XmlAttribute]
		[Editable(true)]
		public string codigoTesteFimAFim
		{
		   get { return _codigoTesteFimAFim;}
		   set { _codigoTesteFimAFim = value;}
		}
		private bool? _permiteInutilizarContingencia;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "permiteInutilizarContingencia", EmitDefaultValue = true )]
		[XmlAttribute]
		public bool? permiteInutilizarContingencia
		{
		   get { return _permiteInutilizarContingencia;}
		   set { _permiteInutilizarContingencia = value;}
		}
		private bool? _Cancelamento_Extemporaneo;
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Cancelamento_Extemporaneo", EmitDefaultValue = true )]
		[XmlAttribute]
		public bool? Cancelamento_Extemporaneo
		{
		   get { return _Cancelamento_Extemporaneo;}
		   set { _Cancelamento_Extemporaneo = value;}
		}
		private bool? _Controle_Retorno_PDV;
		[DataMember(Name = "Controle_Retorno_PDV", EmitDefaultValue = true )]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		public bool? Controle_Retorno_PDV
		{
		   get { return _Controle_Retorno_PDV;}
		   set { _Controle_Retorno_PDV = value;}
		}
		/// <summary>
		/// The last two members are plain bool rather than bool?, so they cannot be left
		/// unspecified: a missing value reads as false and is serialized as false.
		/// </summary>
		private bool _Cancelamento_entre_Servidores;
		[XmlAttribute]
		[DataMember(Name = "Cancelamento_entre_Servidores", EmitDefaultValue = true )]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool Cancelamento_entre_Servidores
		{
		   get { return _Cancelamento_entre_Servidores;}
		   set { _Cancelamento_entre_Servidores = value;}
		}
		private bool _IndicaPDE;
		[DataMember(Name = "IndicaPDE", EmitDefaultValue = true )]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[Editable(true)]
		public bool IndicaPDE
		{
		   get { return _IndicaPDE;}
		   set { _IndicaPDE = value;}
		}
				}
}
