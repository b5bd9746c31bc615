/*
 * Defines a data entity for the POS9531.TABELAS_PRECO_FILIAL entity set. Each row is identified by
 * the pair CodigoTabPreco plus Filial and carries three check-box flags, a nullable price factor,
 * a nullable transfer date, a company number and two replication strings. Every data property
 * setter follows the same sequence: return early on an equal value, validate the incoming value,
 * raise the changing notification, store the value, then raise the changed notification. Attribute
 * metadata drives validation, display, filtering and publication, while CreateMetaDataMaps links
 * eight of the properties to columns. A parallel set of VisualStateRule properties holds per-field
 * presentation state that is kept out of serialization and raises only plain property-changed
 * events.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Security.Cryptography;

	/// <summary>
	/// The class attributes declare CodigoTabPreco and Filial as the primary-key pair of a
	/// non-updatable publication view. The FunctionalPoint string ties replication to
	/// LxStatusRegistro of LjEtlTabelasPrecoFilialDomainService and sets LoadDetailsOnDemand and
	/// IsIQueryable to true. The injected client-side GetIdentity code replaces null key fields
	/// with empty strings, much like the two key getters do on read.
	/// </summary>
	[Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO,TABELAS_PRECO_FILIAL.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(Name = "TabelasPrecoFilial", IsReference = false)]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_filial == null) _filial =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelasPrecoFilialDomainService:LxStatusRegistro];CompositionHierarchy[TabelasPrecoFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_PRECO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
	public class TabelasPrecoFilial : Beltaro.Data.Entity
	{
        #region Data Members
		
		/// <summary>
		/// Backing field for BloqAtualizacaoBase, false on a new instance. In this class it is
		/// assigned only inside its property setter, so validation and both notifications accompany
		/// every stored change.
		/// </summary>
		private Boolean _BloqAtualizacaoBase;		
		/// <summary>
		/// Backing field for the first key part. It can hold null until the getter first reads it;
		/// a read replaces a null or empty value with String.Empty.
		/// </summary>
		private String _CodigoTabPreco;		
		/// <summary>
		/// Starts as null on a new instance, which FunctionalPoint allows through IsNull[true].
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;		
		/// <summary>
		/// Starts at 0 on a new instance. CreateMetaDataMaps builds no column map for this member.
		/// </summary>
		private Int32 _Empresa;		
		/// <summary>
		/// Starts as null on a new instance. The metadata gives it precision 8 with 5 decimal
		/// places.
		/// </summary>
		private Nullable<Decimal> _FatorPrecoBase;		
		/// <summary>
		/// Backing field for the second key part, normalized on read in the same way as
		/// _CodigoTabPreco.
		/// </summary>
		private String _Filial;		
		private Boolean _GeraTabelaLoja;		
		private Boolean _Inativo;		
		private Boolean _PermiteGestaoLoja;		
		/// <summary>
		/// Backing field for FiltroRep. Its getter returns this field unchanged, including null.
		/// </summary>
		private String _FiltroRep;		
		private String _TabelaRep;		
		
        #endregion
		
		#region "Data Member Rules
		
		/// <summary>
		/// Per-field presentation rules, one for each data property, each exposed by an accessor
		/// that is excluded from XML and data-contract serialization.
		/// </summary>
		private VisualStateRule _BloqAtualizacaoBaseStateRule;
		
		private VisualStateRule _CodigoTabPrecoStateRule;
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		private VisualStateRule _EmpresaStateRule;
		
		private VisualStateRule _FatorPrecoBaseStateRule;
		
		private VisualStateRule _FilialStateRule;
		
		private VisualStateRule _GeraTabelaLojaStateRule;
		
		private VisualStateRule _InativoStateRule;
		
		private VisualStateRule _PermiteGestaoLojaStateRule;
		
		private VisualStateRule _FiltroRepStateRule;
		
		private VisualStateRule _TabelaRepStateRule;
		#endregion
				
		
		
		/// <summary>
		/// Required check-box flag. As a Boolean it always has a value, false by default, and
		/// CreateMetaDataMaps maps it to BLOQ_ATUALIZACAO_BASE.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Bloq Atualizacao Base",Description = @"",Order = 1,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.BLOQ_ATUALIZACAO_BASE]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.BLOQ_ATUALIZACAO_BASE")]
		public Boolean BloqAtualizacaoBase
		{
			get
			{
				return this._BloqAtualizacaoBase;
			}
			set
			{
				// An equal value returns here, so assigning the current value runs no validation
				// and raises no notifications.
				if ((this._BloqAtualizacaoBase != value))
				{
					// Validation receives the incoming value while the field still holds the old
					// one, so the rules run before anything is stored.
					this.ValidateProperty("BloqAtualizacaoBase", value);
					// The changing notification is raised before the assignment, so the field
					// still has its old value while it is raised. The changed notification follows
					// the store.
					this.RaiseDataMemberChanging("BloqAtualizacaoBase");
					this._BloqAtualizacaoBase = value;
					this.RaiseDataMemberChanged("BloqAtualizacaoBase");
				}
			}
		}
		
		/// <summary>
		/// This is the first key part, limited to 2 characters by BeltaroStringLength(2). The
		/// FunctionalPoint precision of 2:0 matches that limit.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [Key()]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Codigo Tab Preco",Description = @"",Order = 2,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO")]
		public String CodigoTabPreco
		{
			// Reading normalizes the field: when IsNullOrEmpty reports a null or empty value,
			// String.Empty is written back. Callers get String.Empty instead of null, and this
			// write raises no notifications.
			get
			{
				if ((this._CodigoTabPreco.IsNullOrEmpty()))
				{
					this._CodigoTabPreco = String.Empty;
				}
				return this._CodigoTabPreco;
			}
			set
			{
				// String != compares contents. On a fresh instance, reading first stores
				// String.Empty; assigning null after that counts as a change and runs validation
				// and both notifications. Assigning null before any read is ignored.
				if ((this._CodigoTabPreco != value))
				{
					this.ValidateProperty("CodigoTabPreco", value);
					this.RaiseDataMemberChanging("CodigoTabPreco");
					this._CodigoTabPreco = value;
					this.RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
		
        /// <summary>
        /// Optional in the data contract, unlike the required members. FunctionalPoint gives it the
        /// short-date format d and OrderBySequence 1. It is the only property here whose sequence
        /// is not -1.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Para Transferencia",Description = @"",Order = 3,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA")]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// This is a lifted comparison on Nullable<DateTime>. Null against null counts as
				// equal and is ignored; null against a date counts as a change.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// FunctionalPoint sets IsEditable[false] and a 12-digit numeric text box. The filter and
		/// publication key reach EMPRESA through FILIAIS instead of through a column of this set.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Empresa",Description = @"",Order = 5,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA")]
		public Int32 Empresa
		{
			get
			{
				return this._Empresa;
			}
			set
			{
				// Int32 equality, so only a different number reaches validation and the
				// notifications.
				if ((this._Empresa != value))
				{
					this.ValidateProperty("Empresa", value);
					this.RaiseDataMemberChanging("Empresa");
					this._Empresa = value;
					this.RaiseDataMemberChanged("Empresa");
				}
			}
		}
		
        /// <summary>
        /// Optional in the data contract. The N5 format shows five decimals, so a factor of 1.25
        /// displays as 1.25000, with the separator depending on culture.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Fator Preco Base",Description = @"",Order = 4,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FATOR_PRECO_BASE]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FATOR_PRECO_BASE")]
		public Nullable<Decimal> FatorPrecoBase
		{
			get
			{
				return this._FatorPrecoBase;
			}
			set
			{
				// This uses the same lifted comparison as the date: null over null is ignored,
				// while a change between null and a number is applied.
				if ((this._FatorPrecoBase != value))
				{
					this.ValidateProperty("FatorPrecoBase", value);
					this.RaiseDataMemberChanging("FatorPrecoBase");
					this._FatorPrecoBase = value;
					this.RaiseDataMemberChanged("FatorPrecoBase");
				}
			}
		}
		
		/// <summary>
		/// Second key part, limited to 25 characters by BeltaroStringLength(25). FunctionalPoint
		/// precision 25:0 matches that limit.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [Key()]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Filial",Description = @"",Order = 5,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAL]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FILIAL")]
		public String Filial
		{
			// Applies the same read-time normalization as CodigoTabPreco: a null or empty stored
			// value becomes String.Empty.
			get
			{
				if ((this._Filial.IsNullOrEmpty()))
				{
					this._Filial = String.Empty;
				}
				return this._Filial;
			}
			set
			{
				// The same string comparison as CodigoTabPreco applies, so null and String.Empty
				// count as different values.
				if ((this._Filial != value))
				{
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
					// This runs only after a real change and after the changed notification, so
					// OnFilialChanged sees the new Filial. No other setter in this class calls a
					// hook.
					OnFilialChanged();
				}
			}
		}
		
		/// <summary>
		/// Required check-box flag, false on a new instance. CreateMetaDataMaps maps it to
		/// GERA_TABELA_LOJA.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Gera Tabela Loja",Description = @"",Order = 6,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.GERA_TABELA_LOJA]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.GERA_TABELA_LOJA")]
		public Boolean GeraTabelaLoja
		{
			get
			{
				return this._GeraTabelaLoja;
			}
			set
			{
				if ((this._GeraTabelaLoja != value))
				{
					this.ValidateProperty("GeraTabelaLoja", value);
					this.RaiseDataMemberChanging("GeraTabelaLoja");
					this._GeraTabelaLoja = value;
					this.RaiseDataMemberChanged("GeraTabelaLoja");
				}
			}
		}
		
		/// <summary>
		/// Required check-box flag, false on a new instance. CreateMetaDataMaps maps it to INATIVO.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativo",Description = @"",Order = 7,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.INATIVO]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.INATIVO")]
		public Boolean Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Required check-box flag, false on a new instance, with Display order 10.
		/// CreateMetaDataMaps maps it to PERMITE_GESTAO_LOJA.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Permite Gestao Loja",Description = @"",Order = 10,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.PERMITE_GESTAO_LOJA]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.PERMITE_GESTAO_LOJA")]
		public Boolean PermiteGestaoLoja
		{
			get
			{
				return this._PermiteGestaoLoja;
			}
			set
			{
				if ((this._PermiteGestaoLoja != value))
				{
					this.ValidateProperty("PermiteGestaoLoja", value);
					this.RaiseDataMemberChanging("PermiteGestaoLoja");
					this._PermiteGestaoLoja = value;
					this.RaiseDataMemberChanged("PermiteGestaoLoja");
				}
			}
		}
		
		/// <summary>
		/// Not editable, excluded as a filter and without a display name. Its publication key is an
		/// expression joining both key columns: for CODIGO_TAB_PRECO 01 and FILIAL LOJA1 it gives
		/// CODIGO_TAB_PRECO=01{#}FILIAL=LOJA1. CreateMetaDataMaps builds no column map for it.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"",Description = @"",Order = 0,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}FILIAL=' + TABELAS_PRECO_FILIAL.FILIAL]")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_TAB_PRECO=\" + TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO + \"{#}FILIAL=\" + TABELAS_PRECO_FILIAL.FILIAL")]
		public String FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// A plain string comparison; unlike the key properties, FiltroRep does no
				// null-to-empty normalization on read.
				if ((this._FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// The publication key expression is the quoted literal TABELAS_PRECO_FILIAL with no column
		/// in it. Like FiltroRep, it is excluded as a filter, not editable, and has no column map.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"",Description = @"",Order = 0,AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELAS_PRECO_FILIAL']")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TABELAS_PRECO_FILIAL\"")]
		public String TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				// Follows the same validate, changing, store, changed sequence as the other data
				// properties.
				if ((this._TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		

		/// <summary>
		/// Extends the base metadata list with the column maps for POS9531.TABELAS_PRECO_FILIAL. It
		/// reuses an entry already present under that set name, or else creates and appends one. It
		/// then adds eight property maps to that entry and returns the same list object it received
		/// from the base.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var qualifiedChildEntitySetNames = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no entry for this set, which the
			// next branch handles. If several entries match, only the first receives the maps.
			Beltaro.Data.EdmEntityMetaData edmEntity = qualifiedChildEntitySetNames.Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_PRECO_FILIAL").FirstOrDefault();
			if (edmEntity == null)
			{
				// A new entry gets CheckExistence false and the EDM type TABELAS_PRECO_FILIAL. It
				// is added to the list before the maps, so the returned list always contains the
				// entry that holds them.
				edmEntity = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELAS_PRECO_FILIAL), QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL" };
				qualifiedChildEntitySetNames.Add(edmEntity);
			}

			// Filial and CodigoTabPreco are the only maps with IsKey true, matching the Key
			// attributes. No map is marked as a foreign key.
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "FatorPrecoBase", Target = "FATOR_PRECO_BASE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			// Each Source is a property name of this class and each Target a column name, so
			// renaming a property requires changing its Source string here.
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "GeraTabelaLoja", Target = "GERA_TABELA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "PermiteGestaoLoja", Target = "PERMITE_GESTAO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "BloqAtualizacaoBase", Target = "BLOQ_ATUALIZACAO_BASE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			edmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELAS_PRECO_FILIAL", RelationPropertyName = "TABELAS_PRECO_FILIAL" });
			// The list now holds the base entries plus this entity's entry with its eight maps.
			return qualifiedChildEntitySetNames;
		}


		#region Attributes handlers		
        #endregion
		
        #region Navigation properties

        #endregion


        /// <summary>
        /// Overrides only to forward to the base implementation, so property-changed handling is
        /// exactly the base class's.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
	    {
			base.OnPropertyChanged(e);
		}
		
		#region Extensibility Method Definitions


    /// <summary>
    /// Called after the entity is added.
    /// </summary>
    public void OnAfterAdd()
    {
    }

    /// <summary>
    /// Called before the entity is removed.
    /// </summary>
    public void OnBeforeDelete()
    {
    }

		#endregion

		#region ForeignKeyRules


		/// <summary>
		/// Excluded from XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			// The getter returns null on every call, so any caller has to handle a missing
			// business context.
			get
			{
				return null;
			}
		}		
        #endregion



#region VisualStateRule accessors
        
        #region BloqAtualizacaoBaseStateRule
        /// <summary>
        /// Gets or sets the value for BloqAtualizacaoBaseStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule BloqAtualizacaoBaseStateRule
		{
			get
			{
				return this._BloqAtualizacaoBaseStateRule;
			}
			set
			{
				// Unlike the data properties, setting a state rule runs no validation and raises
				// only RaisePropertyChanged, not the data-member changing and changed events. An
				// equal value is ignored.
				if (this._BloqAtualizacaoBaseStateRule != value)
				{
					this._BloqAtualizacaoBaseStateRule = value;
					this.RaisePropertyChanged("BloqAtualizacaoBaseStateRule");
				}
			}
		}
        #endregion

        #region CodigoTabPrecoStateRule
        /// <summary>
        /// Gets or sets the value for CodigoTabPrecoStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return this._CodigoTabPrecoStateRule;
			}
			set
			{
				// Uses the same pattern as the other state rules: store, then a plain
				// property-changed event under the rule's own name.
				if (this._CodigoTabPrecoStateRule != value)
				{
					this._CodigoTabPrecoStateRule = value;
					this.RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}
        #endregion

        #region DataParaTransferenciaStateRule
        /// <summary>
        /// Gets or sets the value for DataParaTransferenciaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
        #endregion

        #region EmpresaStateRule
        /// <summary>
        /// Gets or sets the value for EmpresaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return this._EmpresaStateRule;
			}
			set
			{
				// The event names EmpresaStateRule, not Empresa, so listeners bound to the data
				// property are not notified by this setter.
				if (this._EmpresaStateRule != value)
				{
					this._EmpresaStateRule = value;
					this.RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
        #endregion

        #region FatorPrecoBaseStateRule
        /// <summary>
        /// Gets or sets the value for FatorPrecoBaseStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule FatorPrecoBaseStateRule
		{
			get
			{
				return this._FatorPrecoBaseStateRule;
			}
			set
			{
				if (this._FatorPrecoBaseStateRule != value)
				{
					this._FatorPrecoBaseStateRule = value;
					this.RaisePropertyChanged("FatorPrecoBaseStateRule");
				}
			}
		}
        #endregion

        #region FilialStateRule
        /// <summary>
        /// Gets or sets the value for FilialStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				if (this._FilialStateRule != value)
				{
					// A change to the Filial rule does not call OnFilialChanged; only a change to
					// the Filial value does.
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}
        #endregion

        #region GeraTabelaLojaStateRule
        /// <summary>
        /// Gets or sets the value for GeraTabelaLojaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule GeraTabelaLojaStateRule
		{
			get
			{
				return this._GeraTabelaLojaStateRule;
			}
			set
			{
				if (this._GeraTabelaLojaStateRule != value)
				{
					this._GeraTabelaLojaStateRule = value;
					this.RaisePropertyChanged("GeraTabelaLojaStateRule");
				}
			}
		}
        #endregion

        #region InativoStateRule
        /// <summary>
        /// Gets or sets the value for InativoStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
        #endregion

        #region PermiteGestaoLojaStateRule
        /// <summary>
        /// Gets or sets the value for PermiteGestaoLojaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule PermiteGestaoLojaStateRule
		{
			get
			{
				return this._PermiteGestaoLojaStateRule;
			}
			set
			{
				if (this._PermiteGestaoLojaStateRule != value)
				{
					this._PermiteGestaoLojaStateRule = value;
					this.RaisePropertyChanged("PermiteGestaoLojaStateRule");
				}
			}
		}
        #endregion

        #region FiltroRepStateRule
        /// <summary>
        /// Gets or sets the value for FiltroRepStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
        #endregion

        #region TabelaRepStateRule
        /// <summary>
        /// Gets or sets the value for TabelaRepStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				// This is the last state-rule accessor and follows the same pattern: an unchanged
				// value is skipped and a new one raises TabelaRepStateRule.
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
        #endregion

#endregion

		#region External property dependencies setup

#region Rules for External Properties

#endregion

		/// <summary>
		/// The Filial setter calls this after a change has been stored and announced. Its body is
		/// empty, so a Filial change has no extra effect here.
		/// </summary>
		private void OnFilialChanged()
		{
		}

		#endregion




	}
}
