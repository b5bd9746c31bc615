/*
 * Defines the LjProdutoImposto entity: eight persisted columns of LJ_PRODUTO_IMPOSTO plus two
 * computed ones, FiltroRep and TabelaRep, whose publication expressions build the values
 * OnSearching joins against the repository. Each persisted setter ignores an assignment equal to
 * the current value. Otherwise it runs validation, a changing notice, the write and a changed
 * notice, in that order. The key strings CodigoFilial, Produto and Uf never read as null. A
 * VisualStateRule property sits beside each data column; it carries no validation and is excluded
 * from XML and data-contract serialization.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using System.Runtime.CompilerServices;
	
	#region Entidade LjProdutoImposto
	
	[System.Serializable()]
	[DataContract(IsReference=false, Name="LjProdutoImposto")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_uf == null) _uf =  String.Empty;")]
	[BeltaroPublicationView(PrimaryKeys="LJ_PRODUTO_IMPOSTO.CODIGO_FILIAL,LJ_PRODUTO_IMPOSTO.ID_IMPOSTO,LJ_PRODUTO_IMPOSTO.PRODUTO,LJ_PRODUTO_IMPOSTO.UF",IsUpdatable=false,EdmName="Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjProdutoImpostoDomainService:LxStatusRegistro];CompositionHierarchy[LjProdutoImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_PRODUTO_IMPOSTO];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class LjProdutoImposto : Entity
	{
		#region Extensibility Method Declarations
		
		#endregion // Extensibility Method Declarations
		#region Constur Estatico 
		#endregion // Construtor Estatico 
#region Construtor de Classe
		/// <summary>
		/// Performs no initialization. Strings and LxHash start null, Aliquota and IdImposto start
		/// at 0, Inativo false and DataParaTransferencia null, until they are set or, for the three
		/// key strings, first read.
		/// </summary>
		public LjProdutoImposto()
		{}
		#endregion // Construtor de Classe
        #region Entity Data Model
		/// <summary>
		/// Declared with precision 8 and scale 5 and shown with format N5. OnReplicationImporting
		/// hashes its text form, so the stored scale affects LxHash.
		/// </summary>
		[XmlAttribute()]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.ALIQUOTA]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.ALIQUOTA",IsSuggestion=false,LookUpInfo="")]
		[DataMember(IsRequired=true, Name="Aliquota",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Aliquota", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public Decimal Aliquota
		{
			get { return _Aliquota; }
			set
			{
				// This guard makes re-assigning the current value a no-op: no validation runs and
				// no change events fire.
				if (_Aliquota != value)
				{
					// Validation runs before any notice or write, so it sees the proposed value
					// while the field still holds the old one.
					ValidateProperty("Aliquota", value);
					RaiseDataMemberChanging("Aliquota");
					_Aliquota = value;
					// The write sits between the two notices, so the field holds the old value
					// during RaiseDataMemberChanging and the new one during
					// RaiseDataMemberChanged.
					RaiseDataMemberChanged("Aliquota");
				}
			}
		}
		
		/// <summary>
		/// A key of at most 6 characters, the same width OnReplicationImporting pads it to; it also
		/// forms the first segment of FiltroRep.
		/// </summary>
		[XmlAttribute()]
		[BeltaroStringLength(6)]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[KeyAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.CODIGO_FILIAL]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.CODIGO_FILIAL",IsSuggestion=false,LookUpInfo="")]
		[DataMember(IsRequired=true, Name="CodigoFilial",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public String CodigoFilial
		{
			get 
			{
				// When IsNullOrEmpty reports the field unset, the getter writes String.Empty
				// straight into it, bypassing the setter. The first read of a fresh entity
				// therefore returns an empty string and raises no change event. The class's
				// InjectClientsideCode attribute carries the same null-to-empty step for
				// GetIdentity.
				if(_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial =  String.Empty;
				}
				return _CodigoFilial; 
			}
			set
			{
				// Null is accepted here and stored as is; the next read turns it into
				// String.Empty.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// The only nullable data column, and it has no required attribute. Two nulls compare
		/// equal, so assigning null over null raises nothing.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.DATA_PARA_TRANSFERENCIA",IsSuggestion=false,LookUpInfo="")]
		[DataMember(Name="DataParaTransferencia",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public Nullable<DateTime> DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// A key stored as Byte, 0 to 255. FiltroRep writes it as trimmed digits, so 5 appears as
		/// ID_IMPOSTO=5.
		/// </summary>
		[XmlAttribute()]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[KeyAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.ID_IMPOSTO]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.ID_IMPOSTO",IsSuggestion=false,LookUpInfo="")]
		[DataMember(IsRequired=true, Name="IdImposto",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Imposto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public Byte IdImposto
		{
			get { return _IdImposto; }
			set
			{
				if (_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}
		
		/// <summary>
		/// Hashed as "1" or "0" at the very end of the LxHash text.
		/// </summary>
		[XmlAttribute()]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.INATIVO]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.INATIVO",IsSuggestion=false,LookUpInfo="")]
		[DataMember(IsRequired=true, Name="Inativo",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public Boolean Inativo
		{
			get { return _Inativo; }
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Filled by OnReplicationImporting with a 16-byte MD5 digest. The setter compares array
		/// references, so a new array holding equal bytes still raises events, while editing the
		/// existing array in place raises none.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.LX_HASH]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.LX_HASH",IsSuggestion=false,LookUpInfo="")]
		[DataMember(Name="LxHash",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Lx Hash", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public Byte[] LxHash
		{
			get { return _LxHash; }
			set
			{
				if (_LxHash != value)
				{
					ValidateProperty("LxHash", value);
					RaiseDataMemberChanging("LxHash");
					_LxHash = value;
					RaiseDataMemberChanged("LxHash");
				}
			}
		}
		
		/// <summary>
		/// A key of at most 12 characters, the pad width used in the hash. Its getter applies the
		/// same null-to-empty step as CodigoFilial.
		/// </summary>
		[XmlAttribute()]
		[BeltaroStringLength(12)]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[KeyAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.PRODUTO]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.PRODUTO",IsSuggestion=false,LookUpInfo="")]
		[DataMember(IsRequired=true, Name="Produto",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Produto", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public String Produto
		{
			get 
			{
				if(_Produto.IsNullOrEmpty())
				{
					_Produto =  String.Empty;
				}
				return _Produto; 
			}
			set
			{
				if (_Produto != value)
				{
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// A key of at most 2 characters, with the same null-to-empty getter as the other key
		/// strings.
		/// </summary>
		[XmlAttribute()]
		[BeltaroStringLength(2)]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[KeyAttribute()]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_PRODUTO_IMPOSTO.UF]")]
		[BeltaroPublicationField(EdmKey="LJ_PRODUTO_IMPOSTO.UF",IsSuggestion=false,LookUpInfo="")]
		[DataMember(IsRequired=true, Name="Uf",EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Uf", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public String Uf
		{
			get 
			{
				if(_Uf.IsNullOrEmpty())
				{
					_Uf =  String.Empty;
				}
				return _Uf; 
			}
			set
			{
				if (_Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}
		
		/// <summary>
		/// Computed in the query from the four keys. For example, CODIGO_FILIAL "000001",
		/// ID_IMPOSTO 5, PRODUTO "ABC" and UF "SP" give
		/// "CODIGO_FILIAL=000001{#}ID_IMPOSTO=5{#}PRODUTO=ABC{#}UF=SP". StringConvert right-aligns
		/// the number in a space-padded field, which the Trim removes. OnSearching joins this value
		/// to LJ_ETL_REPOSITORIO.FILTRO, so the text must match what the repository stores exactly.
		/// Unlike the key strings, its getter leaves null as null.
		/// </summary>
		[XmlAttribute()]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(EdmKey="\"CODIGO_FILIAL=\" + LJ_PRODUTO_IMPOSTO.CODIGO_FILIAL + \"{#}ID_IMPOSTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_PRODUTO_IMPOSTO.ID_IMPOSTO)).Trim() + \"{#}PRODUTO=\" + LJ_PRODUTO_IMPOSTO.PRODUTO + \"{#}UF=\" + LJ_PRODUTO_IMPOSTO.UF",IsSuggestion=false,LookUpInfo="")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LJ_PRODUTO_IMPOSTO.CODIGO_FILIAL + '{#}ID_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_PRODUTO_IMPOSTO.ID_IMPOSTO)).Trim() + '{#}PRODUTO=' + LJ_PRODUTO_IMPOSTO.PRODUTO + '{#}UF=' + LJ_PRODUTO_IMPOSTO.UF]")]
		[DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public String FiltroRep
		{
			get { return _FiltroRep; }
			set
			{
				if (_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// Its publication expression is the constant "LJ_PRODUTO_IMPOSTO". Because OnSearching
		/// keeps only repository rows with that TABELA, this half of the join key excludes only
		/// rows whose TabelaRep differs from that constant.
		/// </summary>
		[XmlAttribute()]
		[BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroPublicationField(EdmKey="\"LJ_PRODUTO_IMPOSTO\"",IsSuggestion=false,LookUpInfo="")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_PRODUTO_IMPOSTO']")]
		[DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public String TabelaRep
		{
			get { return _TabelaRep; }
			set
			{
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion // Entity Data Model
		#region Propriedades No-Persistentes
		
		/// <summary>
		/// State rules are neither persisted nor serialized and skip ValidateProperty. They raise
		/// RaisePropertyChanged instead of the data-member changing and changed pair, behind the
		/// same guard against re-assigning the current value.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule AliquotaStateRule
		{
			get { return _AliquotaStateRule; }
			set
			{
				if (_AliquotaStateRule != value)
				{
					_AliquotaStateRule = value;
					RaisePropertyChanged("AliquotaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdImpostoStateRule
		{
			get { return _IdImpostoStateRule; }
			set
			{
				if (_IdImpostoStateRule != value)
				{
					_IdImpostoStateRule = value;
					RaisePropertyChanged("IdImpostoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InativoStateRule
		{
			get { return _InativoStateRule; }
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LxHashStateRule
		{
			get { return _LxHashStateRule; }
			set
			{
				if (_LxHashStateRule != value)
				{
					_LxHashStateRule = value;
					RaisePropertyChanged("LxHashStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule
		{
			get { return _ProdutoStateRule; }
			set
			{
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule UfStateRule
		{
			get { return _UfStateRule; }
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					RaisePropertyChanged("UfStateRule");
				}
			}
		}
		
		/// <summary>
		/// FiltroRep and TabelaRep get state rules too, even though their FunctionalPoint marks
		/// them not editable.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		#endregion // Propriedades Não-Persistentes
		#region Private Fields
		
		/// <summary>
		/// Backing fields for the ten data properties. Only the three key-string getters normalize
		/// their field; the others return it as stored.
		/// </summary>
		private Decimal _Aliquota;
		private String _CodigoFilial;
		private Nullable<DateTime> _DataParaTransferencia;
		private Byte _IdImposto;
		private Boolean _Inativo;
		private Byte[] _LxHash;
		private String _Produto;
		private String _Uf;
		private String _FiltroRep;
		private String _TabelaRep;
		
		/// <summary>
		/// Backing fields for the state rules, which start null until assigned.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AliquotaStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _IdImpostoStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _LxHashStateRule;
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		private Beltaro.Tools.VisualStateRule _UfStateRule;
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		#endregion // Private Fields
    }
	#endregion
}
#region Metadata

namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using System.Runtime.CompilerServices;

	
	#region Metadata Classe

	#endregion

}
#endregion
#region Regras de Validação
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using System.Runtime.CompilerServices;

	#region Rule Definitions
	#endregion
}
#endregion
#region Partial Class
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
	public partial class LjProdutoImposto
	{
		#region Extensibility Method Implementations
		#endregion
	}
}
#endregion
