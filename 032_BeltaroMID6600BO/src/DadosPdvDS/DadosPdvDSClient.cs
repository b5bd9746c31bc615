/*
 * Defines plain serializable data holders: two small message records and six field groups, none of
 * which holds any logic, since every public property only reads and writes its own private backing
 * field. Each type carries both [Serializable] and a [DataContract] with IsReference=false.
 * DataContractSerializer therefore writes each member under its DataMember name, and an object
 * reached twice is written as a separate copy. XmlSerializer, through [XmlAttribute], writes each
 * property as an attribute of the owning element rather than as a child element. No type refers to
 * another, so callers fill and read each one on its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// O Objeto MensagemInteresse é usado na funciconalidade de Mensagem de Impressão.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="MensagemInteresse")]
	public class MensagemInteresse
	{
		/// <summary>
		/// Backing field for Codigo, null until set; the setter stores any string as given,
		/// including null or empty, with no trimming or checking.
		/// </summary>
		private string _Codigo;
		/// <summary>
		/// Backing field for Descricao, null until set and stored exactly as assigned.
		/// </summary>
		private string _Descricao;
		
		
		/// <summary>
		/// Every property in the file sets Display Order to 0 with empty Name and Description, so
		/// this attribute places no property ahead of another and supplies no label text.
		/// AutoGenerateField=true lets annotation-driven UIs generate a field for it, and
		/// Editable(true) marks it as changeable there.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="")]
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="Codigo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				this._Codigo = value;
			}
		}
		
		/// <summary>
		/// EmitDefaultValue=true makes DataContractSerializer write this member even when it is
		/// null, as a nil element, while XmlSerializer simply leaves out an attribute whose string
		/// value is null.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="")]
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="Descricao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				this._Descricao = value;
			}
		}
	}
	
	
	
	
	
	
	/// <summary>
	/// Esse Objeto é usado para exibição da informação de Mensagem de Impressão na aba de Nota Fiscal.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="MensagemImpressao")]
	public class MensagemImpressao
	{
		/// <summary>
		/// Same property name as MensagemInteresse.Codigo, but the two classes are separate
		/// contracts ("MensagemImpressao" and "MensagemInteresse"), so a value has to be copied
		/// across by assignment; neither type converts to the other.
		/// </summary>
		private string _Codigo;
		/// <summary>
		/// A bool defaulting to false, so a new instance does not ask for the message to be printed
		/// until the caller sets it; the false is still serialized because EmitDefaultValue is
		/// true.
		/// </summary>
		private System.Boolean _ImprimeMensagem;
		/// <summary>
		/// Also defaults to false and is written out even when false.
		/// </summary>
		private System.Boolean _GerarValoresItens;
		
		
		/// <summary>
		/// Código da mensagem de impressão de NF
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="")]
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="Codigo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				this._Codigo = value;
			}
		}
		
		/// <summary>
		/// Imprimir essa mensagem no cupom fiscal.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="")]
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="ImprimeMensagem", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public System.Boolean ImprimeMensagem
		{
			get
			{
				return this._ImprimeMensagem;
			}
			set
			{
				this._ImprimeMensagem = value;
			}
		}
		
		/// <summary>
		/// Nothing in the class ties this flag to ImprimeMensagem, so all four true/false
		/// combinations can be stored and serialized; any rule between them lives with the caller.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", IsSuggestion=false, EdmKey="")]
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="GerarValoresItens", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public System.Boolean GerarValoresItens
		{
			get
			{
				return this._GerarValoresItens;
			}
			set
			{
				this._GerarValoresItens = value;
			}
		}
	}
	
	
	
	
	/// <summary>
	/// From this type on, members carry no BeltaroPublicationFieldAttribute, only the Display,
	/// DataMember, XmlAttribute and Editable attributes. The contract name keeps the lower-case
	/// spelling of the class, and serialized data must match it exactly.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="detExport")]
	public class detExport
	{
		/// <summary>
		/// Held as a string, so leading zeros and any non-digit characters survive a round trip
		/// unchanged; the class does not check the format.
		/// </summary>
		private string _nDraw;
		/// <summary>
		/// String like nDraw, passed through without parsing.
		/// </summary>
		private string _nRE;
		/// <summary>
		/// String, stored as assigned; no length or checksum test is done here.
		/// </summary>
		private string _chNFe;
		/// <summary>
		/// Nullable so that "no quantity" (null) stays distinct from a quantity of 0. With
		/// EmitDefaultValue=true, DataContractSerializer writes a null here as a nil element rather
		/// than dropping it.
		/// </summary>
		private System.Nullable<double> _qExport;
		
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="nDraw", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string nDraw
		{
			get
			{
				return this._nDraw;
			}
			set
			{
				this._nDraw = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="nRE", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string nRE
		{
			get
			{
				return this._nRE;
			}
			set
			{
				this._nRE = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="chNFe", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string chNFe
		{
			get
			{
				return this._chNFe;
			}
			set
			{
				this._chNFe = value;
			}
		}
		
		/// <summary>
		/// Reading .Value on this property throws InvalidOperationException when it is null;
		/// callers should test HasValue or use GetValueOrDefault(), which yields 0.
		/// </summary>
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="qExport", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public System.Nullable<double> qExport
		{
			get
			{
				return this._qExport;
			}
			set
			{
				this._qExport = value;
			}
		}
	}
	
	
	
	/// <summary>
	/// All four amounts are non-nullable doubles, unlike the nullable numbers in detExport and
	/// Avulsa, so an amount never set reads and serializes as 0 and cannot be told apart from a
	/// real zero.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="Grupo_II")]
	public class Grupo_II
	{
		/// <summary>
		/// As a double, a decimal amount such as 0.1 is held only approximately, so adding several
		/// of these values can leave small rounding differences that show when they are compared or
		/// printed.
		/// </summary>
		private double _vBC;
		/// <summary>
		/// Defaults to 0 like the other three amounts; no sign or range check is made, so negative
		/// values are kept as given.
		/// </summary>
		private double _vDespAdu;
		private double _vII;
		/// <summary>
		/// Stored independently of the other three amounts; the class computes no total or relation
		/// between them.
		/// </summary>
		private double _vIOF;

		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="vBC", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public double vBC
		{
			get
			{
				return this._vBC;
			}
			set
			{
				this._vBC = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="vDespAdu", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public double vDespAdu
		{
			get
			{
				return this._vDespAdu;
			}
			set
			{
				this._vDespAdu = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="vII", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public double vII
		{
			get
			{
				return this._vII;
			}
			set
			{
				this._vII = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="vIOF", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public double vIOF
		{
			get
			{
				return this._vIOF;
			}
			set
			{
				this._vIOF = value;
			}
		}
	}
	
	
	
	/// <summary>
	/// Mixes strings with two nullable dates and a nullable amount. The nullable members let a
	/// caller leave dEmi, vDAR and dPag as null instead of DateTime.MinValue or 0, and that null is
	/// serialized as nil.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="Avulsa")]
	public class Avulsa
	{
		/// <summary>
		/// Kept as a string, so punctuation and leading zeros are preserved exactly as assigned; no
		/// digit-count or check-digit test is made.
		/// </summary>
		private string _CNPJ;
		private string _xOrgao;
		private string _matr;
		private string _xAgente;
		/// <summary>
		/// Free text; no phone-number format is enforced.
		/// </summary>
		private string _fone;
		/// <summary>
		/// String with no length limit enforced by the class.
		/// </summary>
		private string _UF;
		private string _nDAR;
		/// <summary>
		/// DateTime? keeps whatever Kind and time of day the caller assigns; nothing here strips
		/// the time or converts between time zones.
		/// </summary>
		private System.Nullable<DateTime> _dEmi;
		/// <summary>
		/// Nullable amount: null means "not given", distinct from 0.
		/// </summary>
		private System.Nullable<double> _vDAR;
		private string _repEmi;
		/// <summary>
		/// Same rules as dEmi: null when unset, otherwise stored with its Kind and time of day
		/// unchanged.
		/// </summary>
		private System.Nullable<DateTime> _dPag;
		
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="CNPJ", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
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
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="xOrgao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string xOrgao
		{
			get
			{
				return this._xOrgao;
			}
			set
			{
				this._xOrgao = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="matr", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string matr
		{
			get
			{
				return this._matr;
			}
			set
			{
				this._matr = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="xAgente", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string xAgente
		{
			get
			{
				return this._xAgente;
			}
			set
			{
				this._xAgente = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="fone", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string fone
		{
			get
			{
				return this._fone;
			}
			set
			{
				this._fone = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="UF", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string UF
		{
			get
			{
				return this._UF;
			}
			set
			{
				this._UF = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="nDAR", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string nDAR
		{
			get
			{
				return this._nDAR;
			}
			set
			{
				this._nDAR = value;
			}
		}
		
		/// <summary>
		/// Callers must check HasValue before using .Value, which throws InvalidOperationException
		/// on null.
		/// </summary>
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="dEmi", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public System.Nullable<DateTime> dEmi
		{
			get
			{
				return this._dEmi;
			}
			set
			{
				this._dEmi = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="vDAR", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public System.Nullable<double> vDAR
		{
			get
			{
				return this._vDAR;
			}
			set
			{
				this._vDAR = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="repEmi", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string repEmi
		{
			get
			{
				return this._repEmi;
			}
			set
			{
				this._repEmi = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="dPag", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public System.Nullable<DateTime> dPag
		{
			get
			{
				return this._dPag;
			}
			set
			{
				this._dPag = value;
			}
		}
	}
	
	
	
	/// <summary>
	/// The largest holder, with string members for text and coded values and int members for
	/// numeric codes. Its eight int members (tpOp, tpVeic, espVeic, condVeic, cMod, cCorDENATRAN,
	/// lota, tpRest) are not nullable, so 0 is both their unset value and a value that gets
	/// serialized.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="VeicProd")]
	public class VeicProd
	{
		/// <summary>
		/// An int defaulting to 0; any int is accepted, with no check against a list of allowed
		/// codes.
		/// </summary>
		private int _tpOp;
		/// <summary>
		/// String stored exactly as assigned; no length or character check.
		/// </summary>
		private string _chassi;
		private string _cCor;
		private string _xCor;
		private string _pot;
		private string _cilin;
		/// <summary>
		/// Weights are kept as text, not numbers, so the class neither parses them nor fixes a
		/// decimal separator; the caller's string is passed through unchanged.
		/// </summary>
		private string _pesoL;
		/// <summary>
		/// Same handling as pesoL.
		/// </summary>
		private string _pesoB;
		/// <summary>
		/// Same member name as Arma.nSerie, but the two are separate fields in separate contracts.
		/// </summary>
		private string _nSerie;
		private string _tpComb;
		private string _nMotor;
		private string _CMT;
		private string _dist;
		/// <summary>
		/// Years are strings here, so "2020" and "20" are both accepted as given.
		/// </summary>
		private string _anoMod;
		private string _anoFab;
		private string _tpPint;
		/// <summary>
		/// Int defaulting to 0, written out even when never set.
		/// </summary>
		private int _tpVeic;
		private int _espVeic;
		/// <summary>
		/// String; the class does not check its length or characters.
		/// </summary>
		private string _VIN;
		private int _condVeic;
		private int _cMod;
		private int _cCorDENATRAN;
		/// <summary>
		/// Int defaulting to 0; negative values are stored as given.
		/// </summary>
		private int _lota;
		private int _tpRest;
		
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="tpOp", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int tpOp
		{
			get
			{
				return this._tpOp;
			}
			set
			{
				this._tpOp = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="chassi", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string chassi
		{
			get
			{
				return this._chassi;
			}
			set
			{
				this._chassi = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="cCor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string cCor
		{
			get
			{
				return this._cCor;
			}
			set
			{
				this._cCor = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="xCor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string xCor
		{
			get
			{
				return this._xCor;
			}
			set
			{
				this._xCor = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="pot", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string pot
		{
			get
			{
				return this._pot;
			}
			set
			{
				this._pot = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="cilin", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string cilin
		{
			get
			{
				return this._cilin;
			}
			set
			{
				this._cilin = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="pesoL", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string pesoL
		{
			get
			{
				return this._pesoL;
			}
			set
			{
				this._pesoL = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="pesoB", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string pesoB
		{
			get
			{
				return this._pesoB;
			}
			set
			{
				this._pesoB = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="nSerie", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string nSerie
		{
			get
			{
				return this._nSerie;
			}
			set
			{
				this._nSerie = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="tpComb", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string tpComb
		{
			get
			{
				return this._tpComb;
			}
			set
			{
				this._tpComb = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="nMotor", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string nMotor
		{
			get
			{
				return this._nMotor;
			}
			set
			{
				this._nMotor = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="CMT", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string CMT
		{
			get
			{
				return this._CMT;
			}
			set
			{
				this._CMT = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="dist", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string dist
		{
			get
			{
				return this._dist;
			}
			set
			{
				this._dist = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="anoMod", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string anoMod
		{
			get
			{
				return this._anoMod;
			}
			set
			{
				this._anoMod = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="anoFab", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string anoFab
		{
			get
			{
				return this._anoFab;
			}
			set
			{
				this._anoFab = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="tpPint", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string tpPint
		{
			get
			{
				return this._tpPint;
			}
			set
			{
				this._tpPint = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="tpVeic", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int tpVeic
		{
			get
			{
				return this._tpVeic;
			}
			set
			{
				this._tpVeic = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="espVeic", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int espVeic
		{
			get
			{
				return this._espVeic;
			}
			set
			{
				this._espVeic = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="VIN", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string VIN
		{
			get
			{
				return this._VIN;
			}
			set
			{
				this._VIN = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="condVeic", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int condVeic
		{
			get
			{
				return this._condVeic;
			}
			set
			{
				this._condVeic = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="cMod", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int cMod
		{
			get
			{
				return this._cMod;
			}
			set
			{
				this._cMod = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="cCorDENATRAN", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int cCorDENATRAN
		{
			get
			{
				return this._cCorDENATRAN;
			}
			set
			{
				this._cCorDENATRAN = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="lota", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int lota
		{
			get
			{
				return this._lota;
			}
			set
			{
				this._lota = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="tpRest", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int tpRest
		{
			get
			{
				return this._tpRest;
			}
			set
			{
				this._tpRest = value;
			}
		}
	}
	
	
	
	/// <summary>
	/// tpArma is an int that defaults to 0, and the other three members are strings that default to
	/// null, so an empty instance serializes a 0 and three nils.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="Arma")]
	public class Arma
	{
		/// <summary>
		/// Any int is accepted; the class holds no list of valid codes.
		/// </summary>
		private int _tpArma;
		private string _nSerie;
		private string _nCano;
		/// <summary>
		/// Free text, stored unchanged.
		/// </summary>
		private string _descr;
		
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="tpArma", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public int tpArma
		{
			get
			{
				return this._tpArma;
			}
			set
			{
				this._tpArma = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="nSerie", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string nSerie
		{
			get
			{
				return this._nSerie;
			}
			set
			{
				this._nSerie = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="nCano", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string nCano
		{
			get
			{
				return this._nCano;
			}
			set
			{
				this._nCano = value;
			}
		}
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="descr", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string descr
		{
			get
			{
				return this._descr;
			}
			set
			{
				this._descr = value;
			}
		}
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// Holds only strings, all null until set; no member is required by the class itself.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="Exporta")]
	public class Exporta
	{
		/// <summary>
		/// String stored as assigned, with no check against a set of allowed values.
		/// </summary>
		private string _UFSaidaPais;
		private string _xLocExporta;
		private string _xLocDespacho;
		
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="UFSaidaPais", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string UFSaidaPais
		{
			get
			{
				return this._UFSaidaPais;
			}
			set
			{
				this._UFSaidaPais = value;
			}
		}
		
		/// <summary>
		/// Free text, passed through unchanged.
		/// </summary>
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="xLocExporta", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string xLocExporta
		{
			get
			{
				return this._xLocExporta;
			}
			set
			{
				this._xLocExporta = value;
			}
		}
		
		/// <summary>
		/// Free text; like the other members, null is written as nil by DataContractSerializer and
		/// left out by XmlSerializer.
		/// </summary>
		[Display(Name="", Description="", ResourceType=null, Order=0, AutoGenerateField=true, GroupName="")]
		[DataMember(Name="xLocDespacho", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		public string xLocDespacho
		{
			get
			{
				return this._xLocDespacho;
			}
			set
			{
				this._xLocDespacho = value;
			}
		}
	}
}
