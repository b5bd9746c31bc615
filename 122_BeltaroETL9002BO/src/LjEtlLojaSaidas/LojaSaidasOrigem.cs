/*
 * Defines one row of the LOJA_SAIDAS_ORIGEM entity set: six string key columns, a nullable date, a
 * nullable entry quantity, 48 nullable integer columns En1 to En48, and the two fields FiltroRep
 * and TabelaRep. Each data property setter skips a value equal to the current one. Otherwise it
 * runs ValidateProperty, RaiseDataMemberChanging, the field write and RaiseDataMemberChanged, in
 * that order, and the six key getters replace a field that IsNullOrEmpty flags with String.Empty.
 * CreateMetaDataMaps ties the mapped properties to their POS9503 columns. OnSearching can narrow a
 * query to rows whose FiltroRep and TabelaRep match grouped LJ_ETL_REPOSITORIO log entries. A
 * parallel set of VisualStateRule properties, excluded from both serializers, raises plain
 * property change notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;


namespace  Beltaro.ETL9002.BO.LjEtlLojaSaidas
{
	/// <summary>
	/// Class-level metadata names LOJA_SAIDAS_ORIGEM as the EDM entity and marks the set as
	/// queryable. The publication view lists the same six primary-key columns that carry Key()
	/// below and IsKey = true in CreateMetaDataMaps, so adding or dropping a key column means
	/// editing all three places. The injected GetIdentity snippet turns null key fields into
	/// String.Empty, the same replacement the key getters in this class make when they are read.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaSaidasDomainService:LxStatusSaida];CompositionHierarchy[LojaSaidasOrigem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_SAIDAS_ORIGEM];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LojaSaidasOrigem")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_SAIDAS_ORIGEM.COR_PRODUTO,LOJA_SAIDAS_ORIGEM.FILIAL,LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA,LOJA_SAIDAS_ORIGEM.PRODUTO,LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO,LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA", IsUpdatable=false, EdmName="Beltaro.POS9503.EDM.POS9503")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_filialEntrada == null) _filialEntrada =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;\r\n            if (_romaneioProdutoEntrada == null) _romaneioProdutoEntrada =  String.Empty;")]
	[Serializable()]
	public class LojaSaidasOrigem : Entity
	{		
	
		
		
		
		#region Primitive Properties
		
		/// <summary>
		/// First of the six key columns: a string limited to 10 characters (BeltaroStringLength 10
		/// matches Precision[10:0]), shown with Display Order 1. It is the 51st entry in
		/// CreateMetaDataMaps, mapped to COR_PRODUTO with IsKey true. Its value also appears after
		/// COR_PRODUTO= inside the FiltroRep text that OnSearching joins on.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.COR_PRODUTO]")]
		[DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.COR_PRODUTO")]
		[BeltaroStringLength( 10)]
		[Key()]
		[Editable(true)]
		[Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  string CorProduto
		{
			// The getter repairs the field on read. When IsNullOrEmpty flags the backing value,
			// String.Empty is stored and returned, so code that reads the key never receives the
			// raw field.
			get
			{
				if (_CorProduto.IsNullOrEmpty())
				{
					// This write bypasses the setter, so no ValidateProperty call and no
					// Changing/Changed notice accompany it. Reading the property is enough to
					// change the stored field.
					_CorProduto = String.Empty;
				}
				return _CorProduto;
			}
			set
			{
				// The comparison uses the raw field, not the getter. Example: on a fresh instance
				// _CorProduto is null. Setting "" makes null != "" true, so validation and both
				// notices run, even though the getter returned "" before and after.
				if (_CorProduto != value)
				{
					// Validation sees the incoming value before any notice is raised and before
					// the field changes, so nothing is written until this call has returned.
					ValidateProperty("CorProduto", value);
					// Raised while the old value is still stored, so a handler reading CorProduto
					// at this point sees the previous key.
					RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					// Raised after the assignment, so handlers reading CorProduto here get the new
					// value.
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		/// <summary>
		/// Backing field for CorProduto. It starts null on a new instance and keeps that null until
		/// it is set or read through the getter.
		/// </summary>
		private string _CorProduto;
		
		/// <summary>
		/// Nullable date shown in a DateTimeTextBox with format string d and Display Order 2. It is
		/// a non-key column, the 55th entry in CreateMetaDataMaps, mapped to
		/// DATA_PARA_TRANSFERENCIA. Unlike the key strings, its getter returns null unchanged.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable DateTime comparison is lifted: null equals only null, and two dates are
				// equal only when their ticks match. Example: 10:00 and 10:01 on the same day
				// differ, so setting one over the other validates and notifies.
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
		/// Backing field. Null here means the date is absent; it is never replaced on read.
		/// </summary>
		private Nullable<global::System.DateTime> _DataParaTransferencia;
		
		/// <summary>
		/// En1 is a nullable Int32 with Precision[12:0] and IsNull[true], edited in a
		/// NumericTextBox. Display Order 3 puts it first among the En columns. It is the first
		/// entry in CreateMetaDataMaps, mapped to EN1 as a non-key column.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN1]")]
		[DataMember(EmitDefaultValue = true, Name = "En1")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN1")]
		[Editable(true)]
		[Display(Name = "En1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En1
		{
			get
			{
				return _En1;
			}
			set
			{
				// Lifted Int32 comparison: setting 0 over null counts as a change and runs
				// validation and both notices. Setting null over null, or 7 over 7, does nothing
				// at all.
				if (_En1 != value)
				{
					ValidateProperty("En1", value);
					RaiseDataMemberChanging("En1");
					_En1 = value;
					RaiseDataMemberChanged("En1");
				}
			}
		}
		/// <summary>
		/// Backing field for En1. Null and 0 are distinct states and neither is rewritten on read.
		/// </summary>
		private Nullable<global::System.Int32> _En1;
		
		/// <summary>
		/// Display orders follow the text order of the names, so En10 has Order 4, right after En1
		/// and before En2 (Order 14). The metadata list maps it in numeric order, as its tenth
		/// entry, to column EN10.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN10]")]
		[DataMember(EmitDefaultValue = true, Name = "En10")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN10")]
		[Editable(true)]
		[Display(Name = "En10", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En10
		{
			get
			{
				return _En10;
			}
			set
			{
				// Example: with _En10 holding 12, assigning 12 again skips ValidateProperty and
				// raises no notices. Assigning 13 runs the full validate, Changing, write, Changed
				// sequence.
				if (_En10 != value)
				{
					ValidateProperty("En10", value);
					RaiseDataMemberChanging("En10");
					_En10 = value;
					RaiseDataMemberChanged("En10");
				}
			}
		}
		/// <summary>
		/// Backing field for En10. It starts null and stays null until assigned.
		/// </summary>
		private Nullable<global::System.Int32> _En10;
		
		/// <summary>
		/// En11 has Display Order 5 and is the 11th map entry, targeting column EN11 with IsKey
		/// false. Like the other En columns it accepts null, which the setter treats as a distinct
		/// value.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN11]")]
		[DataMember(EmitDefaultValue = true, Name = "En11")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN11")]
		[Editable(true)]
		[Display(Name = "En11", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En11
		{
			get
			{
				return _En11;
			}
			set
			{
				// Setting null over a stored 4 is a change under lifted comparison, so the
				// clearing is validated and announced like any other edit.
				if (_En11 != value)
				{
					ValidateProperty("En11", value);
					RaiseDataMemberChanging("En11");
					_En11 = value;
					RaiseDataMemberChanged("En11");
				}
			}
		}
		/// <summary>
		/// Backing field for En11.
		/// </summary>
		private Nullable<global::System.Int32> _En11;
		
		/// <summary>
		/// En12 has Display Order 6 and is the 12th entry in CreateMetaDataMaps, mapped to EN12. No
		/// default value is declared, so a new instance holds null here.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN12]")]
		[DataMember(EmitDefaultValue = true, Name = "En12")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN12")]
		[Editable(true)]
		[Display(Name = "En12", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En12
		{
			get
			{
				return _En12;
			}
			set
			{
				// Only differing values reach validation, so ValidateProperty never sees a repeat
				// of the current En12 value.
				if (_En12 != value)
				{
					ValidateProperty("En12", value);
					RaiseDataMemberChanging("En12");
					_En12 = value;
					RaiseDataMemberChanged("En12");
				}
			}
		}
		/// <summary>
		/// Backing field for En12.
		/// </summary>
		private Nullable<global::System.Int32> _En12;
		
		/// <summary>
		/// En13 has Display Order 7 and is mapped to EN13 as the 13th property map entry. Its state
		/// rule is En13StateRule further down.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN13]")]
		[DataMember(EmitDefaultValue = true, Name = "En13")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN13")]
		[Editable(true)]
		[Display(Name = "En13", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En13
		{
			get
			{
				return _En13;
			}
			set
			{
				// Example: null to 0 runs both notices; 0 to 0 raises none.
				if (_En13 != value)
				{
					ValidateProperty("En13", value);
					RaiseDataMemberChanging("En13");
					_En13 = value;
					RaiseDataMemberChanged("En13");
				}
			}
		}
		/// <summary>
		/// Backing field for En13.
		/// </summary>
		private Nullable<global::System.Int32> _En13;
		
		/// <summary>
		/// En14 has Display Order 8 and is the 14th map entry, to column EN14. The data member name
		/// En14 is the name used on the wire.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN14]")]
		[DataMember(EmitDefaultValue = true, Name = "En14")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN14")]
		[Editable(true)]
		[Display(Name = "En14", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En14
		{
			get
			{
				return _En14;
			}
			set
			{
				// Validation, Changing, write and Changed run in that fixed order, so a handler of
				// the Changing notice can still read the previous En14.
				if (_En14 != value)
				{
					ValidateProperty("En14", value);
					RaiseDataMemberChanging("En14");
					_En14 = value;
					RaiseDataMemberChanged("En14");
				}
			}
		}
		/// <summary>
		/// Backing field for En14.
		/// </summary>
		private Nullable<global::System.Int32> _En14;
		
		/// <summary>
		/// En15 has Display Order 9 and is mapped to EN15 as entry 15. It has the same nullable
		/// Int32 shape as the other En columns.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN15]")]
		[DataMember(EmitDefaultValue = true, Name = "En15")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN15")]
		[Editable(true)]
		[Display(Name = "En15", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En15
		{
			get
			{
				return _En15;
			}
			set
			{
				// Example: 100 to 101 is a change; 101 to 101 is skipped before validation.
				if (_En15 != value)
				{
					ValidateProperty("En15", value);
					RaiseDataMemberChanging("En15");
					_En15 = value;
					RaiseDataMemberChanged("En15");
				}
			}
		}
		/// <summary>
		/// Backing field for En15.
		/// </summary>
		private Nullable<global::System.Int32> _En15;
		
		/// <summary>
		/// En16 has Display Order 10 and is the 16th map entry, targeting EN16 with IsKey false.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN16]")]
		[DataMember(EmitDefaultValue = true, Name = "En16")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN16")]
		[Editable(true)]
		[Display(Name = "En16", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En16
		{
			get
			{
				return _En16;
			}
			set
			{
				// A no-op assignment raises no RaiseDataMemberChanging, so repeating the same
				// value creates no change notice for this column.
				if (_En16 != value)
				{
					ValidateProperty("En16", value);
					RaiseDataMemberChanging("En16");
					_En16 = value;
					RaiseDataMemberChanged("En16");
				}
			}
		}
		/// <summary>
		/// Backing field for En16.
		/// </summary>
		private Nullable<global::System.Int32> _En16;
		
		/// <summary>
		/// En17 has Display Order 11 and is mapped to EN17 as the 17th entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN17]")]
		[DataMember(EmitDefaultValue = true, Name = "En17")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN17")]
		[Editable(true)]
		[Display(Name = "En17", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En17
		{
			get
			{
				return _En17;
			}
			set
			{
				// Lifted comparison: null and any number differ, so the first assignment on a new
				// instance always validates and notifies.
				if (_En17 != value)
				{
					ValidateProperty("En17", value);
					RaiseDataMemberChanging("En17");
					_En17 = value;
					RaiseDataMemberChanged("En17");
				}
			}
		}
		/// <summary>
		/// Backing field for En17.
		/// </summary>
		private Nullable<global::System.Int32> _En17;
		
		/// <summary>
		/// En18 has Display Order 12 and is the 18th map entry, for column EN18.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN18]")]
		[DataMember(EmitDefaultValue = true, Name = "En18")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN18")]
		[Editable(true)]
		[Display(Name = "En18", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En18
		{
			get
			{
				return _En18;
			}
			set
			{
				// The guard uses the raw field; En18 has no read-time rewrite, so getter and field
				// agree.
				if (_En18 != value)
				{
					ValidateProperty("En18", value);
					RaiseDataMemberChanging("En18");
					_En18 = value;
					RaiseDataMemberChanged("En18");
				}
			}
		}
		/// <summary>
		/// Backing field for En18.
		/// </summary>
		private Nullable<global::System.Int32> _En18;
		
		/// <summary>
		/// En19 has Display Order 13 and is mapped to EN19 as the 19th entry. It is the last of the
		/// En1x group before En2 in display order.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN19]")]
		[DataMember(EmitDefaultValue = true, Name = "En19")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN19")]
		[Editable(true)]
		[Display(Name = "En19", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En19
		{
			get
			{
				return _En19;
			}
			set
			{
				// Example: 5 to null is a change and is validated before the field is cleared.
				if (_En19 != value)
				{
					ValidateProperty("En19", value);
					RaiseDataMemberChanging("En19");
					_En19 = value;
					RaiseDataMemberChanged("En19");
				}
			}
		}
		/// <summary>
		/// Backing field for En19.
		/// </summary>
		private Nullable<global::System.Int32> _En19;
		
		/// <summary>
		/// En2 has Display Order 14, coming after En19 because the display orders follow text
		/// sorting. It is the second entry in the numeric map order, mapped to EN2.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN2]")]
		[DataMember(EmitDefaultValue = true, Name = "En2")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN2")]
		[Editable(true)]
		[Display(Name = "En2", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En2
		{
			get
			{
				return _En2;
			}
			set
			{
				// Assigning the stored value again is skipped entirely, so no validation error can
				// surface from a repeat.
				if (_En2 != value)
				{
					ValidateProperty("En2", value);
					RaiseDataMemberChanging("En2");
					_En2 = value;
					RaiseDataMemberChanged("En2");
				}
			}
		}
		/// <summary>
		/// Backing field for En2.
		/// </summary>
		private Nullable<global::System.Int32> _En2;
		
		/// <summary>
		/// En20 has Display Order 15 and is the 20th map entry, to EN20.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN20]")]
		[DataMember(EmitDefaultValue = true, Name = "En20")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN20")]
		[Editable(true)]
		[Display(Name = "En20", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En20
		{
			get
			{
				return _En20;
			}
			set
			{
				// Example: null to 20 runs ValidateProperty("En20", 20), then the Changing notice,
				// the write, and the Changed notice.
				if (_En20 != value)
				{
					ValidateProperty("En20", value);
					RaiseDataMemberChanging("En20");
					_En20 = value;
					RaiseDataMemberChanged("En20");
				}
			}
		}
		/// <summary>
		/// Backing field for En20.
		/// </summary>
		private Nullable<global::System.Int32> _En20;
		
		/// <summary>
		/// En21 has Display Order 16 and is mapped to EN21 as entry 21.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN21]")]
		[DataMember(EmitDefaultValue = true, Name = "En21")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN21")]
		[Editable(true)]
		[Display(Name = "En21", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En21
		{
			get
			{
				return _En21;
			}
			set
			{
				// Identical values skip the whole body, including validation.
				if (_En21 != value)
				{
					ValidateProperty("En21", value);
					RaiseDataMemberChanging("En21");
					_En21 = value;
					RaiseDataMemberChanged("En21");
				}
			}
		}
		/// <summary>
		/// Backing field for En21.
		/// </summary>
		private Nullable<global::System.Int32> _En21;
		
		/// <summary>
		/// En22 has Display Order 17 and is the 22nd map entry, targeting EN22.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN22]")]
		[DataMember(EmitDefaultValue = true, Name = "En22")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN22")]
		[Editable(true)]
		[Display(Name = "En22", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En22
		{
			get
			{
				return _En22;
			}
			set
			{
				// Lifted comparison treats null as its own value, so null to 0 and 0 to null are
				// both changes.
				if (_En22 != value)
				{
					ValidateProperty("En22", value);
					RaiseDataMemberChanging("En22");
					_En22 = value;
					RaiseDataMemberChanged("En22");
				}
			}
		}
		/// <summary>
		/// Backing field for En22.
		/// </summary>
		private Nullable<global::System.Int32> _En22;
		
		/// <summary>
		/// En23 has Display Order 18 and is mapped to EN23 as the 23rd entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN23]")]
		[DataMember(EmitDefaultValue = true, Name = "En23")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN23")]
		[Editable(true)]
		[Display(Name = "En23", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En23
		{
			get
			{
				return _En23;
			}
			set
			{
				// The notices carry the name "En23", which has to match the property name for
				// listeners that look it up by name.
				if (_En23 != value)
				{
					ValidateProperty("En23", value);
					RaiseDataMemberChanging("En23");
					_En23 = value;
					RaiseDataMemberChanged("En23");
				}
			}
		}
		/// <summary>
		/// Backing field for En23.
		/// </summary>
		private Nullable<global::System.Int32> _En23;
		
		/// <summary>
		/// En24 has Display Order 19 and is the 24th map entry, for column EN24.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN24]")]
		[DataMember(EmitDefaultValue = true, Name = "En24")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN24")]
		[Editable(true)]
		[Display(Name = "En24", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En24
		{
			get
			{
				return _En24;
			}
			set
			{
				// Example: 24 to 25 validates 25 first; the field keeps 24 until after the
				// Changing notice.
				if (_En24 != value)
				{
					ValidateProperty("En24", value);
					RaiseDataMemberChanging("En24");
					_En24 = value;
					RaiseDataMemberChanged("En24");
				}
			}
		}
		/// <summary>
		/// Backing field for En24.
		/// </summary>
		private Nullable<global::System.Int32> _En24;
		
		/// <summary>
		/// En25 has Display Order 20 and is mapped to EN25 as entry 25.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN25]")]
		[DataMember(EmitDefaultValue = true, Name = "En25")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN25")]
		[Editable(true)]
		[Display(Name = "En25", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En25
		{
			get
			{
				return _En25;
			}
			set
			{
				// A repeated value leaves En25 untouched and silent.
				if (_En25 != value)
				{
					ValidateProperty("En25", value);
					RaiseDataMemberChanging("En25");
					_En25 = value;
					RaiseDataMemberChanged("En25");
				}
			}
		}
		/// <summary>
		/// Backing field for En25.
		/// </summary>
		private Nullable<global::System.Int32> _En25;
		
		/// <summary>
		/// En26 has Display Order 21 and is the 26th map entry, to EN26.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN26]")]
		[DataMember(EmitDefaultValue = true, Name = "En26")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN26")]
		[Editable(true)]
		[Display(Name = "En26", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En26
		{
			get
			{
				return _En26;
			}
			set
			{
				// null to null is equal under lifted comparison, so clearing an already empty En26
				// does nothing.
				if (_En26 != value)
				{
					ValidateProperty("En26", value);
					RaiseDataMemberChanging("En26");
					_En26 = value;
					RaiseDataMemberChanged("En26");
				}
			}
		}
		/// <summary>
		/// Backing field for En26.
		/// </summary>
		private Nullable<global::System.Int32> _En26;
		
		/// <summary>
		/// En27 has Display Order 22 and is mapped to EN27 as the 27th entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN27]")]
		[DataMember(EmitDefaultValue = true, Name = "En27")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN27")]
		[Editable(true)]
		[Display(Name = "En27", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En27
		{
			get
			{
				return _En27;
			}
			set
			{
				// Only a differing value passes this guard to reach ValidateProperty.
				if (_En27 != value)
				{
					ValidateProperty("En27", value);
					RaiseDataMemberChanging("En27");
					_En27 = value;
					RaiseDataMemberChanged("En27");
				}
			}
		}
		/// <summary>
		/// Backing field for En27.
		/// </summary>
		private Nullable<global::System.Int32> _En27;
		
		/// <summary>
		/// En28 has Display Order 23 and is the 28th map entry, for EN28.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN28]")]
		[DataMember(EmitDefaultValue = true, Name = "En28")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN28")]
		[Editable(true)]
		[Display(Name = "En28", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En28
		{
			get
			{
				return _En28;
			}
			set
			{
				// Example: -1 to 0 is a change; negative numbers get no special handling in this
				// setter.
				if (_En28 != value)
				{
					ValidateProperty("En28", value);
					RaiseDataMemberChanging("En28");
					_En28 = value;
					RaiseDataMemberChanged("En28");
				}
			}
		}
		/// <summary>
		/// Backing field for En28.
		/// </summary>
		private Nullable<global::System.Int32> _En28;
		
		/// <summary>
		/// En29 has Display Order 24 and is mapped to EN29 as entry 29.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN29]")]
		[DataMember(EmitDefaultValue = true, Name = "En29")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN29")]
		[Editable(true)]
		[Display(Name = "En29", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En29
		{
			get
			{
				return _En29;
			}
			set
			{
				// The Changing notice precedes the write, so handlers of it still see the old
				// En29.
				if (_En29 != value)
				{
					ValidateProperty("En29", value);
					RaiseDataMemberChanging("En29");
					_En29 = value;
					RaiseDataMemberChanged("En29");
				}
			}
		}
		/// <summary>
		/// Backing field for En29.
		/// </summary>
		private Nullable<global::System.Int32> _En29;
		
		/// <summary>
		/// En3 has Display Order 25, placed after En29 by the text ordering. It is third in the
		/// numeric map order, mapped to EN3.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN3]")]
		[DataMember(EmitDefaultValue = true, Name = "En3")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN3")]
		[Editable(true)]
		[Display(Name = "En3", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En3
		{
			get
			{
				return _En3;
			}
			set
			{
				// Example: null to 3 validates and notifies; 3 to 3 is skipped.
				if (_En3 != value)
				{
					ValidateProperty("En3", value);
					RaiseDataMemberChanging("En3");
					_En3 = value;
					RaiseDataMemberChanged("En3");
				}
			}
		}
		/// <summary>
		/// Backing field for En3.
		/// </summary>
		private Nullable<global::System.Int32> _En3;
		
		/// <summary>
		/// En30 has Display Order 26 and is the 30th map entry, targeting EN30.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN30]")]
		[DataMember(EmitDefaultValue = true, Name = "En30")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN30")]
		[Editable(true)]
		[Display(Name = "En30", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En30
		{
			get
			{
				return _En30;
			}
			set
			{
				// No event fires for an unchanged value.
				if (_En30 != value)
				{
					ValidateProperty("En30", value);
					RaiseDataMemberChanging("En30");
					_En30 = value;
					RaiseDataMemberChanged("En30");
				}
			}
		}
		/// <summary>
		/// Backing field for En30.
		/// </summary>
		private Nullable<global::System.Int32> _En30;
		
		/// <summary>
		/// En31 has Display Order 27 and is mapped to EN31 as the 31st entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN31]")]
		[DataMember(EmitDefaultValue = true, Name = "En31")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN31")]
		[Editable(true)]
		[Display(Name = "En31", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En31
		{
			get
			{
				return _En31;
			}
			set
			{
				// Lifted comparison: 31 over null differs, null over null does not.
				if (_En31 != value)
				{
					ValidateProperty("En31", value);
					RaiseDataMemberChanging("En31");
					_En31 = value;
					RaiseDataMemberChanged("En31");
				}
			}
		}
		/// <summary>
		/// Backing field for En31.
		/// </summary>
		private Nullable<global::System.Int32> _En31;
		
		/// <summary>
		/// En32 has Display Order 28 and is the 32nd map entry, for column EN32.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN32]")]
		[DataMember(EmitDefaultValue = true, Name = "En32")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN32")]
		[Editable(true)]
		[Display(Name = "En32", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En32
		{
			get
			{
				return _En32;
			}
			set
			{
				// The write happens between the two notices, so the Changed handler reads the new
				// En32.
				if (_En32 != value)
				{
					ValidateProperty("En32", value);
					RaiseDataMemberChanging("En32");
					_En32 = value;
					RaiseDataMemberChanged("En32");
				}
			}
		}
		/// <summary>
		/// Backing field for En32.
		/// </summary>
		private Nullable<global::System.Int32> _En32;
		
		/// <summary>
		/// En33 has Display Order 29 and is mapped to EN33 as entry 33.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN33]")]
		[DataMember(EmitDefaultValue = true, Name = "En33")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN33")]
		[Editable(true)]
		[Display(Name = "En33", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En33
		{
			get
			{
				return _En33;
			}
			set
			{
				// Example: 0 to null counts as a change and is announced.
				if (_En33 != value)
				{
					ValidateProperty("En33", value);
					RaiseDataMemberChanging("En33");
					_En33 = value;
					RaiseDataMemberChanged("En33");
				}
			}
		}
		/// <summary>
		/// Backing field for En33.
		/// </summary>
		private Nullable<global::System.Int32> _En33;
		
		/// <summary>
		/// En34 has Display Order 30 and is the 34th map entry, to EN34.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN34]")]
		[DataMember(EmitDefaultValue = true, Name = "En34")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN34")]
		[Editable(true)]
		[Display(Name = "En34", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En34
		{
			get
			{
				return _En34;
			}
			set
			{
				// Unchanged assignments cost nothing: no validation and no notices.
				if (_En34 != value)
				{
					ValidateProperty("En34", value);
					RaiseDataMemberChanging("En34");
					_En34 = value;
					RaiseDataMemberChanged("En34");
				}
			}
		}
		/// <summary>
		/// Backing field for En34.
		/// </summary>
		private Nullable<global::System.Int32> _En34;
		
		/// <summary>
		/// En35 has Display Order 31 and is mapped to EN35 as the 35th entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN35]")]
		[DataMember(EmitDefaultValue = true, Name = "En35")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN35")]
		[Editable(true)]
		[Display(Name = "En35", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En35
		{
			get
			{
				return _En35;
			}
			set
			{
				// Validation runs before the Changing notice, so nothing is announced for En35
				// until ValidateProperty has returned.
				if (_En35 != value)
				{
					ValidateProperty("En35", value);
					RaiseDataMemberChanging("En35");
					_En35 = value;
					RaiseDataMemberChanged("En35");
				}
			}
		}
		/// <summary>
		/// Backing field for En35.
		/// </summary>
		private Nullable<global::System.Int32> _En35;
		
		/// <summary>
		/// En36 has Display Order 32 and is the 36th map entry, for EN36.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN36]")]
		[DataMember(EmitDefaultValue = true, Name = "En36")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN36")]
		[Editable(true)]
		[Display(Name = "En36", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En36
		{
			get
			{
				return _En36;
			}
			set
			{
				// Example: 36 to 37 runs the full sequence; 37 to 37 runs none of it.
				if (_En36 != value)
				{
					ValidateProperty("En36", value);
					RaiseDataMemberChanging("En36");
					_En36 = value;
					RaiseDataMemberChanged("En36");
				}
			}
		}
		/// <summary>
		/// Backing field for En36.
		/// </summary>
		private Nullable<global::System.Int32> _En36;
		
		/// <summary>
		/// En37 has Display Order 33 and is mapped to EN37 as entry 37.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN37]")]
		[DataMember(EmitDefaultValue = true, Name = "En37")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN37")]
		[Editable(true)]
		[Display(Name = "En37", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En37
		{
			get
			{
				return _En37;
			}
			set
			{
				// null and numbers differ under lifted comparison, so assigning any number to a
				// new instance notifies.
				if (_En37 != value)
				{
					ValidateProperty("En37", value);
					RaiseDataMemberChanging("En37");
					_En37 = value;
					RaiseDataMemberChanged("En37");
				}
			}
		}
		/// <summary>
		/// Backing field for En37.
		/// </summary>
		private Nullable<global::System.Int32> _En37;
		
		/// <summary>
		/// En38 has Display Order 34 and is the 38th map entry, targeting EN38.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN38]")]
		[DataMember(EmitDefaultValue = true, Name = "En38")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN38")]
		[Editable(true)]
		[Display(Name = "En38", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En38
		{
			get
			{
				return _En38;
			}
			set
			{
				// The guard compares the stored value directly, since En38 has no read-time
				// rewrite.
				if (_En38 != value)
				{
					ValidateProperty("En38", value);
					RaiseDataMemberChanging("En38");
					_En38 = value;
					RaiseDataMemberChanged("En38");
				}
			}
		}
		/// <summary>
		/// Backing field for En38.
		/// </summary>
		private Nullable<global::System.Int32> _En38;
		
		/// <summary>
		/// En39 has Display Order 35 and is mapped to EN39 as the 39th entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN39]")]
		[DataMember(EmitDefaultValue = true, Name = "En39")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN39")]
		[Editable(true)]
		[Display(Name = "En39", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En39
		{
			get
			{
				return _En39;
			}
			set
			{
				// Example: null to 39 validates, then raises Changing and Changed around the
				// write.
				if (_En39 != value)
				{
					ValidateProperty("En39", value);
					RaiseDataMemberChanging("En39");
					_En39 = value;
					RaiseDataMemberChanged("En39");
				}
			}
		}
		/// <summary>
		/// Backing field for En39.
		/// </summary>
		private Nullable<global::System.Int32> _En39;
		
		/// <summary>
		/// En4 has Display Order 36, placed after En39 by the text ordering. It is fourth in the
		/// numeric map order, mapped to EN4.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN4]")]
		[DataMember(EmitDefaultValue = true, Name = "En4")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN4")]
		[Editable(true)]
		[Display(Name = "En4", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En4
		{
			get
			{
				return _En4;
			}
			set
			{
				// Repeating the stored value leaves En4 and its notices untouched.
				if (_En4 != value)
				{
					ValidateProperty("En4", value);
					RaiseDataMemberChanging("En4");
					_En4 = value;
					RaiseDataMemberChanged("En4");
				}
			}
		}
		/// <summary>
		/// Backing field for En4.
		/// </summary>
		private Nullable<global::System.Int32> _En4;
		
		/// <summary>
		/// En40 has Display Order 37 and is the 40th map entry, to column EN40.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN40]")]
		[DataMember(EmitDefaultValue = true, Name = "En40")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN40")]
		[Editable(true)]
		[Display(Name = "En40", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En40
		{
			get
			{
				return _En40;
			}
			set
			{
				// Lifted comparison: 40 over 41 differs; null over null does not.
				if (_En40 != value)
				{
					ValidateProperty("En40", value);
					RaiseDataMemberChanging("En40");
					_En40 = value;
					RaiseDataMemberChanged("En40");
				}
			}
		}
		/// <summary>
		/// Backing field for En40.
		/// </summary>
		private Nullable<global::System.Int32> _En40;
		
		/// <summary>
		/// En41 has Display Order 38 and is mapped to EN41 as entry 41.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN41]")]
		[DataMember(EmitDefaultValue = true, Name = "En41")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN41")]
		[Editable(true)]
		[Display(Name = "En41", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En41
		{
			get
			{
				return _En41;
			}
			set
			{
				// Only changed values are validated, so repeated writes cannot raise validation
				// errors.
				if (_En41 != value)
				{
					ValidateProperty("En41", value);
					RaiseDataMemberChanging("En41");
					_En41 = value;
					RaiseDataMemberChanged("En41");
				}
			}
		}
		/// <summary>
		/// Backing field for En41.
		/// </summary>
		private Nullable<global::System.Int32> _En41;
		
		/// <summary>
		/// En42 has Display Order 39 and is the 42nd map entry, for EN42.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN42]")]
		[DataMember(EmitDefaultValue = true, Name = "En42")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN42")]
		[Editable(true)]
		[Display(Name = "En42", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En42
		{
			get
			{
				return _En42;
			}
			set
			{
				// Example: 42 to null clears the value with full validation and both notices.
				if (_En42 != value)
				{
					ValidateProperty("En42", value);
					RaiseDataMemberChanging("En42");
					_En42 = value;
					RaiseDataMemberChanged("En42");
				}
			}
		}
		/// <summary>
		/// Backing field for En42.
		/// </summary>
		private Nullable<global::System.Int32> _En42;
		
		/// <summary>
		/// En43 has Display Order 40 and is mapped to EN43 as the 43rd entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN43]")]
		[DataMember(EmitDefaultValue = true, Name = "En43")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN43")]
		[Editable(true)]
		[Display(Name = "En43", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En43
		{
			get
			{
				return _En43;
			}
			set
			{
				// The Changing notice runs before the field write, so the old En43 is still
				// readable in its handler.
				if (_En43 != value)
				{
					ValidateProperty("En43", value);
					RaiseDataMemberChanging("En43");
					_En43 = value;
					RaiseDataMemberChanged("En43");
				}
			}
		}
		/// <summary>
		/// Backing field for En43.
		/// </summary>
		private Nullable<global::System.Int32> _En43;
		
		/// <summary>
		/// En44 has Display Order 41 and is the 44th map entry, targeting EN44.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN44]")]
		[DataMember(EmitDefaultValue = true, Name = "En44")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN44")]
		[Editable(true)]
		[Display(Name = "En44", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En44
		{
			get
			{
				return _En44;
			}
			set
			{
				// Example: 0 to 0 skips everything; 0 to 1 runs the full sequence.
				if (_En44 != value)
				{
					ValidateProperty("En44", value);
					RaiseDataMemberChanging("En44");
					_En44 = value;
					RaiseDataMemberChanged("En44");
				}
			}
		}
		/// <summary>
		/// Backing field for En44.
		/// </summary>
		private Nullable<global::System.Int32> _En44;
		
		/// <summary>
		/// En45 has Display Order 42 and is mapped to EN45 as entry 45.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN45]")]
		[DataMember(EmitDefaultValue = true, Name = "En45")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN45")]
		[Editable(true)]
		[Display(Name = "En45", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En45
		{
			get
			{
				return _En45;
			}
			set
			{
				// null compared with null is equal, so clearing an empty En45 is a no-op.
				if (_En45 != value)
				{
					ValidateProperty("En45", value);
					RaiseDataMemberChanging("En45");
					_En45 = value;
					RaiseDataMemberChanged("En45");
				}
			}
		}
		/// <summary>
		/// Backing field for En45.
		/// </summary>
		private Nullable<global::System.Int32> _En45;
		
		/// <summary>
		/// En46 has Display Order 43 and is the 46th map entry, for EN46.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN46]")]
		[DataMember(EmitDefaultValue = true, Name = "En46")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN46")]
		[Editable(true)]
		[Display(Name = "En46", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En46
		{
			get
			{
				return _En46;
			}
			set
			{
				// No notice fires when the incoming value equals the stored one.
				if (_En46 != value)
				{
					ValidateProperty("En46", value);
					RaiseDataMemberChanging("En46");
					_En46 = value;
					RaiseDataMemberChanged("En46");
				}
			}
		}
		/// <summary>
		/// Backing field for En46.
		/// </summary>
		private Nullable<global::System.Int32> _En46;
		
		/// <summary>
		/// En47 has Display Order 44 and is mapped to EN47 as the 47th entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN47]")]
		[DataMember(EmitDefaultValue = true, Name = "En47")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN47")]
		[Editable(true)]
		[Display(Name = "En47", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En47
		{
			get
			{
				return _En47;
			}
			set
			{
				// Example: null to 47 validates 47, then notifies around the write.
				if (_En47 != value)
				{
					ValidateProperty("En47", value);
					RaiseDataMemberChanging("En47");
					_En47 = value;
					RaiseDataMemberChanged("En47");
				}
			}
		}
		/// <summary>
		/// Backing field for En47.
		/// </summary>
		private Nullable<global::System.Int32> _En47;
		
		/// <summary>
		/// En48 has Display Order 45 and is the 48th and last En entry in CreateMetaDataMaps,
		/// mapped to EN48.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN48]")]
		[DataMember(EmitDefaultValue = true, Name = "En48")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN48")]
		[Editable(true)]
		[Display(Name = "En48", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En48
		{
			get
			{
				return _En48;
			}
			set
			{
				// Validation precedes both notices, so listeners of En48 hear nothing before
				// ValidateProperty has returned.
				if (_En48 != value)
				{
					ValidateProperty("En48", value);
					RaiseDataMemberChanging("En48");
					_En48 = value;
					RaiseDataMemberChanged("En48");
				}
			}
		}
		/// <summary>
		/// Backing field for En48.
		/// </summary>
		private Nullable<global::System.Int32> _En48;
		
		/// <summary>
		/// En5 has Display Order 46, placed after En48 by the text ordering. It is fifth in the
		/// numeric map order, mapped to EN5.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN5]")]
		[DataMember(EmitDefaultValue = true, Name = "En5")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN5")]
		[Editable(true)]
		[Display(Name = "En5", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En5
		{
			get
			{
				return _En5;
			}
			set
			{
				// Example: 5 to 5 is skipped; 5 to 6 validates and notifies.
				if (_En5 != value)
				{
					ValidateProperty("En5", value);
					RaiseDataMemberChanging("En5");
					_En5 = value;
					RaiseDataMemberChanged("En5");
				}
			}
		}
		/// <summary>
		/// Backing field for En5.
		/// </summary>
		private Nullable<global::System.Int32> _En5;
		
		/// <summary>
		/// En6 has Display Order 47 and is mapped to EN6 as the sixth entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN6]")]
		[DataMember(EmitDefaultValue = true, Name = "En6")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN6")]
		[Editable(true)]
		[Display(Name = "En6", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En6
		{
			get
			{
				return _En6;
			}
			set
			{
				// Lifted comparison makes null a separate value, so null to 0 is announced.
				if (_En6 != value)
				{
					ValidateProperty("En6", value);
					RaiseDataMemberChanging("En6");
					_En6 = value;
					RaiseDataMemberChanged("En6");
				}
			}
		}
		/// <summary>
		/// Backing field for En6.
		/// </summary>
		private Nullable<global::System.Int32> _En6;
		
		/// <summary>
		/// En7 has Display Order 48 and is the seventh map entry, for EN7.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN7]")]
		[DataMember(EmitDefaultValue = true, Name = "En7")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN7")]
		[Editable(true)]
		[Display(Name = "En7", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En7
		{
			get
			{
				return _En7;
			}
			set
			{
				// An unchanged assignment raises no Changing or Changed notice.
				if (_En7 != value)
				{
					ValidateProperty("En7", value);
					RaiseDataMemberChanging("En7");
					_En7 = value;
					RaiseDataMemberChanged("En7");
				}
			}
		}
		/// <summary>
		/// Backing field for En7.
		/// </summary>
		private Nullable<global::System.Int32> _En7;
		
		/// <summary>
		/// En8 has Display Order 49 and is mapped to EN8 as the eighth entry.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN8]")]
		[DataMember(EmitDefaultValue = true, Name = "En8")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN8")]
		[Editable(true)]
		[Display(Name = "En8", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En8
		{
			get
			{
				return _En8;
			}
			set
			{
				// Example: 8 to null runs validation with a null value before the notices.
				if (_En8 != value)
				{
					ValidateProperty("En8", value);
					RaiseDataMemberChanging("En8");
					_En8 = value;
					RaiseDataMemberChanged("En8");
				}
			}
		}
		/// <summary>
		/// Backing field for En8.
		/// </summary>
		private Nullable<global::System.Int32> _En8;
		
		/// <summary>
		/// En9 has Display Order 50, the last of the En columns on display. It is ninth in the
		/// numeric map order, mapped to EN9.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.EN9]")]
		[DataMember(EmitDefaultValue = true, Name = "En9")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.EN9")]
		[Editable(true)]
		[Display(Name = "En9", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> En9
		{
			get
			{
				return _En9;
			}
			set
			{
				// Equal values skip the body; differing ones run validate, Changing, write,
				// Changed.
				if (_En9 != value)
				{
					ValidateProperty("En9", value);
					RaiseDataMemberChanging("En9");
					_En9 = value;
					RaiseDataMemberChanged("En9");
				}
			}
		}
		/// <summary>
		/// Backing field for En9.
		/// </summary>
		private Nullable<global::System.Int32> _En9;
		
		/// <summary>
		/// Key string limited to 25 characters (BeltaroStringLength 25 matching Precision[25:0])
		/// with Display Order 51. It is the 49th map entry and the first one flagged IsKey, mapped
		/// to FILIAL. Its value follows FILIAL= in the FiltroRep text that OnSearching matches.
		/// </summary>
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.FILIAL]")]
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.FILIAL")]
		[BeltaroStringLength( 25)]
		[Key()]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Filial", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public  string Filial
		{
			// Like the other key getters, this one writes String.Empty into the field when
			// IsNullOrEmpty flags it. Callers therefore read that empty string rather than the raw
			// field.
			get
			{
				if (_Filial.IsNullOrEmpty())
				{
					// Written outside the setter, so the replacement is neither validated nor
					// announced.
					_Filial = String.Empty;
				}
				return _Filial;
			}
			set
			{
				// Compared against the raw field: a null _Filial and an incoming "" differ, so
				// that assignment validates and notifies even though the getter already returned
				// "".
				if (_Filial != value)
				{
					// The candidate key is validated before the Changing notice is raised and
					// before the field changes.
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		/// <summary>
		/// Backing field for Filial; null until first set or first read.
		/// </summary>
		private string _Filial;
		
		/// <summary>
		/// Receiving-side key string limited to 25 characters (BeltaroStringLength 25 matching
		/// Precision[25:0]), Display Order 52. It is the 53rd map entry, flagged IsKey, to
		/// FILIAL_ENTRADA. It is the last segment of the FiltroRep text, after FILIAL_ENTRADA=.
		/// </summary>
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA]")]
		[DataMember(IsRequired = true, Name = "FilialEntrada", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA")]
		[BeltaroStringLength( 25)]
		[Key()]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Filial Entrada", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public  string FilialEntrada
		{
			get
			{
				// The same read-time replacement as the other key getters: a field flagged by
				// IsNullOrEmpty becomes String.Empty.
				if (_FilialEntrada.IsNullOrEmpty())
				{
					// No notices accompany this write, so a read can change the stored field
					// silently.
					_FilialEntrada = String.Empty;
				}
				return _FilialEntrada;
			}
			set
			{
				// Example: field "F02", value "F02" skips everything; value "F03" validates and
				// notifies.
				if (_FilialEntrada != value)
				{
					ValidateProperty("FilialEntrada", value);
					RaiseDataMemberChanging("FilialEntrada");
					_FilialEntrada = value;
					RaiseDataMemberChanged("FilialEntrada");
				}
			}
		}
		/// <summary>
		/// Backing field for FilialEntrada.
		/// </summary>
		private string _FilialEntrada;
		
		/// <summary>
		/// Key string limited to 12 characters (BeltaroStringLength 12 matching Precision[12:0]),
		/// Display Order 53. It is the 50th map entry, flagged IsKey, mapped to PRODUTO, and the
		/// third segment of FiltroRep after PRODUTO=.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.PRODUTO]")]
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.PRODUTO")]
		[BeltaroStringLength( 12)]
		[Key()]
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  string Produto
		{
			get
			{
				// The same read-time replacement as the other key getters: a flagged field becomes
				// String.Empty before it is returned.
				if (_Produto.IsNullOrEmpty())
				{
					// Silent write: no validation and no change notice.
					_Produto = String.Empty;
				}
				return _Produto;
			}
			set
			{
				// The comparison is ordinal string equality, so "p100" and "P100" count as
				// different values here.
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
		/// Backing field for Produto.
		/// </summary>
		private string _Produto;
		
		/// <summary>
		/// Nullable Int32 quantity (Precision[12:0], NumericTextBox) with Display Order 54. It is
		/// the 52nd map entry, a non-key column between key entries, mapped to QTDE_ENTRADA.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.QTDE_ENTRADA]")]
		[DataMember(EmitDefaultValue = true, Name = "QtdeEntrada")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.QTDE_ENTRADA")]
		[Editable(true)]
		[Display(Name = "Qtde Entrada", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public  Nullable<global::System.Int32> QtdeEntrada
		{
			get
			{
				return _QtdeEntrada;
			}
			set
			{
				// Example: null to 0 is a change and runs the full sequence; 0 to 0 does not.
				if (_QtdeEntrada != value)
				{
					ValidateProperty("QtdeEntrada", value);
					RaiseDataMemberChanging("QtdeEntrada");
					_QtdeEntrada = value;
					RaiseDataMemberChanged("QtdeEntrada");
				}
			}
		}
		/// <summary>
		/// Backing field for QtdeEntrada; null is kept as is on read.
		/// </summary>
		private Nullable<global::System.Int32> _QtdeEntrada;
		
		/// <summary>
		/// Key string limited to 15 characters (BeltaroStringLength 15 matching Precision[15:0]),
		/// Display Order 55. It is the 54th map entry, flagged IsKey, to ROMANEIO_PRODUTO. It opens
		/// the FiltroRep text as ROMANEIO_PRODUTO=.
		/// </summary>
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO]")]
		[DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO")]
		[BeltaroStringLength( 15)]
		[Key()]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Romaneio Produto", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public  string RomaneioProduto
		{
			get
			{
				// Same read-time replacement as the other key getters.
				if (_RomaneioProduto.IsNullOrEmpty())
				{
					// Written without notices, so only the field changes.
					_RomaneioProduto = String.Empty;
				}
				return _RomaneioProduto;
			}
			set
			{
				// Assigning "" to a null field counts as a change, because the guard sees null
				// versus "", not the getter's value.
				if (_RomaneioProduto != value)
				{
					ValidateProperty("RomaneioProduto", value);
					RaiseDataMemberChanging("RomaneioProduto");
					_RomaneioProduto = value;
					RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}
		/// <summary>
		/// Backing field for RomaneioProduto.
		/// </summary>
		private string _RomaneioProduto;
		
		/// <summary>
		/// Key string limited to 8 characters (BeltaroStringLength 8 matching Precision[8:0]),
		/// Display Order 56, the last displayed data column. It is the 56th and final map entry,
		/// flagged IsKey, to ROMANEIO_PRODUTO_ENTRADA, and the fifth FiltroRep segment.
		/// </summary>
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA]")]
		[DataMember(IsRequired = true, Name = "RomaneioProdutoEntrada", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA")]
		[BeltaroStringLength( 8)]
		[Key()]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Romaneio Produto Entrada", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public  string RomaneioProdutoEntrada
		{
			get
			{
				// Same read-time replacement as the other key getters.
				if (_RomaneioProdutoEntrada.IsNullOrEmpty())
				{
					// Silent write: no ValidateProperty and no change notices.
					_RomaneioProdutoEntrada = String.Empty;
				}
				return _RomaneioProdutoEntrada;
			}
			set
			{
				// Example: null to "E5" validates "E5", raises Changing, writes, raises Changed.
				if (_RomaneioProdutoEntrada != value)
				{
					ValidateProperty("RomaneioProdutoEntrada", value);
					RaiseDataMemberChanging("RomaneioProdutoEntrada");
					_RomaneioProdutoEntrada = value;
					RaiseDataMemberChanged("RomaneioProdutoEntrada");
				}
			}
		}
		/// <summary>
		/// Backing field for RomaneioProdutoEntrada.
		/// </summary>
		private string _RomaneioProdutoEntrada;

        /// <summary>
        /// Row filter key that OnSearching joins against LJ_ETL_REPOSITORIO.FILTRO. Its EdmKey
        /// expression concatenates the six keys with {#} separators in a fixed order. Example:
        /// ROMANEIO_PRODUTO=R7{#}FILIAL=F01{#}PRODUTO=P100{#}COR_PRODUTO=01{#}ROMANEIO_PRODUTO_ENTRADA=E5{#}FILIAL_ENTRADA=F02.
        /// A log FILTRO must carry the same text in the same order to match. It has no entry in
        /// CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ROMANEIO_PRODUTO=' + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO + '{#}FILIAL=' + LOJA_SAIDAS_ORIGEM.FILIAL + '{#}PRODUTO=' + LOJA_SAIDAS_ORIGEM.PRODUTO + '{#}COR_PRODUTO=' + LOJA_SAIDAS_ORIGEM.COR_PRODUTO + '{#}ROMANEIO_PRODUTO_ENTRADA=' + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA + '{#}FILIAL_ENTRADA=' + LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA]")]
		[DataMember(EmitDefaultValue = true, Name = "FiltroRep", IsRequired = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ROMANEIO_PRODUTO=\" + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO + \"{#}FILIAL=\" + LOJA_SAIDAS_ORIGEM.FILIAL + \"{#}PRODUTO=\" + LOJA_SAIDAS_ORIGEM.PRODUTO + \"{#}COR_PRODUTO=\" + LOJA_SAIDAS_ORIGEM.COR_PRODUTO + \"{#}ROMANEIO_PRODUTO_ENTRADA=\" + LOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA + \"{#}FILIAL_ENTRADA=\" + LOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string FiltroRep
		{
			get
			{
				// No read-time replacement here: unlike the key getters, this one can return null.
				return _FiltroRep;
			}
			set
			{
				// Guarded like the data setters; a change is validated and announced under the
				// name FiltroRep.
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
		/// Backing field for FiltroRep.
		/// </summary>
		private string _FiltroRep;

        /// <summary>
        /// Table tag used as the second half of the join key in OnSearching. Its EdmKey is the
        /// quoted literal LOJA_SAIDAS_ORIGEM, the same table name the log query filters on. Like
        /// FiltroRep, it is marked ExcludedAsFilter and has no entry in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_SAIDAS_ORIGEM']")]
		[DataMember(EmitDefaultValue = true, Name = "TabelaRep", IsRequired = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_SAIDAS_ORIGEM\"")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string TabelaRep
		{
			get
			{
				// Returns the field as stored, including null.
				return _TabelaRep;
			}
			set
			{
				// Example: null to "LOJA_SAIDAS_ORIGEM" validates and notifies; setting the same
				// text again does nothing.
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		/// <summary>
		/// Backing field for TabelaRep.
		/// </summary>
		private string _TabelaRep;
		#endregion		
		
		#region Complex Properties
		
		/// <summary>
		/// Builds the property-to-column map for this entity on top of whatever the base class
		/// returns. It finds or creates the LOJA_SAIDAS_ORIGEM map and then appends 56 property
		/// entries: 48 En columns, six keys, QtdeEntrada and DataParaTransferencia.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Assigned from the lookup below, or from the new map when the lookup finds none.
			EdmEntityMetaData entityMap;

			// The base list is taken first, so inherited maps stay in the returned list and this
			// method adds to it.
			var maps = base.CreateMetaDataMaps();


			// Takes the first map whose qualified set name matches exactly; with no match the
			// result is null and a new map is built.
			entityMap = maps.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_SAIDAS_ORIGEM").FirstOrDefault();
			if(entityMap == null)
			{
				// The new map binds the set name to the EDM type LOJA_SAIDAS_ORIGEM, with
				// CheckExistence false.
				entityMap = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_SAIDAS_ORIGEM), QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", CheckExistence = false };
				// Added to the same list that is returned, so the caller receives it together with
				// the base maps.
				maps.Add(entityMap);
			}


			// Source is this class's property name and Target the column; En1 to En48 follow in
			// numeric order, all with IsKey and IsFK false. Entries are appended, so a map the
			// base list already held keeps its earlier entries and gains these.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			// Numeric order here (En9 then En10) differs from the text order of the Display orders
			// (En1 then En10), so a map position and a Display Order are not interchangeable.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			// Last En entry: the 48th element of the property list.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			// The six IsKey entries (Filial, Produto, CorProduto, FilialEntrada, RomaneioProduto,
			// RomaneioProdutoEntrada) also set TargetKeyName to "". They match the Key()
			// properties and the publication view's PrimaryKeys.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			// QtdeEntrada sits between key entries but is mapped as an ordinary non-key column.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntrada", Target = "QTDE_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialEntrada", Target = "FILIAL_ENTRADA", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			// The only date column, mapped as non-key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });
			// Final entry. FiltroRep and TabelaRep are not mapped here; their values come from the
			// EdmKey expressions on their attributes.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProdutoEntrada", Target = "ROMANEIO_PRODUTO_ENTRADA", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_ORIGEM", RelationPropertyName = "LOJA_SAIDAS_ORIGEM" });

			// The list now contains the base maps plus this entity's filled map.
			return maps;
		}
		
		/// <summary>
		/// Overrides only to forward the notice; nothing is added here, so property changes reach
		/// the base class unchanged.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// Static search hook that may replace the caller's query through the ref parameter. It
		/// leaves the query alone unless a search named Exporting is present with CARGA false. In
		/// that case it keeps only rows joined to a page of grouped log entries.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaSaidasOrigem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The data context is read through GetPropertyValue("Context") on the query and cast
			// with as, so the result is null when that object is not an ExtendedPOS9503.
			ExtendedPOS9503 dataContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9503;
			// Only the first EntitySearch named Exporting is consulted; any further ones are
			// ignored.
			EntitySearch exportingSearch = searchList.Where(e=> e.EntityName=="Exporting").FirstOrDefault();
			// The defaults apply when there is no exporting search. In that case the filter block
			// below is skipped and these values are not used.
			bool carga = false;
			int pagitacaoTake = 0;
			// Both expression reads depend on an exporting search being present.
			if(!exportingSearch.IsNullOrEmpty())
			{
				// Unboxing cast: the CARGA expression at position 1 must hold a bool, or the cast
				// throws.
				carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				// Also an unboxing cast; the value is the page size passed to Take.
				pagitacaoTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			
			// When CARGA is true, the query is returned unchanged with every row. Only a
			// CARGA-false exporting search is narrowed by the log.
			if(!exportingSearch.IsNullOrEmpty() && !carga)
			{
				// Cut-off moment: log rows with DATA_HORA_CRIACAO at or before it (<=) qualify, so
				// a row created exactly at the cut-off is included.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// Only log rows whose VERSAO equals this string take part.
				string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

				// The inner query takes log entries for this table, up to the cut-off, for this
				// version only. It then groups them on FILTRO and TABELA, so repeated
				// log entries for the same row collapse into one. Example: three log
				// entries with the same FILTRO, under ID_ETL_TIPO 1 or 2, form one group and the
				// row joins once.
				var result = from entity0 in searchDefinition
							 join entity1 in (from entity in (from entityA0 in dataContext.LJ_ETL_REPOSITORIO
													 where ((entityA0.TABELA == "LOJA_SAIDAS_ORIGEM") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)
													 orderby entityA0.ID
													 select entityA0)
								   group entity by new {
									   // The group key uses the names FiltroRep and TabelaRep, the
									   // same names the entity side of the join uses.
									   FiltroRep = entity.FILTRO, 
									   TabelaRep = entity.TABELA} into rg0
								   select new 
								   {
									   // The projection renames the key back to FILTRO and TABELA.
									   // Take then keeps at most PAGINACAO_TAKE groups, and a take
									   // of 0 yields no groups and so no rows.
									   FILTRO = rg0.Key.FiltroRep, 
									   TABELA = rg0.Key.TabelaRep
								   }).Take(pagitacaoTake)
							 on new 
							 { 
								 // A join on anonymous types needs matching member names and types
								 // on both sides. FiltroRep here is the six-key text described on
								 // the FiltroRep property.
								 FiltroRep = entity0.FiltroRep, 
								 TabelaRep = entity0.TabelaRep
							 } equals new 
							 { 
								 // Matches only when the log FILTRO holds the same text, in the
								 // same key order, as the row's FiltroRep, and TABELA equals
								 // TabelaRep.
								 FiltroRep = entity1.FILTRO, 
								 TabelaRep = entity1.TABELA
							 }
							 where entity1.TABELA == entity0.TabelaRep
							 select entity0;

				// Replaces the caller's query through the ref parameter; the composed query is
				// only built here, and no rows are read at this point.
				searchDefinition = result;
			}
		}
		#endregion		
		/// <summary>
		/// Hook with an empty body; adding a row runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Hook with an empty body; nothing runs here before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#region Acess control properties
		/// <summary>
		/// Kept out of DataContract and XML serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// Returns null on every read, so callers get no business context object from this
			// entity.
			get { return null; }
		}
		
		/// <summary>
		/// Visual rule slot for the CorProduto field, excluded from both serializers. Its setter
		/// raises only RaisePropertyChanged and calls no ValidateProperty.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule CorProdutoStateRule
		{
			get { return _CorProdutoStateRule; }
			set
			{
				// Same equality guard as the data setters, but with no validation and no
				// DataMember events, so changing a rule does not touch the row's data notices.
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					// The notice carries the rule property's own name, CorProdutoStateRule, not
					// CorProduto.
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the CorProduto rule; null until assigned.
		/// </summary>
		private VisualStateRule _CorProdutoStateRule;
		/// <summary>
		/// Visual rule for DataParaTransferencia; it never travels through serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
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
		private VisualStateRule _DataParaTransferenciaStateRule;
		/// <summary>
		/// Visual rule slot for En1; setting it only raises En1StateRule.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En1StateRule
		{
			get { return _En1StateRule; }
			set
			{
				if (_En1StateRule != value)
				{
					_En1StateRule = value;
					RaisePropertyChanged("En1StateRule");
				}
			}
		}
		private VisualStateRule _En1StateRule;
		/// <summary>
		/// Visual rule slot for En10, excluded from DataContract and XML.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En10StateRule
		{
			get { return _En10StateRule; }
			set
			{
				if (_En10StateRule != value)
				{
					_En10StateRule = value;
					RaisePropertyChanged("En10StateRule");
				}
			}
		}
		private VisualStateRule _En10StateRule;
		/// <summary>
		/// Visual rule slot for En11; no validation on set.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En11StateRule
		{
			get { return _En11StateRule; }
			set
			{
				if (_En11StateRule != value)
				{
					_En11StateRule = value;
					RaisePropertyChanged("En11StateRule");
				}
			}
		}
		private VisualStateRule _En11StateRule;
		/// <summary>
		/// Visual rule slot for En12.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En12StateRule
		{
			get { return _En12StateRule; }
			set
			{
				if (_En12StateRule != value)
				{
					_En12StateRule = value;
					RaisePropertyChanged("En12StateRule");
				}
			}
		}
		private VisualStateRule _En12StateRule;
		/// <summary>
		/// Visual rule slot for En13; the notice uses the name En13StateRule.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En13StateRule
		{
			get { return _En13StateRule; }
			set
			{
				if (_En13StateRule != value)
				{
					_En13StateRule = value;
					RaisePropertyChanged("En13StateRule");
				}
			}
		}
		private VisualStateRule _En13StateRule;
		/// <summary>
		/// Visual rule slot for En14.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En14StateRule
		{
			get { return _En14StateRule; }
			set
			{
				if (_En14StateRule != value)
				{
					_En14StateRule = value;
					RaisePropertyChanged("En14StateRule");
				}
			}
		}
		private VisualStateRule _En14StateRule;
		/// <summary>
		/// Visual rule slot for En15; an equal assignment raises nothing.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En15StateRule
		{
			get { return _En15StateRule; }
			set
			{
				if (_En15StateRule != value)
				{
					_En15StateRule = value;
					RaisePropertyChanged("En15StateRule");
				}
			}
		}
		private VisualStateRule _En15StateRule;
		/// <summary>
		/// Visual rule slot for En16.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En16StateRule
		{
			get { return _En16StateRule; }
			set
			{
				if (_En16StateRule != value)
				{
					_En16StateRule = value;
					RaisePropertyChanged("En16StateRule");
				}
			}
		}
		private VisualStateRule _En16StateRule;
		/// <summary>
		/// Visual rule slot for En17, kept out of serialization.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En17StateRule
		{
			get { return _En17StateRule; }
			set
			{
				if (_En17StateRule != value)
				{
					_En17StateRule = value;
					RaisePropertyChanged("En17StateRule");
				}
			}
		}
		private VisualStateRule _En17StateRule;
		/// <summary>
		/// Visual rule slot for En18.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En18StateRule
		{
			get { return _En18StateRule; }
			set
			{
				if (_En18StateRule != value)
				{
					_En18StateRule = value;
					RaisePropertyChanged("En18StateRule");
				}
			}
		}
		private VisualStateRule _En18StateRule;
		/// <summary>
		/// Visual rule slot for En19.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En19StateRule
		{
			get { return _En19StateRule; }
			set
			{
				if (_En19StateRule != value)
				{
					_En19StateRule = value;
					RaisePropertyChanged("En19StateRule");
				}
			}
		}
		private VisualStateRule _En19StateRule;
		/// <summary>
		/// Visual rule slot for En2; the rule properties follow the same text ordering as the data
		/// properties.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En2StateRule
		{
			get { return _En2StateRule; }
			set
			{
				if (_En2StateRule != value)
				{
					_En2StateRule = value;
					RaisePropertyChanged("En2StateRule");
				}
			}
		}
		private VisualStateRule _En2StateRule;
		/// <summary>
		/// Visual rule slot for En20.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En20StateRule
		{
			get { return _En20StateRule; }
			set
			{
				if (_En20StateRule != value)
				{
					_En20StateRule = value;
					RaisePropertyChanged("En20StateRule");
				}
			}
		}
		private VisualStateRule _En20StateRule;
		/// <summary>
		/// Visual rule slot for En21.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En21StateRule
		{
			get { return _En21StateRule; }
			set
			{
				if (_En21StateRule != value)
				{
					_En21StateRule = value;
					RaisePropertyChanged("En21StateRule");
				}
			}
		}
		private VisualStateRule _En21StateRule;
		/// <summary>
		/// Visual rule slot for En22.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En22StateRule
		{
			get { return _En22StateRule; }
			set
			{
				if (_En22StateRule != value)
				{
					_En22StateRule = value;
					RaisePropertyChanged("En22StateRule");
				}
			}
		}
		private VisualStateRule _En22StateRule;
		/// <summary>
		/// Visual rule slot for En23.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En23StateRule
		{
			get { return _En23StateRule; }
			set
			{
				if (_En23StateRule != value)
				{
					_En23StateRule = value;
					RaisePropertyChanged("En23StateRule");
				}
			}
		}
		private VisualStateRule _En23StateRule;
		/// <summary>
		/// Visual rule slot for En24.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En24StateRule
		{
			get { return _En24StateRule; }
			set
			{
				if (_En24StateRule != value)
				{
					_En24StateRule = value;
					RaisePropertyChanged("En24StateRule");
				}
			}
		}
		private VisualStateRule _En24StateRule;
		/// <summary>
		/// Visual rule slot for En25.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En25StateRule
		{
			get { return _En25StateRule; }
			set
			{
				if (_En25StateRule != value)
				{
					_En25StateRule = value;
					RaisePropertyChanged("En25StateRule");
				}
			}
		}
		private VisualStateRule _En25StateRule;
		/// <summary>
		/// Visual rule slot for En26.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En26StateRule
		{
			get { return _En26StateRule; }
			set
			{
				if (_En26StateRule != value)
				{
					_En26StateRule = value;
					RaisePropertyChanged("En26StateRule");
				}
			}
		}
		private VisualStateRule _En26StateRule;
		/// <summary>
		/// Visual rule slot for En27.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En27StateRule
		{
			get { return _En27StateRule; }
			set
			{
				if (_En27StateRule != value)
				{
					_En27StateRule = value;
					RaisePropertyChanged("En27StateRule");
				}
			}
		}
		private VisualStateRule _En27StateRule;
		/// <summary>
		/// Visual rule slot for En28.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En28StateRule
		{
			get { return _En28StateRule; }
			set
			{
				if (_En28StateRule != value)
				{
					_En28StateRule = value;
					RaisePropertyChanged("En28StateRule");
				}
			}
		}
		private VisualStateRule _En28StateRule;
		/// <summary>
		/// Visual rule slot for En29.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En29StateRule
		{
			get { return _En29StateRule; }
			set
			{
				if (_En29StateRule != value)
				{
					_En29StateRule = value;
					RaisePropertyChanged("En29StateRule");
				}
			}
		}
		private VisualStateRule _En29StateRule;
		/// <summary>
		/// Visual rule slot for En3.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En3StateRule
		{
			get { return _En3StateRule; }
			set
			{
				if (_En3StateRule != value)
				{
					_En3StateRule = value;
					RaisePropertyChanged("En3StateRule");
				}
			}
		}
		private VisualStateRule _En3StateRule;
		/// <summary>
		/// Visual rule slot for En30.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En30StateRule
		{
			get { return _En30StateRule; }
			set
			{
				if (_En30StateRule != value)
				{
					_En30StateRule = value;
					RaisePropertyChanged("En30StateRule");
				}
			}
		}
		private VisualStateRule _En30StateRule;
		/// <summary>
		/// Visual rule slot for En31.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En31StateRule
		{
			get { return _En31StateRule; }
			set
			{
				if (_En31StateRule != value)
				{
					_En31StateRule = value;
					RaisePropertyChanged("En31StateRule");
				}
			}
		}
		private VisualStateRule _En31StateRule;
		/// <summary>
		/// Visual rule slot for En32.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En32StateRule
		{
			get { return _En32StateRule; }
			set
			{
				if (_En32StateRule != value)
				{
					_En32StateRule = value;
					RaisePropertyChanged("En32StateRule");
				}
			}
		}
		private VisualStateRule _En32StateRule;
		/// <summary>
		/// Visual rule slot for En33.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En33StateRule
		{
			get { return _En33StateRule; }
			set
			{
				if (_En33StateRule != value)
				{
					_En33StateRule = value;
					RaisePropertyChanged("En33StateRule");
				}
			}
		}
		private VisualStateRule _En33StateRule;
		/// <summary>
		/// Visual rule slot for En34.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En34StateRule
		{
			get { return _En34StateRule; }
			set
			{
				if (_En34StateRule != value)
				{
					_En34StateRule = value;
					RaisePropertyChanged("En34StateRule");
				}
			}
		}
		private VisualStateRule _En34StateRule;
		/// <summary>
		/// Visual rule slot for En35.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En35StateRule
		{
			get { return _En35StateRule; }
			set
			{
				if (_En35StateRule != value)
				{
					_En35StateRule = value;
					RaisePropertyChanged("En35StateRule");
				}
			}
		}
		private VisualStateRule _En35StateRule;
		/// <summary>
		/// Visual rule slot for En36.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En36StateRule
		{
			get { return _En36StateRule; }
			set
			{
				if (_En36StateRule != value)
				{
					_En36StateRule = value;
					RaisePropertyChanged("En36StateRule");
				}
			}
		}
		private VisualStateRule _En36StateRule;
		/// <summary>
		/// Visual rule slot for En37.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En37StateRule
		{
			get { return _En37StateRule; }
			set
			{
				if (_En37StateRule != value)
				{
					_En37StateRule = value;
					RaisePropertyChanged("En37StateRule");
				}
			}
		}
		private VisualStateRule _En37StateRule;
		/// <summary>
		/// Visual rule slot for En38.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En38StateRule
		{
			get { return _En38StateRule; }
			set
			{
				if (_En38StateRule != value)
				{
					_En38StateRule = value;
					RaisePropertyChanged("En38StateRule");
				}
			}
		}
		private VisualStateRule _En38StateRule;
		/// <summary>
		/// Visual rule slot for En39.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En39StateRule
		{
			get { return _En39StateRule; }
			set
			{
				if (_En39StateRule != value)
				{
					_En39StateRule = value;
					RaisePropertyChanged("En39StateRule");
				}
			}
		}
		private VisualStateRule _En39StateRule;
		/// <summary>
		/// Visual rule slot for En4.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En4StateRule
		{
			get { return _En4StateRule; }
			set
			{
				if (_En4StateRule != value)
				{
					_En4StateRule = value;
					RaisePropertyChanged("En4StateRule");
				}
			}
		}
		private VisualStateRule _En4StateRule;
		/// <summary>
		/// Visual rule slot for En40.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En40StateRule
		{
			get { return _En40StateRule; }
			set
			{
				if (_En40StateRule != value)
				{
					_En40StateRule = value;
					RaisePropertyChanged("En40StateRule");
				}
			}
		}
		private VisualStateRule _En40StateRule;
		/// <summary>
		/// Visual rule slot for En41.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En41StateRule
		{
			get { return _En41StateRule; }
			set
			{
				if (_En41StateRule != value)
				{
					_En41StateRule = value;
					RaisePropertyChanged("En41StateRule");
				}
			}
		}
		private VisualStateRule _En41StateRule;
		/// <summary>
		/// Visual rule slot for En42.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En42StateRule
		{
			get { return _En42StateRule; }
			set
			{
				if (_En42StateRule != value)
				{
					_En42StateRule = value;
					RaisePropertyChanged("En42StateRule");
				}
			}
		}
		private VisualStateRule _En42StateRule;
		/// <summary>
		/// Visual rule slot for En43.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En43StateRule
		{
			get { return _En43StateRule; }
			set
			{
				if (_En43StateRule != value)
				{
					_En43StateRule = value;
					RaisePropertyChanged("En43StateRule");
				}
			}
		}
		private VisualStateRule _En43StateRule;
		/// <summary>
		/// Visual rule slot for En44.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En44StateRule
		{
			get { return _En44StateRule; }
			set
			{
				if (_En44StateRule != value)
				{
					_En44StateRule = value;
					RaisePropertyChanged("En44StateRule");
				}
			}
		}
		private VisualStateRule _En44StateRule;
		/// <summary>
		/// Visual rule slot for En45.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En45StateRule
		{
			get { return _En45StateRule; }
			set
			{
				if (_En45StateRule != value)
				{
					_En45StateRule = value;
					RaisePropertyChanged("En45StateRule");
				}
			}
		}
		private VisualStateRule _En45StateRule;
		/// <summary>
		/// Visual rule slot for En46.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En46StateRule
		{
			get { return _En46StateRule; }
			set
			{
				if (_En46StateRule != value)
				{
					_En46StateRule = value;
					RaisePropertyChanged("En46StateRule");
				}
			}
		}
		private VisualStateRule _En46StateRule;
		/// <summary>
		/// Visual rule slot for En47.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En47StateRule
		{
			get { return _En47StateRule; }
			set
			{
				if (_En47StateRule != value)
				{
					_En47StateRule = value;
					RaisePropertyChanged("En47StateRule");
				}
			}
		}
		private VisualStateRule _En47StateRule;
		/// <summary>
		/// Visual rule slot for En48.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En48StateRule
		{
			get { return _En48StateRule; }
			set
			{
				if (_En48StateRule != value)
				{
					_En48StateRule = value;
					RaisePropertyChanged("En48StateRule");
				}
			}
		}
		private VisualStateRule _En48StateRule;
		/// <summary>
		/// Visual rule slot for En5.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En5StateRule
		{
			get { return _En5StateRule; }
			set
			{
				if (_En5StateRule != value)
				{
					_En5StateRule = value;
					RaisePropertyChanged("En5StateRule");
				}
			}
		}
		private VisualStateRule _En5StateRule;
		/// <summary>
		/// Visual rule slot for En6.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En6StateRule
		{
			get { return _En6StateRule; }
			set
			{
				if (_En6StateRule != value)
				{
					_En6StateRule = value;
					RaisePropertyChanged("En6StateRule");
				}
			}
		}
		private VisualStateRule _En6StateRule;
		/// <summary>
		/// Visual rule slot for En7.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En7StateRule
		{
			get { return _En7StateRule; }
			set
			{
				if (_En7StateRule != value)
				{
					_En7StateRule = value;
					RaisePropertyChanged("En7StateRule");
				}
			}
		}
		private VisualStateRule _En7StateRule;
		/// <summary>
		/// Visual rule slot for En8.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En8StateRule
		{
			get { return _En8StateRule; }
			set
			{
				if (_En8StateRule != value)
				{
					_En8StateRule = value;
					RaisePropertyChanged("En8StateRule");
				}
			}
		}
		private VisualStateRule _En8StateRule;
		/// <summary>
		/// Visual rule slot for En9.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En9StateRule
		{
			get { return _En9StateRule; }
			set
			{
				if (_En9StateRule != value)
				{
					_En9StateRule = value;
					RaisePropertyChanged("En9StateRule");
				}
			}
		}
		private VisualStateRule _En9StateRule;
		/// <summary>
		/// Visual rule slot for the Filial key; setting it leaves the key value itself unchanged.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FilialStateRule
		{
			get { return _FilialStateRule; }
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		private VisualStateRule _FilialStateRule;
		/// <summary>
		/// Visual rule slot for the FilialEntrada key.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FilialEntradaStateRule
		{
			get { return _FilialEntradaStateRule; }
			set
			{
				if (_FilialEntradaStateRule != value)
				{
					_FilialEntradaStateRule = value;
					RaisePropertyChanged("FilialEntradaStateRule");
				}
			}
		}
		private VisualStateRule _FilialEntradaStateRule;
		/// <summary>
		/// Visual rule slot for the Produto key.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule ProdutoStateRule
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
		private VisualStateRule _ProdutoStateRule;
		/// <summary>
		/// Visual rule slot for QtdeEntrada.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule QtdeEntradaStateRule
		{
			get { return _QtdeEntradaStateRule; }
			set
			{
				if (_QtdeEntradaStateRule != value)
				{
					_QtdeEntradaStateRule = value;
					RaisePropertyChanged("QtdeEntradaStateRule");
				}
			}
		}
		private VisualStateRule _QtdeEntradaStateRule;
		/// <summary>
		/// Visual rule slot for the RomaneioProduto key.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule RomaneioProdutoStateRule
		{
			get { return _RomaneioProdutoStateRule; }
			set
			{
				if (_RomaneioProdutoStateRule != value)
				{
					_RomaneioProdutoStateRule = value;
					RaisePropertyChanged("RomaneioProdutoStateRule");
				}
			}
		}
		private VisualStateRule _RomaneioProdutoStateRule;
		/// <summary>
		/// Visual rule slot for the RomaneioProdutoEntrada key.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule RomaneioProdutoEntradaStateRule
		{
			get { return _RomaneioProdutoEntradaStateRule; }
			set
			{
				if (_RomaneioProdutoEntradaStateRule != value)
				{
					_RomaneioProdutoEntradaStateRule = value;
					RaisePropertyChanged("RomaneioProdutoEntradaStateRule");
				}
			}
		}
		private VisualStateRule _RomaneioProdutoEntradaStateRule;
		/// <summary>
		/// Visual rule slot for FiltroRep, the join text used by OnSearching.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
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
		private VisualStateRule _FiltroRepStateRule;
		/// <summary>
		/// Visual rule slot for TabelaRep, the last rule property in the class.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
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
		/// <summary>
		/// Backing field for the TabelaRep rule; null until assigned.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		#endregion
	}
}
