/*
 * Carries the inputs and results of one fiscal document exchange at a point of sale as a plain
 * data object. It holds the document XML, flags for DANFE output and for returning the transmitted
 * XML, the DANFE layout type and an environment byte. It also holds the SAT return fields: status,
 * description, authorization time, query URL, distribution XML, e-mail and end-to-end test code.
 * Every property only reads and writes its private backing field, so nothing is checked or
 * converted on set. The attributes let one instance travel through DataContractSerializer,
 * XmlSerializer and field-based [Serializable] serialization, and describe each member to
 * DataAnnotations-driven editors.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// [Serializable] works on the private backing fields, while DataContract and XmlSerializer go
	/// through the public properties, so renaming a field or a DataMember Name affects a different
	/// format in each case. IsReference=false means an instance reached twice is written out twice
	/// instead of by reference.
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="DadosXml")]
	public class DadosXml
	{
		#region Fields
		private string _xml;
		/// <summary>
		/// xml is the only member marked [Key], so DataAnnotations consumers treat it as the
		/// record's identity. Because it is an XML attribute, any markup in the text is escaped
		/// when XmlSerializer writes it.
		/// </summary>
		[Editable(true), Display(Name="natOp", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key]
		[DataMember(Name="xml", EmitDefaultValue=true)]
		[XmlAttribute]

		public string xml {
			get {
				return _xml;
			}
			set {
				_xml = value;
			}
		}
		
		private System.Nullable<bool> _GeraDanfe;
		/// <summary>
		/// The nullable flags are XmlElement rather than XmlAttribute because XmlSerializer cannot
		/// map Nullable&lt;T&gt; to an attribute. As elements, null, true and false stay three
		/// distinct states, and EmitDefaultValue=true makes the data contract output carry the null
		/// as well.
		/// </summary>
		[Editable(true), Display(Name="Gerar (True) ou não gerar (False) DANFE (caso verdadeiro , será gerado um XML $DANFE e um PDF DANFE, e o PDF estará disponível na classe de dados xDanfe)", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="GeraDanfe", EmitDefaultValue=true)]
		[XmlElement]

		public System.Nullable<bool> GeraDanfe {
			get {
				return _GeraDanfe;
			}
			set {
				_GeraDanfe = value;
			}
		}
		
		private System.Nullable<bool> _DevolveXml;
		[Editable(true), Display(Name="Devolve (True) ou não devolve (False) o XML transmitido e a resposta da SEFAZ", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="DevolveXml", EmitDefaultValue=true)]
		[XmlElement]

		public System.Nullable<bool> DevolveXml {
			get {
				return _DevolveXml;
			}
			set {
				_DevolveXml = value;
			}
		}
		
		/// <summary>
		/// Nothing limits this to the values listed in the display text. An untouched instance
		/// holds 0, and because a non-nullable attribute is always written, XmlSerializer emits
		/// tpDanfe="0" in that case.
		/// </summary>
		private int _tpDanfe;
		[Editable(true), Display(Name="Tipo do DANFE 1 - Retrato, 2 - Paisagem, 3 - Simplificado, 4 – NFC-e, 5 – 1/3 da página. '&I [1, 2, 3, 4, 5]'", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="tpDanfe", EmitDefaultValue=true)]
		[XmlAttribute]

		public int tpDanfe {
			get {
				return _tpDanfe;
			}
			set {
				_tpDanfe = value;
			}
		}
		
		private System.Nullable<bool> _GeraDanfeHTML;
		[Editable(true), Display(Name="Se o HTML do DANFE será gerado (somente com Browser instalado) - Salvo diretamente no mesmo caminho do XML do $NFE e pode-ser carregado direto com algum browser", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="GeraDanfeHTML", EmitDefaultValue=true)]
		[XmlElement]

		public System.Nullable<bool> GeraDanfeHTML {
			get {
				return _GeraDanfeHTML;
			}
			set {
				_GeraDanfeHTML = value;
			}
		}
		
		/// <summary>
		/// String attributes left null are omitted from XmlSerializer output, while the data
		/// contract output still writes them because EmitDefaultValue is true.
		/// </summary>
		private string _Dados_Computador_Origem;
		[Editable(true), Display(Name="A string dos dados adicionais do computador origem", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Dados_Computador_Origem", EmitDefaultValue=true)]
		[XmlAttribute]

		public string Dados_Computador_Origem {
			get {
				return _Dados_Computador_Origem;
			}
			set {
				_Dados_Computador_Origem = value;
			}
		}
		
		/// <summary>
		/// The display text ties this value to Status_SAT having been sent, but the setter accepts
		/// it regardless of Status_SAT.
		/// </summary>
		private string _xmlDistribuicao_SAT;
		[Editable(true), Display(Name="O XML de distribuição do SAT, somente preencher caso a informação Status_SAT tenha sido enviada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="xmlDistribuicao_SAT", EmitDefaultValue=true)]
		[XmlAttribute]

		public string xmlDistribuicao_SAT {
			get {
				return _xmlDistribuicao_SAT;
			}
			set {
				_xmlDistribuicao_SAT = value;
			}
		}
		
		private string _numeroCaixa;
		[Editable(true), Display(Name="Número do (PDV) que deseja ver o número de série do valor do SAT atualmente, desde que o mesmo, esteja ativo e instalado para integração.", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="numeroCaixa", EmitDefaultValue=true)]
		[XmlAttribute]

		public string numeroCaixa {
			get {
				return _numeroCaixa;
			}
			set {
				_numeroCaixa = value;
			}
		}
		
		private string _xURLDanfe_SAT;
		[Editable(true), Display(Name="A string da URL de consulta do Danfe do SAT (Caso o campo Status SAT esteja preenchido, somente no caso de retorno de NFC-e Autorizada)", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="xURLDanfe_SAT", EmitDefaultValue=true)]
		[XmlAttribute]

		public string xURLDanfe_SAT {
			get {
				return _xURLDanfe_SAT;
			}
			set {
				_xURLDanfe_SAT = value;
			}
		}

		/// <summary>
		/// Kept as a string, so the authorization date and time pass through unparsed, in whatever
		/// format the producer wrote.
		/// </summary>
		private string _DataHoraAutorizacao_SAT;
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataHoraAutorizacao_SAT", EmitDefaultValue = true)]
        [XmlAttribute]

        public string DataHoraAutorizacao_SAT
        {
			get {
				return _DataHoraAutorizacao_SAT;
			}
			set {
				_DataHoraAutorizacao_SAT = value;
			}
		}
		
		private string _Status_SAT;
		[Editable(true), Display(Name="Status do retorno do SAT", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Status_SAT", EmitDefaultValue=true)]
		[XmlAttribute]

		public string Status_SAT {
			get {
				return _Status_SAT;
			}
			set {
				_Status_SAT = value;
			}
		}
		
		private string _Descricao_Status_SAT;
		[Editable(true), Display(Name="Descrição do status da rotina do SAT", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Descricao_Status_SAT", EmitDefaultValue=true)]
		[XmlAttribute]

		public string Descricao_Status_SAT {
			get {
				return _Descricao_Status_SAT;
			}
			set {
				_Descricao_Status_SAT = value;
			}
		}

		/// <summary>
		/// As a byte, tpAmb only holds 0 to 255. A larger number in incoming XML, such as 300,
		/// makes deserialization fail instead of being truncated.
		/// </summary>
		private byte _tpAmb;
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "tpAmb", EmitDefaultValue = true)]
        [XmlAttribute]

        public byte tpAmb
        {
			get {
				return _tpAmb;
			}
			set {
				_tpAmb = value;
			}
		}
		
		private string _Email_SAT;
		[Editable(true), Display(Name="Email que receberá o XML da transação no caso do SAT", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="Email_SAT", EmitDefaultValue=true)]
		[XmlAttribute]

		public string Email_SAT {
			get {
				return _Email_SAT;
			}
			set {
				_Email_SAT = value;
			}
		}
		
		private string _codigoTesteFimAFim;
		[Editable(true), Display(Name="Código para teste fim-a-fim do SAT, para que a distribuidora valide o produto atual instalado no PDV e confirme se a informação foi enviada.", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="codigoTesteFimAFim", EmitDefaultValue=true)]
		[XmlAttribute]

		public string codigoTesteFimAFim {
			get {
				return _codigoTesteFimAFim;
			}
			set {
				_codigoTesteFimAFim = value;
			}
		}
		
		/// <summary>
		/// Unlike the nullable flags above, this is a plain bool. Input that omits it leaves false,
		/// so there is no "not specified" state, and the attribute is always written.
		/// </summary>
		private bool _XmlAssinado;
		[Editable(true), Display(Name="Se o xml de retorno deverá estar assinado ou não", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="XmlAssinado", EmitDefaultValue=true)]
		[XmlAttribute]

		public bool XmlAssinado {
			get {
				return _XmlAssinado;
			}
			set {
				_XmlAssinado = value;
			}
		}
		
		#endregion
	}

}
