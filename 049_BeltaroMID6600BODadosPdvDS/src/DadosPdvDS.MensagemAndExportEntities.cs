/*
 * Defines five serializable data shapes: two change-tracked entities built on Entity, and three
 * plain property bags with no base class. On the entities, every data setter compares the new
 * value with the stored one. Only when they differ does it call ValidateProperty, raise a changing
 * notification, store the value and raise a changed notification, in that order. Each entity also
 * holds one VisualStateRule per data field; these raise only RaisePropertyChanged and are left out
 * of XML and data-contract output. The three bags store whatever is assigned, with no validation
 * or events, and are written as data contracts and XML attributes.
 */
using System;
using System.ServiceModel;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Entity with two required string fields. Its primary key is declared as the base entity's
	/// EntityUniqueKey, not Codigo, and the view is declared not updatable.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="MensagemInteresse")]
	[BeltaroPublicationView(PrimaryKeys="MensagemInteresse.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MensagemInteresse];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	public class MensagemInteresse: Entity
	{
		/// <summary>
		/// Backing fields start as null, so a new instance holds null in both data fields until a
		/// setter runs, even though the data members are marked required.
		/// </summary>
		private string _Codigo;		
		private string _Descricao;		
		/// <summary>
		/// Display state is kept apart from the data fields. Changing it raises only a
		/// property-changed notification, never the data-member pair, and it is not serialized.
		/// </summary>
		private VisualStateRule _CodigoStateRule;		
		private VisualStateRule _DescricaoStateRule;		
		
		/// <summary>
		/// IsRequired on the data member means a data-contract payload without Codigo fails to
		/// deserialize, and EmitDefaultValue writes the member even when it is null.
		/// </summary>
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[Editable(true)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[DataMember(IsRequired=true, Name="Codigo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public
		 string Codigo
		{
			get
			{
				return _Codigo;
			}
			set
			{
				// String != compares by value, so assigning an equal string, or null over null,
				// returns early with no validation and no events.
				if ((_Codigo != value))
				{
					// Validation sees the incoming value before anything changes. The changing
					// event is then raised while _Codigo still holds the old value, and the
					// changed event after the new one is stored. Moving the assignment ahead of
					// the changing event would show listeners the new value in both events.
					ValidateProperty("Codigo", value);
					RaiseDataMemberChanging("Codigo");
					_Codigo = value;
					RaiseDataMemberChanged("Codigo");
				}
			}
		}		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[DataMember(IsRequired=true, Name="Descricao", EmitDefaultValue=true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public
		 string Descricao
		{
			get
			{
				return _Descricao;
			}
			set
			{
				// This setter uses the same guard and order as Codigo. For example, setting
				// Descricao from "A" to "B" validates "B", raises changing with "A" still stored,
				// stores "B", then raises changed.
				if ((_Descricao != value))
				{
					ValidateProperty("Descricao", value);
					RaiseDataMemberChanging("Descricao");
					_Descricao = value;
					RaiseDataMemberChanged("Descricao");
				}
			}
		}
		/// <summary>
		/// Both hooks have empty bodies, so whatever calls them gets no side effect from this
		/// class.
		/// </summary>
		public void OnAfterAdd(){}
		public void OnBeforeDelete(){}
		
		
		/// <summary>
		/// Always returns null and has no setter, so this entity supplies no business context
		/// control and callers must cope with null.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}		
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoStateRule
		{
			get
			{
				return _CodigoStateRule;
			}
			set
			{
				// Assigning the rule already held raises nothing. A different rule goes through
				// RaisePropertyChanged rather than the changing/changed pair used by the data
				// setters.
				if ((_CodigoStateRule != value))
				{
					_CodigoStateRule = value;
					RaisePropertyChanged("CodigoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescricaoStateRule
		{
			get
			{
				return _DescricaoStateRule;
			}
			set
			{
				if ((_DescricaoStateRule != value))
				{
					_DescricaoStateRule = value;
					RaisePropertyChanged("DescricaoStateRule");
				}
			}
		}
	}
	
	/// <summary>
	/// Entity pairing a required code with two flags, built the same way as MensagemInteresse. It
	/// has the same key declaration through EntityUniqueKey, the same guarded setters and one state
	/// rule per field.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="MensagemImpressao")]
	[BeltaroPublicationView(PrimaryKeys="MensagemImpressao.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MensagemImpressao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	public class MensagemImpressao: Entity
	{
		private string _Codigo;		
		/// <summary>
		/// The bool fields default to false, so a new instance reports both flags as false. Because
		/// the members are required and emit defaults, false is still written out rather than
		/// omitted.
		/// </summary>
		private bool _ImprimeMensagem;		
		private bool _GerarValoresItens;		
		private VisualStateRule _CodigoStateRule;		
		private VisualStateRule _ImprimeMensagemStateRule;		
		private VisualStateRule _GerarValoresItensStateRule;		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="Codigo", EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public
		 string Codigo
		{
			get
			{
				return _Codigo;
			}
			set
			{
				// This guard is identical to the Codigo setter in MensagemInteresse, but the two
				// properties are separate code. A change to one setter's order must be repeated by
				// hand in the other.
				if ((_Codigo != value))
				{
					ValidateProperty("Codigo", value);
					RaiseDataMemberChanging("Codigo");
					_Codigo = value;
					RaiseDataMemberChanged("Codigo");
				}
			}
		}		
		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired=true, Name="ImprimeMensagem", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		public
		 bool ImprimeMensagem
		{
			get
			{
				return _ImprimeMensagem;
			}
			set
			{
				// For a bool the guard only lets a real flip through. Setting true on a field that
				// is already true does nothing, while false to true validates, raises changing
				// with false stored, then raises changed with true.
				if ((_ImprimeMensagem != value))
				{
					ValidateProperty("ImprimeMensagem", value);
					RaiseDataMemberChanging("ImprimeMensagem");
					_ImprimeMensagem = value;
					RaiseDataMemberChanged("ImprimeMensagem");
				}
			}
		}		
		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired=true, Name="GerarValoresItens", EmitDefaultValue=true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public
		 bool GerarValoresItens
		{
			get
			{
				return _GerarValoresItens;
			}
			set
			{
				if ((_GerarValoresItens != value))
				{
					ValidateProperty("GerarValoresItens", value);
					RaiseDataMemberChanging("GerarValoresItens");
					_GerarValoresItens = value;
					RaiseDataMemberChanged("GerarValoresItens");
				}
			}
		}
		public void OnAfterAdd(){}
		public void OnBeforeDelete(){}
		
		
		/// <summary>
		/// Returns null here too; there is no backing field behind it.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}		
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoStateRule
		{
			get
			{
				return _CodigoStateRule;
			}
			set
			{
				if ((_CodigoStateRule != value))
				{
					_CodigoStateRule = value;
					RaisePropertyChanged("CodigoStateRule");
				}
			}
		}
		
		/// <summary>
		/// ImprimeMensagemStateRule and GerarValoresItensStateRule follow the CodigoStateRule
		/// pattern, each notifying under its own property name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ImprimeMensagemStateRule
		{
			get
			{
				return _ImprimeMensagemStateRule;
			}
			set
			{
				if ((_ImprimeMensagemStateRule != value))
				{
					_ImprimeMensagemStateRule = value;
					RaisePropertyChanged("ImprimeMensagemStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule GerarValoresItensStateRule
		{
			get
			{
				return _GerarValoresItensStateRule;
			}
			set
			{
				if ((_GerarValoresItensStateRule != value))
				{
					_GerarValoresItensStateRule = value;
					RaisePropertyChanged("GerarValoresItensStateRule");
				}
			}
		}
	}
	
	/// <summary>
	/// Plain data holder with no Entity base. Setters assign directly, with no equality check,
	/// validation or change events. No member is marked IsRequired, so each may be absent from an
	/// incoming data contract.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="detExport")]
	public class detExport
	{
		private string _nDraw;		
		private string _nRE;		
		private string _chNFe;		
		/// <summary>
		/// Nullable, so an unset quantity stays null instead of becoming 0. The three strings
		/// likewise start as null.
		/// </summary>
		private double? _qExport;		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[XmlAttribute()]
		[DataMember(Name="nDraw", EmitDefaultValue=true)]
		public
		 string nDraw
		{
			get
			{
				return _nDraw;
			}
			set
			{
				// There is no guard here: assigning the same value again has no further effect
				// because nothing else happens in the setter.
				_nDraw = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="nRE", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public
		 string nRE
		{
			get
			{
				return _nRE;
			}
			set
			{
				_nRE = value;
			}
		}		
		
		[DataMember(Name="chNFe", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public
		 string chNFe
		{
			get
			{
				return _chNFe;
			}
			set
			{
				_chNFe = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name="qExport", EmitDefaultValue=true)]
		public
		 double? qExport
		{
			get
			{
				return _qExport;
			}
			set
			{
				_qExport = value;
			}
		}
	}
	
	/// <summary>
	/// Four amounts held as plain double, unlike the nullable numbers in detExport and Avulsa. A
	/// value never set reads as 0 and, with EmitDefaultValue, is written as 0, so an absent amount
	/// and a real zero look the same on output.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="Grupo_II")]
	public class Grupo_II
	{
		private double _vBC;		
		private double _vDespAdu;		
		private double _vII;		
		private double _vIOF;		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="vBC", EmitDefaultValue=true)]
		public
		 double vBC
		{
			get
			{
				return _vBC;
			}
			set
			{
				_vBC = value;
			}
		}		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="vDespAdu", EmitDefaultValue=true)]
		[Editable(true)]
		public
		 double vDespAdu
		{
			get
			{
				return _vDespAdu;
			}
			set
			{
				_vDespAdu = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="vII", EmitDefaultValue=true)]
		[XmlAttribute()]
		public
		 double vII
		{
			get
			{
				return _vII;
			}
			set
			{
				_vII = value;
			}
		}		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="vIOF", EmitDefaultValue=true)]
		public
		 double vIOF
		{
			get
			{
				return _vIOF;
			}
			set
			{
				_vIOF = value;
			}
		}
	}
	
	/// <summary>
	/// Plain holder like detExport, with eleven members and direct setters that do no validation.
	/// Text fields default to null, and the two dates and the single amount are nullable, so they
	/// also start as null.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="Avulsa")]
	public class Avulsa
	{
		private string _CNPJ;		
		private string _xOrgao;		
		private string _matr;		
		private string _xAgente;		
		private string _fone;		
		private string _UF;		
		private string _nDAR;		
		/// <summary>
		/// dEmi and dPag are independent here. Nothing checks their order, or that one is set when
		/// the other is.
		/// </summary>
		private System.DateTime? _dEmi;		
		private double? _vDAR;		
		private string _repEmi;		
		private System.DateTime? _dPag;		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="CNPJ", EmitDefaultValue=true)]
		[Editable(true)]
		public
		 string CNPJ
		{
			get
			{
				return _CNPJ;
			}
			set
			{
				_CNPJ = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="xOrgao", EmitDefaultValue=true)]
		[XmlAttribute()]
		public
		 string xOrgao
		{
			get
			{
				return _xOrgao;
			}
			set
			{
				_xOrgao = value;
			}
		}		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="matr", EmitDefaultValue=true)]
		public
		 string matr
		{
			get
			{
				return _matr;
			}
			set
			{
				_matr = value;
			}
		}		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="xAgente", EmitDefaultValue=true)]
		[Editable(true)]
		public
		 string xAgente
		{
			get
			{
				return _xAgente;
			}
			set
			{
				_xAgente = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="fone", EmitDefaultValue=true)]
		[XmlAttribute()]
		public
		 string fone
		{
			get
			{
				return _fone;
			}
			set
			{
				_fone = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="UF", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		public
		 string UF
		{
			get
			{
				return _UF;
			}
			set
			{
				_UF = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(Name="nDAR", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		public
		 string nDAR
		{
			get
			{
				return _nDAR;
			}
			set
			{
				_nDAR = value;
			}
		}		
		
		[Editable(true)]
		[DataMember(Name="dEmi", EmitDefaultValue=true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public
		 System.DateTime? dEmi
		{
			get
			{
				return _dEmi;
			}
			set
			{
				_dEmi = value;
			}
		}		
		
		[XmlAttribute()]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="vDAR", EmitDefaultValue=true)]
		public
		 double? vDAR
		{
			get
			{
				return _vDAR;
			}
			set
			{
				_vDAR = value;
			}
		}		
		
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[DataMember(Name="repEmi", EmitDefaultValue=true)]
		[XmlAttribute()]
		public
		 string repEmi
		{
			get
			{
				return _repEmi;
			}
			set
			{
				_repEmi = value;
			}
		}		
		
		/// <summary>
		/// Stored exactly as given, null included. Its text form in XML or data-contract output is
		/// decided by the serializer, not by this class.
		/// </summary>
		[DataMember(Name="dPag", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public
		 System.DateTime? dPag
		{
			get
			{
				return _dPag;
			}
			set
			{
				_dPag = value;
			}
		}
	}
}
