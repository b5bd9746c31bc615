/*
 * Declares two read-only views over an ETL export-operation table and an ETL log table, one entity
 * class per table. Each property setter does nothing when the value is unchanged; otherwise it
 * validates, raises the changing notice, stores the value, then raises the changed notice. The
 * temporary key is never set through those notices; its getter copies the real key into it when
 * the backing field is reported empty. CreateMetaDataMaps extends the base list of entity maps
 * with one property-to-column entry per mapped property, and that list ties each view to its
 * table.
 */
namespace SolsaDex.BV.LjvEtl {
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System;
	using Beltaro.Data;
	using SolsaDex.BM;
	using Beltaro.Tools;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;

	/// <summary>
	/// View over LJ_ETL_EXP_OPERACAO keyed by ID_ETL_EXP_OPERACAO and published with IsUpdatable
	/// false; it is exported to the composition container as a plain object under its full
	/// implementation name.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJ_ETL_EXP_OPERACAO.ID_ETL_EXP_OPERACAO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlExpOperacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEtlExpOperacao];ReadOnly[false];Entities[LJ_ETL_EXP_OPERACAO:IdEtlExpOperacao];SubQueryInfo[];EdmEntityName[LJ_ETL_EXP_OPERACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjEtlExpOperacao")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtl.LjEtlExpOperacao")]
	public class LjEtlExpOperacao : Entity {
		private string _DescOperacao;
		private string _IdentificOperacao;
		private int _IdEtlExpOperacao;
		private int _SeqLote;
		/// <summary>
		/// Backing field for the temporary key, filled lazily from _IdEtlExpOperacao by the getter
		/// rather than at construction.
		/// </summary>
		private int _TemporaryIdEtlExpOperacao;

		/// <summary>
		/// Returns a one-element list holding this instance, since the view has a single entity and
		/// no child entities to flatten.
		/// </summary>
		public virtual List<Object> GetFlatEntities() {
			List<Object> lstReturn = new List<Object>() {
				this
			};
			return lstReturn;
		}

		/// <summary>
		/// The body is empty; this class holds no detail collections to clear.
		/// </summary>
		public virtual void ResetDetails() {
		}

		/// <summary>
		/// Required in the data contract, and declared with a 60-character length and IsNull false
		/// in its functional-point string.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Desc Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.DESC_OPERACAO")]
		public string DescOperacao {
			get {
				return _DescOperacao;
			}
			set {
				// The inequality guard is an ordinal string comparison, so assigning an equal
				// string (including null over null) skips validation and both notifications.
				if (_DescOperacao != value) {
					// Validation sees the incoming value before any notice is raised.
					// RaiseDataMemberChanging then fires while the field still holds the old
					// value, and RaiseDataMemberChanged fires after the store, so listeners can
					// observe both states.
					ValidateProperty("DescOperacao", value);
					RaiseDataMemberChanging("DescOperacao");
					_DescOperacao = value;
					RaiseDataMemberChanged("DescOperacao");
				}
			}
		}

		/// <summary>
		/// Not marked IsRequired in the data contract and flagged IsNull true, so this is the only
		/// property of the view that the metadata allows to be null.
		/// </summary>
		[DataMember(Name = "IdentificOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Identific Operacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_OPERACAO.IDENTIFIC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.IDENTIFIC_OPERACAO")]
		public string IdentificOperacao {
			get {
				return _IdentificOperacao;
			}
			set {
				if (_IdentificOperacao != value) {
					ValidateProperty("IdentificOperacao", value);
					RaiseDataMemberChanging("IdentificOperacao");
					_IdentificOperacao = value;
					RaiseDataMemberChanged("IdentificOperacao");
				}
			}
		}

		/// <summary>
		/// Primary key of the view, marked with Key and with an automatic sequence in its metadata;
		/// display order 2 places it between DescOperacao and IdentificOperacao.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdEtlExpOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Etl Exp Operacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_OPERACAO.ID_ETL_EXP_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.ID_ETL_EXP_OPERACAO")]
		public int IdEtlExpOperacao {
			get {
				return _IdEtlExpOperacao;
			}
			set {
				if (_IdEtlExpOperacao != value) {
					ValidateProperty("IdEtlExpOperacao", value);
					RaiseDataMemberChanging("IdEtlExpOperacao");
					_IdEtlExpOperacao = value;
					RaiseDataMemberChanged("IdEtlExpOperacao");
				}
			}
		}

		/// <summary>
		/// Required integer with the same guarded validate, changing, store and changed sequence as
		/// the other mapped properties.
		/// </summary>
		[DataMember(IsRequired = true, Name = "SeqLote", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Seq Lote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_OPERACAO.SEQ_LOTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_OPERACAO.SEQ_LOTE")]
		public int SeqLote {
			get {
				return _SeqLote;
			}
			set {
				if (_SeqLote != value) {
					ValidateProperty("SeqLote", value);
					RaiseDataMemberChanging("SeqLote");
					_SeqLote = value;
					RaiseDataMemberChanged("SeqLote");
				}
			}
		}

		/// <summary>
		/// Shares display order 2 with the real key, but AutoGenerateField false hides it from
		/// generated fields. It has no RoundtripOriginal or publication-field attribute, and
		/// CreateMetaDataMaps gives it no column.
		/// </summary>
		[DataMember(Name = "TemporaryIdEtlExpOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Etl Exp Operacao (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdEtlExpOperacao {
			get {
				// When the IsNullOrEmpty extension reports the backing value as empty, the current
				// key is copied in and kept. For example, if the default 0 counts as empty, then
				// setting IdEtlExpOperacao to 7 and reading here stores and returns 7, and a later
				// key change to 8 still returns 7.
				if (_TemporaryIdEtlExpOperacao.IsNullOrEmpty()) _TemporaryIdEtlExpOperacao = _IdEtlExpOperacao;
				return _TemporaryIdEtlExpOperacao;
			}
			set {
				// Plain store with no validation and no change notices, so bindings are not told
				// when the temporary key changes.
				if (_TemporaryIdEtlExpOperacao != value) _TemporaryIdEtlExpOperacao = value;
			}
		}

		/// <summary>
		/// Builds on the base maps instead of replacing them, reusing an existing entry for the
		/// same qualified entity set when the base already returned one.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			EdmEntityMetaData dMap;
			List<EdmEntityMetaData> ltReturn = base.CreateMetaDataMaps();
			// The lookup is an exact, case-sensitive string match on the qualified set name;
			// FirstOrDefault takes the first match if several exist.
			dMap = ltReturn.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_EXP_OPERACAO").FirstOrDefault();
			// A new map is added only when none was found; it is created with CheckExistence false
			// and bound to the LJ_ETL_EXP_OPERACAO type.
			if (dMap == null) {
				dMap = new EdmEntityMetaData();
				dMap.CheckExistence = false;
				dMap.EdmEntityType = typeof(LJ_ETL_EXP_OPERACAO);
				dMap.QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_OPERACAO";
				ltReturn.Add(dMap);
			}
			// Property entries are appended to whichever map was found or created, each linking a
			// view property (Source) to a column (Target) under the same EdmKey used in its
			// publication attribute.
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_EXP_OPERACAO.SEQ_LOTE", Source = "SeqLote", Target = "SEQ_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_OPERACAO", RelationPropertyName = "LJ_ETL_EXP_OPERACAO" });
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_EXP_OPERACAO.DESC_OPERACAO", Source = "DescOperacao", Target = "DESC_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_OPERACAO", RelationPropertyName = "LJ_ETL_EXP_OPERACAO" });
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_EXP_OPERACAO.IDENTIFIC_OPERACAO", Source = "IdentificOperacao", Target = "IDENTIFIC_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_OPERACAO", RelationPropertyName = "LJ_ETL_EXP_OPERACAO" });
			// Only this entry has IsKey true, matching the PrimaryKeys declared on the class; it
			// alone sets TargetKeyName, to an empty string.
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_EXP_OPERACAO.ID_ETL_EXP_OPERACAO", Source = "IdEtlExpOperacao", Target = "ID_ETL_EXP_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_OPERACAO", RelationPropertyName = "LJ_ETL_EXP_OPERACAO" });
			return ltReturn;

		}
	}

	/// <summary>
	/// View over LJ_ETL_LOG keyed by ID_ETL_LOG, built on the same pattern as LjEtlExpOperacao but
	/// with a 64-bit key and a nullable timestamp.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJ_ETL_LOG.ID_ETL_LOG", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlLog];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEtlLog];ReadOnly[false];Entities[LJ_ETL_LOG:IdEtlLog];SubQueryInfo[];EdmEntityName[LJ_ETL_LOG];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjEtlLog")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtl.LjEtlLog")]
	public class LjEtlLog : Entity {
		/// <summary>
		/// Nullable, so a log row may carry no timestamp; the metadata marks it IsNull true with
		/// date format d.
		/// </summary>
		private DateTime? _DataHoraLog;
		private string _Erro;
		private Int64 _IdEtlLog;
		private string _Metodo;
		private Int64 _TemporaryIdEtlLog;

		/// <summary>
		/// As in the export-operation view, flattening yields only this instance.
		/// </summary>
		public virtual List<Object> GetFlatEntities() {
			List<Object> lstReturn = new List<Object>() {
				this
			};
			return lstReturn;
		}

		public virtual void ResetDetails() {
		}

		/// <summary>
		/// Optional in the data contract; its functional-point string gives a date-time text box as
		/// the control.
		/// </summary>
		[DataMember(Name = "DataHoraLog", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Hora Log", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.DATA_HORA_LOG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.DATA_HORA_LOG")]
		public DateTime? DataHoraLog {
			get {
				return _DataHoraLog;
			}
			set {
				// Lifted nullable comparison: null to null counts as equal and skips notification,
				// while null to any date, or the reverse, counts as a change.
				if (_DataHoraLog != value) {
					ValidateProperty("DataHoraLog", value);
					RaiseDataMemberChanging("DataHoraLog");
					_DataHoraLog = value;
					RaiseDataMemberChanged("DataHoraLog");
				}
			}
		}

		/// <summary>
		/// Optional free-text column with no BeltaroStringLength attribute and precision 0:0,
		/// unlike Metodo, which is capped at 500.
		/// </summary>
		[DataMember(Name = "Erro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Erro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.ERRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.ERRO")]
		public string Erro {
			get {
				return _Erro;
			}
			set {
				if (_Erro != value) {
					ValidateProperty("Erro", value);
					RaiseDataMemberChanging("Erro");
					_Erro = value;
					RaiseDataMemberChanged("Erro");
				}
			}
		}

		/// <summary>
		/// Int64 primary key with an automatic sequence; the key and its temporary copy are both
		/// 64-bit, so no narrowing happens when the getter copies one into the other.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdEtlLog", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Etl Log", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[Key()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.ID_ETL_LOG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.ID_ETL_LOG")]
		public Int64 IdEtlLog {
			get {
				return _IdEtlLog;
			}
			set {
				if (_IdEtlLog != value) {
					ValidateProperty("IdEtlLog", value);
					RaiseDataMemberChanging("IdEtlLog");
					_IdEtlLog = value;
					RaiseDataMemberChanged("IdEtlLog");
				}
			}
		}

		/// <summary>
		/// Required in the contract, limited to 500 characters and flagged IsNull false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Metodo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Metodo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(500)]
		[FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.METODO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.METODO")]
		public string Metodo {
			get {
				return _Metodo;
			}
			set {
				if (_Metodo != value) {
					ValidateProperty("Metodo", value);
					RaiseDataMemberChanging("Metodo");
					_Metodo = value;
					RaiseDataMemberChanged("Metodo");
				}
			}
		}

		/// <summary>
		/// Hidden temporary key for the log view; like its counterpart, it has no mapping entry and
		/// raises no notices.
		/// </summary>
		[DataMember(Name = "TemporaryIdEtlLog", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Etl Log (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int64 TemporaryIdEtlLog {
			get {
				// Same lazy copy as in the export-operation view: while the backing value is
				// reported empty, reading pulls in _IdEtlLog, and once a value is kept, later key
				// changes do not reach it.
				if (_TemporaryIdEtlLog.IsNullOrEmpty()) _TemporaryIdEtlLog = _IdEtlLog;
				return _TemporaryIdEtlLog;
			}
			set {
				if (_TemporaryIdEtlLog != value) _TemporaryIdEtlLog = value;
			}
		}

		/// <summary>
		/// Same merge as in the export-operation view, keyed on SolsaDex.LJ_ETL_LOG and bound to
		/// the LJ_ETL_LOG type when a new map is needed.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			EdmEntityMetaData dMap;
			List<EdmEntityMetaData> ltReturn = base.CreateMetaDataMaps();
			dMap = ltReturn.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_LOG").FirstOrDefault();
			if (dMap == null) {
				dMap = new EdmEntityMetaData();
				dMap.CheckExistence = false;
				dMap.EdmEntityType = typeof(LJ_ETL_LOG);
				dMap.QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG";
				ltReturn.Add(dMap);
			}
			// Entries are added in the order Erro, Metodo, IdEtlLog, DataHoraLog, which differs
			// from the display order; no entry depends on its position in the list.
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_LOG.ERRO", Source = "Erro", Target = "ERRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" });
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_LOG.METODO", Source = "Metodo", Target = "METODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" });
			// The key entry, with IsKey true and an empty TargetKeyName, matching the class-level
			// PrimaryKeys of LJ_ETL_LOG.ID_ETL_LOG.
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_LOG.ID_ETL_LOG", Source = "IdEtlLog", Target = "ID_ETL_LOG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" });
			// The nullable timestamp is mapped like the other columns, with no extra flag for null
			// values.
			dMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJ_ETL_LOG.DATA_HORA_LOG", Source = "DataHoraLog", Target = "DATA_HORA_LOG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" });
			return ltReturn;

		}
	}
}
