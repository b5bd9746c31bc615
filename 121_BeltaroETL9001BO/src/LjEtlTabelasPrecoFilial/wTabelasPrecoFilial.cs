/*
 * Models one row of TABELAS_PRECO_FILIAL as a serializable entity keyed by CodigoTabPreco and
 * Filial, and narrows queries over it for an export read. Each column property keeps its value in
 * a private field. When the value really changes, the setter validates it, raises the data-member
 * changing notice, stores it, then raises the changed notice. A matching set of VisualStateRule
 * properties stays out of serialization and raises only a plain property-change notice.
 * OnSearching rewrites a caller's query in place. For an Exporting search with CARGA false, it
 * keeps only rows whose FiltroRep and TabelaRep match a page of grouped entries from
 * LJ_ETL_REPOSITORIO.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using Beltaro.Data;
	using System.Data.Objects.DataClasses;
	using System.Data.EntityClient;
	using System.Data.Objects;
	using System.ComponentModel;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics.CodeAnalysis;
	using System.Transactions;
	using System.Data.SqlClient;
	using System.Data;
	using Beltaro.POS9531.EDM;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	/// <summary>
	/// Clase que representa el punto funcional wTabelasPrecoFilial
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO,TABELAS_PRECO_FILIAL.FILIAL", IsUpdatable = false, EdmName = "")]
	[DataContract(IsReference = false, Name = "wTabelasPrecoFilial")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelasPrecoFilialDomainService:LxStatusRegistro];CompositionHierarchy[wTabelasPrecoFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_filial == null) _filial =  String.Empty;")]
	public class wTabelasPrecoFilial : Entity{
		
		#region Properties

        #region BloqAtualizacaoBase	Bool	0:0
		/// <summary>
		/// Backing field for a non-null flag; being a bool it starts as false, so a new entity
		/// reports false until a value is assigned.
		/// </summary>
		private bool _BloqAtualizacaoBase;
        /// <summary>
        /// Obtiene o establece la propiedad BloqAtualizacaoBase. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.BLOQ_ATUALIZACAO_BASE")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.BLOQ_ATUALIZACAO_BASE]")]
		[DataMember(Name = "BloqAtualizacaoBase", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Bloq Atualizacao Base", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public bool BloqAtualizacaoBase {
			get {
				return _BloqAtualizacaoBase;
			}
			set{
				// Assigning the value already held does nothing: no validation and no notices.
				// Validation runs first, so if ValidateProperty throws, no changing notice goes
				// out and the field keeps its old value. The changing notice is raised while the
				// field still holds the old value, and the changed notice after the new one is
				// stored.
				if(_BloqAtualizacaoBase != value){
					ValidateProperty("BloqAtualizacaoBase", value);
					RaiseDataMemberChanging("BloqAtualizacaoBase");
					_BloqAtualizacaoBase = value;
					RaiseDataMemberChanged("BloqAtualizacaoBase");
				}
			}
		}
		#endregion

        #region CodigoTabPreco	String	2:0
		/// <summary>
		/// First half of the two-part key; BeltaroStringLength caps it at 2 characters, and the
		/// field starts out null until the getter or setter fills it.
		/// </summary>
		private string _CodigoTabPreco;
        /// <summary>
        /// Obtiene o establece la propiedad CodigoTabPreco. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO]")]
		[DataMember(Name = "CodigoTabPreco", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2)]
        [Display(Name = @"Codigo Tab Preco", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public string CodigoTabPreco {
			get {
				// When IsNullOrEmpty reports true, the getter writes String.Empty straight into
				// the field, so callers never get null back. Because this bypasses the setter, the
				// normalisation runs no validation and raises no change notice.
				if (_CodigoTabPreco.IsNullOrEmpty()) {
					_CodigoTabPreco = String.Empty;
				}
				return _CodigoTabPreco;
			}
			set{
				// The comparison reads the raw field, not the getter. If the getter has not yet
				// run and the field is still null, assigning String.Empty counts as a change and
				// runs the full validate-and-notify cycle.
				if(_CodigoTabPreco != value){
					ValidateProperty("CodigoTabPreco", value);
					RaiseDataMemberChanging("CodigoTabPreco");
					_CodigoTabPreco = value;
					RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}
		#endregion

        #region DataParaTransferencia	DateTime?	10:0
		/// <summary>
		/// Nullable backing field; the setter's != is lifted, so null to null is no change, while
		/// null to a date, or one date to another, is a change.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// Obtiene o establece la propiedad DataParaTransferencia. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name = "DataParaTransferencia", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Data Para Transferencia", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public Nullable<DateTime> DataParaTransferencia {
			get {
				return _DataParaTransferencia;
			}
			set{
				if(_DataParaTransferencia != value){
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		#endregion

        #region Empresa	Int32	12:0
		/// <summary>
		/// Mapped through the FILIAIS relation of the row (EdmKey
		/// TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA), not to a column of TABELAS_PRECO_FILIAL itself.
		/// </summary>
		private int _Empresa;
        /// <summary>
        /// Obtiene o establece la propiedad Empresa. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA]")]
		[DataMember(Name = "Empresa", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Empresa", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public int Empresa {
			get {
				return _Empresa;
			}
			set{
				if(_Empresa != value){
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}
		#endregion

        #region FatorPrecoBase	Decimal?	8:5
		/// <summary>
		/// Decimal with 8:5 precision, shown with the N5 format, so 1.25 displays as 1.25000; being
		/// nullable, it can also hold no value at all.
		/// </summary>
		private Nullable<decimal> _FatorPrecoBase;
        /// <summary>
        /// Obtiene o establece la propiedad FatorPrecoBase. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FATOR_PRECO_BASE")]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FATOR_PRECO_BASE]")]
		[DataMember(Name = "FatorPrecoBase", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Fator Preco Base", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public Nullable<decimal> FatorPrecoBase {
			get {
				return _FatorPrecoBase;
			}
			set{
				if(_FatorPrecoBase != value){
					ValidateProperty("FatorPrecoBase", value);
					RaiseDataMemberChanging("FatorPrecoBase");
					_FatorPrecoBase = value;
					RaiseDataMemberChanged("FatorPrecoBase");
				}
			}
		}
		#endregion

        #region Filial	String	25:0
		/// <summary>
		/// Second half of the key, capped at 25 characters by BeltaroStringLength; together with
		/// CodigoTabPreco it matches the PrimaryKeys listed on the class attribute.
		/// </summary>
		private string _Filial;
        /// <summary>
        /// Obtiene o establece la propiedad Filial. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.FILIAL")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAL]")]
		[DataMember(Name = "Filial", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
        [Display(Name = @"Filial", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public string Filial {
			get {
				// Same null-to-empty normalisation as CodigoTabPreco, again done on the field
				// directly, so no notices are raised.
				if (_Filial.IsNullOrEmpty()) {
					_Filial = String.Empty;
				}
				return _Filial;
			}
			set{
				if(_Filial != value){
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		#endregion

        #region FiltroRep	String	0
		/// <summary>
		/// Filled from the key columns by the EdmKey expression. For example, CODIGO_TAB_PRECO 01
		/// and FILIAL LOJA1 give CODIGO_TAB_PRECO=01{#}FILIAL=LOJA1. OnSearching joins this value
		/// against FILTRO in LJ_ETL_REPOSITORIO, so a different format would stop rows from
		/// matching their log entries.
		/// </summary>
		private string _FiltroRep;
        /// <summary>
        /// Obtiene o establece la propiedad FiltroRep. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_TAB_PRECO=\" + TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO + \"{#}FILIAL=\" + TABELAS_PRECO_FILIAL.FILIAL")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['CODIGO_TAB_PRECO=' + TABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}FILIAL=' + TABELAS_PRECO_FILIAL.FILIAL]")]
		[DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"FiltroRep", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public string FiltroRep {
			get {
				// Unlike the key properties, this getter returns the field as it is, so null can
				// come back before a value is loaded.
				return _FiltroRep;
			}
			set{
				if(_FiltroRep != value){
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		#endregion

        #region GeraTabelaLoja	Bool	0:0
		/// <summary>
		/// Non-null flag shown as a CheckBox; like the other columns, its setter raises notices
		/// only on an actual change.
		/// </summary>
		private bool _GeraTabelaLoja;
        /// <summary>
        /// Obtiene o establece la propiedad GeraTabelaLoja. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.GERA_TABELA_LOJA")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.GERA_TABELA_LOJA]")]
		[DataMember(Name = "GeraTabelaLoja", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Gera Tabela Loja", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public bool GeraTabelaLoja {
			get {
				return _GeraTabelaLoja;
			}
			set{
				if(_GeraTabelaLoja != value){
					ValidateProperty("GeraTabelaLoja", value);
					RaiseDataMemberChanging("GeraTabelaLoja");
					_GeraTabelaLoja = value;
					RaiseDataMemberChanged("GeraTabelaLoja");
				}
			}
		}
		#endregion

        #region Inativo	Bool	0:0
		private bool _Inativo;
        /// <summary>
        /// Obtiene o establece la propiedad Inativo. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.INATIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.INATIVO]")]
		[DataMember(Name = "Inativo", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Inativo", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public bool Inativo {
			get {
				return _Inativo;
			}
			set{
				if(_Inativo != value){
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		#endregion

        #region PermiteGestaoLoja	Bool	0:0
		private bool _PermiteGestaoLoja;
        /// <summary>
        /// Obtiene o establece la propiedad PermiteGestaoLoja. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO_FILIAL.PERMITE_GESTAO_LOJA")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.PERMITE_GESTAO_LOJA]")]
		[DataMember(Name = "PermiteGestaoLoja", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Permite Gestao Loja", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public bool PermiteGestaoLoja {
			get {
				return _PermiteGestaoLoja;
			}
			set{
				if(_PermiteGestaoLoja != value){
					ValidateProperty("PermiteGestaoLoja", value);
					RaiseDataMemberChanging("PermiteGestaoLoja");
					_PermiteGestaoLoja = value;
					RaiseDataMemberChanged("PermiteGestaoLoja");
				}
			}
		}
		#endregion

        #region TabelaRep	String	0
		/// <summary>
		/// The EdmKey is the literal TABELAS_PRECO_FILIAL, so every row carries the same value. It
		/// matches the TABELA filter and the TABELA part of each group key in OnSearching, so in
		/// the join it only confines matches to this table's log entries.
		/// </summary>
		private string _TabelaRep;
        /// <summary>
        /// Obtiene o establece la propiedad TabelaRep. 
        /// </summary></summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TABELAS_PRECO_FILIAL\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['TABELAS_PRECO_FILIAL']")]
		[DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"TabelaRep", AutoGenerateField = true, GroupName = @"", Description = @"", Order = -1)]
        [XmlAttribute]
		[RoundtripOriginal]
		public string TabelaRep {
			get {
				return _TabelaRep;
			}
			set{
				if(_TabelaRep != value){
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion

		#endregion

        #region XmlIgnoreProperties

		/// <summary>
		/// Always returns null. It is excluded from both XML and data-contract serialization, so it
		/// never travels with the entity.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl { get { return null; } }

		/// <summary>
		/// Per-column visual state rule. It is kept out of XML and data-contract serialization, so
		/// it exists only on the instance where it was set.
		/// </summary>
		private VisualStateRule _BloqAtualizacaoBaseStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule BloqAtualizacaoBaseStateRule {
			get {
				return _BloqAtualizacaoBaseStateRule;
			}
			set{
				// Only a plain property-change notice is raised here. Unlike the column setters,
				// there is no ValidateProperty call and no data-member changing and changed pair.
				if(_BloqAtualizacaoBaseStateRule != value){
					_BloqAtualizacaoBaseStateRule = value;
					RaisePropertyChanged("BloqAtualizacaoBaseStateRule");
				}
			}
		}

		private VisualStateRule _CodigoTabPrecoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoTabPrecoStateRule {
			get {
				return _CodigoTabPrecoStateRule;
			}
			set{
				if(_CodigoTabPrecoStateRule != value){
					_CodigoTabPrecoStateRule = value;
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}

		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule {
			get {
				return _DataParaTransferenciaStateRule;
			}
			set{
				if(_DataParaTransferenciaStateRule != value){
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		private VisualStateRule _EmpresaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmpresaStateRule {
			get {
				return _EmpresaStateRule;
			}
			set{
				if(_EmpresaStateRule != value){
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}

		private VisualStateRule _FatorPrecoBaseStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FatorPrecoBaseStateRule {
			get {
				return _FatorPrecoBaseStateRule;
			}
			set{
				if(_FatorPrecoBaseStateRule != value){
					_FatorPrecoBaseStateRule = value;
					RaisePropertyChanged("FatorPrecoBaseStateRule");
				}
			}
		}

		private VisualStateRule _FilialStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule {
			get {
				return _FilialStateRule;
			}
			set{
				if(_FilialStateRule != value){
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		private VisualStateRule _FiltroRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule {
			get {
				return _FiltroRepStateRule;
			}
			set{
				if(_FiltroRepStateRule != value){
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		private VisualStateRule _GeraTabelaLojaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule GeraTabelaLojaStateRule {
			get {
				return _GeraTabelaLojaStateRule;
			}
			set{
				if(_GeraTabelaLojaStateRule != value){
					_GeraTabelaLojaStateRule = value;
					RaisePropertyChanged("GeraTabelaLojaStateRule");
				}
			}
		}

		private VisualStateRule _InativoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule InativoStateRule {
			get {
				return _InativoStateRule;
			}
			set{
				if(_InativoStateRule != value){
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		private VisualStateRule _PermiteGestaoLojaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PermiteGestaoLojaStateRule {
			get {
				return _PermiteGestaoLojaStateRule;
			}
			set{
				if(_PermiteGestaoLojaStateRule != value){
					_PermiteGestaoLojaStateRule = value;
					RaisePropertyChanged("PermiteGestaoLojaStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern as the other state rules; each of the column properties above has exactly
		/// one such rule property.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule {
			get {
				return _TabelaRepStateRule;
			}
			set{
				if(_TabelaRepStateRule != value){
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion

        #region Métodos

		#region OnAfterAdd
		/// <summary>
		/// Empty body, so adding an entity runs no extra step at this level.
		/// </summary>
		public void OnAfterAdd() {

		}
		#endregion

		#region OnBeforeDelete
		/// <summary>
		/// Empty body, so deletion proceeds with no check or cleanup from here.
		/// </summary>
		public void OnBeforeDelete() {

		}
		#endregion

        #region OnSearching
        /// <summary>
        /// The query changes only through reassignment of the ref parameter, and only by composing
        /// LINQ onto it. Nothing runs against the database here; the caller executes the narrowed
        /// query later. When there is no Exporting entry, or CARGA is true, the caller's query is
        /// left exactly as passed in.
        /// </summary>
        public static void OnSearching(ref IQueryable<wTabelasPrecoFilial> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {
			// The Context value is read off the query object. The as cast gives null when that
			// value is not an ExtendedPOS9531, and ctx is dereferenced only when the
			// LJ_ETL_REPOSITORIO join is built.
			ExtendedPOS9531 ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// The null-conditional leaves exportingSearch null when searchList is null. Otherwise
			// it is the first entry whose EntityName is Exporting, or null if there is none.
			EntitySearch exportingSearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool isCarga = false;
			int paginacao = 0;
			//Método de carga
			if(!exportingSearch.IsNullOrEmpty()){
				// The casts unbox the stored values. If GetExpressionValue returns null or a value
				// of another type, the cast throws instead of falling back to false or 0.
				isCarga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				// PAGINACAO_TAKE caps how many distinct log groups the page joins against, not how
				// many entities come back. The count of entities can differ from it when a group
				// matches no row.
				paginacao = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			//Leitura repositorio
			if (!exportingSearch.IsNullOrEmpty() && !isCarga) {
				// Read only on the non-CARGA path; the same unboxing rule applies, so a missing
				// cutoff date or version throws here.
				var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);
				// Inner join: an entity survives only if its FiltroRep and TabelaRep equal the
				// FILTRO and TABELA of one of the groups taken. Log entries must have TABELA
				// TABELAS_PRECO_FILIAL, DATA_HORA_CRIACAO at or before the cutoff, and VERSAO
				// equal to the requested one. Example: PAGINACAO_TAKE 2 with log rows for filters
				// A, A, B, C gives groups A, B, C. Two of them are taken, so only entities for
				// those two filters can come back. PAGINACAO_TAKE 0 takes no group and yields an
				// empty result.
				searchDefinition = from entity in searchDefinition
				join registry in (
					from entityA0 in ctx.LJ_ETL_REPOSITORIO
					where entityA0.TABELA == "TABELAS_PRECO_FILIAL" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
					orderby entityA0.ID ascending 
					select new {
						// Only FILTRO and TABELA go forward, so no other column of the log entry
						// affects grouping or the join. The join below compares anonymous keys,
						// which C# accepts only when both sides have the same member names and
						// types. That is why FILTRO and TABELA appear there under the names
						// FiltroRep and TabelaRep.
						FiltroRep = entityA0.FILTRO,
						TabelaRep = entityA0.TABELA
					} into rg0
					group rg0 by new {
						// Grouping on FILTRO and TABELA, the columns that take
						// part in the join, leaves the type of change logged out of
						// deduplication.
						FiltroRep = rg0.FiltroRep,
						TabelaRep = rg0.TabelaRep
					} into g
					select new {
						// Each distinct FILTRO and TABELA pair counts once, so
						// repeated log entries for the same row within the window take only one
						// slot of the page. Two entries for the same filter with different
						// ID_ETL_TIPO values share one group and join to the entity
						// once.
						FILTRO = g.Key.FiltroRep,
						TABELA = g.Key.TabelaRep
					}).Take(paginacao) on new {FiltroRep= entity.FiltroRep, TabelaRep= entity.TabelaRep} equals new {FiltroRep= registry.FILTRO, TabelaRep= registry.TABELA}
				select entity;
			}
		}
		#endregion

        #endregion
	}
}
