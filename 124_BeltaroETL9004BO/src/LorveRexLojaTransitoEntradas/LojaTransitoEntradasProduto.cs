/*
 * Defines one row type of an entity view over the LOJA_TRANSITO_PRODUTO table. Each row belongs to
 * a LOJA_TRANSITO parent and is identified by four key properties: CorProduto, Produto, Filial and
 * RomaneioProduto. Every one of the 61 data properties uses the same setter path. When the value
 * differs it calls ValidateProperty, then RaiseDataMemberChanging, stores the value, then calls
 * RaiseDataMemberChanged; an equal value does nothing. CreateMetaDataMaps links each data property
 * to an EDM column, and Filial and RomaneioProduto are resolved through the parent set. A matching
 * VisualStateRule property exists for each data property; these are excluded from serialization
 * and raise only RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas

{
	/// <summary>
	/// Loja Transito Entradas Produto
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = @"LojaTransitoEntradasProduto")]
	[BeltaroPublicationView(PrimaryKeys = @"LOJA_TRANSITO_PRODUTO.COR_PRODUTO,LOJA_TRANSITO_PRODUTO.LOJA_TRANSITO.FILIAL,LOJA_TRANSITO_PRODUTO.PRODUTO,LOJA_TRANSITO_PRODUTO.LOJA_TRANSITO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = @"Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_TRANSITO_PRODUTO as #Alias#  where #Alias#.LOJA_TRANSITO.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.LOJA_TRANSITO.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_TRANSITO_PRODUTO];EdmParentEntityName[LOJA_TRANSITO];IsIQueryable[true]")]
	public class LojaTransitoEntradasProduto : Beltaro.Data.Entity
	{



		#region Properties

		/// <summary>
		/// Cor Produto
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.COR_PRODUTO")]
		[Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = @"CorProduto", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.COR_PRODUTO]")]
		public string CorProduto
		{
			// For key strings the getter never returns null. If the extension IsNullOrEmpty
			// reports true for the stored field, the getter writes String.Empty back into the
			// field and returns it, so a fresh instance's null _CorProduto becomes "" on first
			// read. The GetIdentity snippet in the class attributes applies the same null-to-empty
			// rule to all four keys, so identities built from an unset key see "" on both sides.
			get
			{
				if(_CorProduto.IsNullOrEmpty())
				{
					_CorProduto = String.Empty;
				}
				// After the normalization above, this returns either the assigned code or "",
				// never null.
				return _CorProduto;
			}
			set
			{
				// The guard compares the raw field, not the getter. On a fresh instance
				// _CorProduto is null, so assigning "" counts as a change and raises both events,
				// even though reading CorProduto would already have given "". Once the getter has
				// run, the same "" assignment is a no-op. String != is ordinal, so "ab" and "AB"
				// are different codes.
				if (_CorProduto != value)
				{
					// Validation runs before anything is raised or stored, so ValidateProperty
					// sees the candidate while the old code is still in the field. The attributes
					// limit the value to 10 characters and mark it required, and this call is the
					// only place in the setter where such rules can apply.
					ValidateProperty("CorProduto", value);
					// Changing is raised while the old value is still stored and Changed only
					// after the assignment. Handlers can therefore read the old value in the first
					// and the new value in the second. Moving the assignment above this line would
					// show them the new value twice.
					RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		/// <summary>
		/// Backing field for the first key part. It starts null and only holds "" after a read
		/// through the getter or an explicit assignment.
		/// </summary>
		private string _CorProduto;

		/// <summary>
		/// Data Para Transferencia
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"DataParaTransferencia", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		public global::System.DateTime? DataParaTransferencia
		{
			// Unlike the string keys, the date getters apply no substitution, so an unset date
			// reads as null.
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The comparison uses lifted DateTime? equality, so null against null is equal and
				// raises nothing. DateTime equality compares ticks only, so assigning a value with
				// the same ticks but a different Kind, Local instead of Utc for example, is
				// treated as unchanged and the stored Kind is kept.
				if (_DataParaTransferencia != value)
				{
					// Validation happens before the events, so a candidate date reaches
					// ValidateProperty while _DataParaTransferencia still holds the previous date
					// or null.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Nullable backing field; CreateMetaDataMaps pairs it with column DATA_PARA_TRANSFERENCIA
		/// on the child set.
		/// </summary>
		private global::System.DateTime? _DataParaTransferencia;

		/// <summary>
		/// En1
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN1")]
		[Display(Name = "En1", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En1", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN1]")]
		public global::System.Nullable<global::System.Decimal> En1
		{
			get
			{
				// En1 is the only En property typed decimal; En2 through En48 are int?. Code that
				// loops over the En columns cannot assume one type for all of them.
				return _En1;
			}
			set
			{
				// Decimal != compares numeric value, not scale. With 2.5 stored, assigning 2.500
				// is equal, so no events fire and the stored value keeps its scale of one digit.
				// The attributes describe precision 10:3 with format N3, but nothing in this
				// setter rounds or rejects extra digits.
				if (_En1 != value)
				{
					// Only values that passed the equality guard are validated, so reassigning the
					// stored number never reaches ValidateProperty.
					ValidateProperty("En1", value);
					RaiseDataMemberChanging("En1");
					_En1 = value;
					RaiseDataMemberChanged("En1");
				}
			}
		}
		/// <summary>
		/// Backing field for the only decimal among the En columns; null until assigned.
		/// </summary>
		private global::System.Nullable<global::System.Decimal> _En1;

		/// <summary>
		/// En10
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN10")]
		[Display(Name = "En10", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En10", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN10]")]
		public global::System.Nullable<global::System.Int32> En10
		{
			get
			{
				// Returns the stored number as is; null means it was never set or was cleared.
				return _En10;
			}
			set
			{
				// With 12 stored, assigning 12 leaves everything unchanged. Assigning null over 12
				// counts as a change because lifted != treats null as unequal to any number, so
				// En10 can be cleared through this setter and listeners are told.
				if (_En10 != value)
				{
					// ValidateProperty receives the int? as a candidate; the field still holds the
					// old number at this point.
					ValidateProperty("En10", value);
					RaiseDataMemberChanging("En10");
					_En10 = value;
					RaiseDataMemberChanged("En10");
				}
			}
		}
		/// <summary>
		/// Its Display Order is 4 although it is the tenth En column. The properties, and their
		/// Order values, follow the text order of the names: En1, then En10 to En19, then En2, and
		/// so on. CreateMetaDataMaps instead lists the columns in numeric order.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En10;

		/// <summary>
		/// En11
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN11")]
		[Display(Name = "En11", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En11", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN11]")]
		public global::System.Nullable<global::System.Int32> En11
		{
			get
			{
				// No default is substituted; a row without a value reads as null.
				return _En11;
			}
			set
			{
				// Assigning 0 over null raises both events, but 0 over 0 raises none. An Int32
				// holds at most ten digits, so the twelve-digit precision named in the attribute
				// cannot be reached through this property.
				if (_En11 != value)
				{
					// Because validation precedes the Changing event, a listener on Changing only
					// ever sees values that reached ValidateProperty.
					ValidateProperty("En11", value);
					RaiseDataMemberChanging("En11");
					_En11 = value;
					RaiseDataMemberChanged("En11");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to column EN11.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En11;

		/// <summary>
		/// En12
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN12")]
		[Display(Name = "En12", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En12", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN12]")]
		public global::System.Nullable<global::System.Int32> En12
		{
			get
			{
				// The read side applies no conversion, so the caller gets exactly the int? last
				// assigned.
				return _En12;
			}
			set
			{
				// The guard also skips ValidateProperty, so assigning the stored value again is
				// never validated. Only a different value is checked and announced.
				if (_En12 != value)
				{
					// The property name is passed as a literal, so a rename of En12 must also
					// update these three strings and the matching entry in CreateMetaDataMaps.
					ValidateProperty("En12", value);
					RaiseDataMemberChanging("En12");
					_En12 = value;
					RaiseDataMemberChanged("En12");
				}
			}
		}
		/// <summary>
		/// Backing field; its value reaches column EN12 through the map entry whose Source is
		/// "En12".
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En12;

		/// <summary>
		/// En13
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN13")]
		[Display(Name = "En13", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En13", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN13]")]
		public global::System.Nullable<global::System.Int32> En13
		{
			get
			{
				// Returns the field directly; reading En13 never raises events or changes state.
				return _En13;
			}
			set
			{
				// Lifted comparison: null to 5 is a change, 5 to null is a change, 5 to 5 and null
				// to null are not.
				if (_En13 != value)
				{
					ValidateProperty("En13", value);
					// Changing fires while _En13 still holds the old number, so a handler that
					// reads En13 here gets the previous value.
					RaiseDataMemberChanging("En13");
					_En13 = value;
					// Changed fires after the store; handlers reading En13 now see the new value.
					RaiseDataMemberChanged("En13");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to EN13.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En13;

		/// <summary>
		/// En14
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN14")]
		[Display(Name = "En14", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En14", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN14]")]
		public global::System.Nullable<global::System.Int32> En14
		{
			get
			{
				// Plain read of the stored int?, with no normalization.
				return _En14;
			}
			set
			{
				// Each accepted change costs one ValidateProperty call and two notifications; an
				// equal assignment costs only this comparison.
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
		/// Display Order 8 on this property is also used by Filial, so the Order value alone does
		/// not put the two in a fixed sequence.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En14;

		/// <summary>
		/// En15
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN15")]
		[Display(Name = "En15", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En15", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN15]")]
		public global::System.Nullable<global::System.Int32> En15
		{
			get
			{
				// Returns null until something assigns a number.
				return _En15;
			}
			set
			{
				// Assigning -3 over 7 passes the guard and is validated. No sign or range check
				// appears in this setter, so any limit on En15 must come from ValidateProperty.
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
		/// Backing field mapped to EN15.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En15;

		/// <summary>
		/// En16
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN16")]
		[Display(Name = "En16", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En16", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN16]")]
		public global::System.Nullable<global::System.Int32> En16
		{
			get
			{
				// Read accessor without side effects.
				return _En16;
			}
			set
			{
				// Only an actual change continues, so data-binding loops that write back the same
				// value stop here.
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
		/// Backing field for En16; its Display Order of 10 comes from its place in text order.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En16;

		/// <summary>
		/// En17
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN17")]
		[Display(Name = "En17", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En17", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN17]")]
		public global::System.Nullable<global::System.Int32> En17
		{
			get
			{
				// Returns the stored value unchanged.
				return _En17;
			}
			set
			{
				// Clearing works the same as for every int? column: null over 4 raises both
				// events, and null over null raises none.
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
		/// Backing field mapped to EN17.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En17;

		/// <summary>
		/// En18
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN18")]
		[Display(Name = "En18", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En18", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN18]")]
		public global::System.Nullable<global::System.Int32> En18
		{
			get
			{
				// Read accessor; null stands for no value.
				return _En18;
			}
			set
			{
				// Both events and the validation are skipped whenever the new value equals the
				// stored one.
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
		/// Backing field mapped to EN18.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En18;

		/// <summary>
		/// En19
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN19")]
		[Display(Name = "En19", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En19", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN19]")]
		public global::System.Nullable<global::System.Int32> En19
		{
			get
			{
				// Returns the int? as stored.
				return _En19;
			}
			set
			{
				// Setting 100 twice in a row raises events only on the first assignment.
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
		/// Backing field for En19, which has Display Order 13 and sits last of the En1x group.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En19;

		/// <summary>
		/// En2
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN2")]
		[Display(Name = "En2", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En2", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN2]")]
		public global::System.Nullable<global::System.Int32> En2
		{
			get
			{
				// Read accessor with no normalization.
				return _En2;
			}
			set
			{
				// Same change guard: the validation and both notifications run only when the value
				// differs from _En2.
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
		/// En2 gets Display Order 14, after En19 at 13, because the declaration order, which Order
		/// follows, sorts the names as text. In CreateMetaDataMaps it is the second En entry.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En2;

		/// <summary>
		/// En20
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN20")]
		[Display(Name = "En20", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En20", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN20]")]
		public global::System.Nullable<global::System.Int32> En20
		{
			get
			{
				// Returns the stored value.
				return _En20;
			}
			set
			{
				// Assigning 0 when the field is null is a change, because null and 0 are not equal
				// under lifted comparison.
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
		/// Backing field mapped to EN20.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En20;

		/// <summary>
		/// En21
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN21")]
		[Display(Name = "En21", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En21", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN21]")]
		public global::System.Nullable<global::System.Int32> En21
		{
			get
			{
				// Plain read.
				return _En21;
			}
			set
			{
				// The guard sits before validation, so identical writes never reach
				// ValidateProperty.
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
		/// Backing field mapped to EN21.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En21;

		/// <summary>
		/// En22
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN22")]
		[Display(Name = "En22", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En22", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN22]")]
		public global::System.Nullable<global::System.Int32> En22
		{
			get
			{
				// Returns the stored int?.
				return _En22;
			}
			set
			{
				// Only differing values are validated, announced and stored.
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
		/// Backing field mapped to EN22.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En22;

		/// <summary>
		/// En23
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN23")]
		[Display(Name = "En23", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En23", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN23]")]
		public global::System.Nullable<global::System.Int32> En23
		{
			get
			{
				// Read accessor without side effects.
				return _En23;
			}
			set
			{
				// 42 over 41 raises Changing then Changed; 42 over 42 raises nothing.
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
		/// Backing field for En23, whose Display Order 18 is also used by RomaneioProduto.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En23;

		/// <summary>
		/// En24
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN24")]
		[Display(Name = "En24", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En24", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN24]")]
		public global::System.Nullable<global::System.Int32> En24
		{
			get
			{
				// Returns the field directly.
				return _En24;
			}
			set
			{
				// The change guard keeps repeated identical bindings from producing duplicate
				// notifications.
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
		/// Backing field mapped to EN24.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En24;

		/// <summary>
		/// En25
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN25")]
		[Display(Name = "En25", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En25", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN25]")]
		public global::System.Nullable<global::System.Int32> En25
		{
			get
			{
				// Read accessor.
				return _En25;
			}
			set
			{
				// Null to null is equal under lifted comparison, so clearing an already empty En25
				// does nothing.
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
		/// Backing field mapped to EN25.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En25;

		/// <summary>
		/// En26
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN26")]
		[Display(Name = "En26", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En26", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN26]")]
		public global::System.Nullable<global::System.Int32> En26
		{
			get
			{
				// Returns the stored value, null if unset.
				return _En26;
			}
			set
			{
				// A differing value is validated first, then announced and stored in that order.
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
		/// Backing field mapped to EN26.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En26;

		/// <summary>
		/// En27
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN27")]
		[Display(Name = "En27", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En27", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN27]")]
		public global::System.Nullable<global::System.Int32> En27
		{
			get
			{
				// Plain read of the int?.
				return _En27;
			}
			set
			{
				// No range check is visible here; negative and zero values pass the guard like any
				// other differing number.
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
		/// Backing field mapped to EN27.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En27;

		/// <summary>
		/// En28
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN28")]
		[Display(Name = "En28", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En28", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN28]")]
		public global::System.Nullable<global::System.Int32> En28
		{
			get
			{
				// Returns the stored int?.
				return _En28;
			}
			set
			{
				// Identical writes stop here and leave both events unraised.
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
		/// Backing field mapped to EN28.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En28;

		/// <summary>
		/// En29
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN29")]
		[Display(Name = "En29", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En29", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN29]")]
		public global::System.Nullable<global::System.Int32> En29
		{
			get
			{
				// Read accessor.
				return _En29;
			}
			set
			{
				// A change from 9 to 10 runs ValidateProperty with 10 while 9 is still stored.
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
		/// Backing field for En29, the last of the En2x group at Display Order 24.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En29;

		/// <summary>
		/// En3
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN3")]
		[Display(Name = "En3", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En3", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN3]")]
		public global::System.Nullable<global::System.Int32> En3
		{
			get
			{
				// Returns the stored number without conversion.
				return _En3;
			}
			set
			{
				// Same guard as the other En columns; only differing values continue.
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
		/// Backing field for En3, whose Display Order 25 follows En29 because of text ordering.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En3;

		/// <summary>
		/// En30
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN30")]
		[Display(Name = "En30", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En30", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN30]")]
		public global::System.Nullable<global::System.Int32> En30
		{
			get
			{
				// Read accessor.
				return _En30;
			}
			set
			{
				// Setting null over a number clears the field and raises both events.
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
		/// Backing field mapped to EN30.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En30;

		/// <summary>
		/// En31
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN31")]
		[Display(Name = "En31", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En31", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN31]")]
		public global::System.Nullable<global::System.Int32> En31
		{
			get
			{
				// Returns the stored int?.
				return _En31;
			}
			set
			{
				// The equality guard skips validation for unchanged values.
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
		/// Backing field mapped to EN31.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En31;

		/// <summary>
		/// En32
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN32")]
		[Display(Name = "En32", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En32", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN32]")]
		public global::System.Nullable<global::System.Int32> En32
		{
			get
			{
				// Plain read.
				return _En32;
			}
			set
			{
				// Only a differing value triggers validation and notifications.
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
		/// Backing field mapped to EN32.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En32;

		/// <summary>
		/// En33
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN33")]
		[Display(Name = "En33", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En33", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN33]")]
		public global::System.Nullable<global::System.Int32> En33
		{
			get
			{
				// Returns the stored value.
				return _En33;
			}
			set
			{
				// An assignment of 1 over null counts as a change; 1 over 1 does not.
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
		/// Backing field mapped to EN33.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En33;

		/// <summary>
		/// En34
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN34")]
		[Display(Name = "En34", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En34", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN34]")]
		public global::System.Nullable<global::System.Int32> En34
		{
			get
			{
				// Read accessor without side effects.
				return _En34;
			}
			set
			{
				// The guard compares the field directly; En34 has no getter logic that could make
				// the two differ.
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
		/// Backing field mapped to EN34.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En34;

		/// <summary>
		/// En35
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN35")]
		[Display(Name = "En35", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En35", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN35]")]
		public global::System.Nullable<global::System.Int32> En35
		{
			get
			{
				// Returns the stored int?.
				return _En35;
			}
			set
			{
				// Identical assignments end here.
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
		/// Backing field mapped to EN35.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En35;

		/// <summary>
		/// En36
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN36")]
		[Display(Name = "En36", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En36", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN36]")]
		public global::System.Nullable<global::System.Int32> En36
		{
			get
			{
				// Read accessor.
				return _En36;
			}
			set
			{
				// Lifted inequality decides; null against any number is a change.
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
		/// Backing field mapped to EN36.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En36;

		/// <summary>
		/// En37
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN37")]
		[Display(Name = "En37", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En37", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN37]")]
		public global::System.Nullable<global::System.Int32> En37
		{
			get
			{
				// Returns the field.
				return _En37;
			}
			set
			{
				// Only changed values are validated and announced.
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
		/// Backing field mapped to EN37.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En37;

		/// <summary>
		/// En38
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN38")]
		[Display(Name = "En38", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En38", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN38]")]
		public global::System.Nullable<global::System.Int32> En38
		{
			get
			{
				// Plain read.
				return _En38;
			}
			set
			{
				// Writing the same value twice raises the events once.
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
		/// Backing field mapped to EN38.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En38;

		/// <summary>
		/// En39
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN39")]
		[Display(Name = "En39", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En39", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN39]")]
		public global::System.Nullable<global::System.Int32> En39
		{
			get
			{
				// Returns the stored number.
				return _En39;
			}
			set
			{
				// Same guard as the other int? columns.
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
		/// Backing field for En39, the last of the En3x group at Display Order 35.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En39;

		/// <summary>
		/// En4
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN4")]
		[Display(Name = "En4", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En4", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN4]")]
		public global::System.Nullable<global::System.Int32> En4
		{
			get
			{
				// Read accessor.
				return _En4;
			}
			set
			{
				// A differing value goes through validation before the Changing event.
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
		/// Backing field for En4, at Display Order 36 because of text ordering.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En4;

		/// <summary>
		/// En40
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN40")]
		[Display(Name = "En40", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En40", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN40]")]
		public global::System.Nullable<global::System.Int32> En40
		{
			get
			{
				// Returns the stored int?.
				return _En40;
			}
			set
			{
				// Clearing with null over a stored number is a change and is announced.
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
		/// Backing field mapped to EN40.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En40;

		/// <summary>
		/// En41
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN41")]
		[Display(Name = "En41", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En41", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN41]")]
		public global::System.Nullable<global::System.Int32> En41
		{
			get
			{
				// Plain read.
				return _En41;
			}
			set
			{
				// Only differing values continue.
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
		/// Backing field mapped to EN41.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En41;

		/// <summary>
		/// En42
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN42")]
		[Display(Name = "En42", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En42", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN42]")]
		public global::System.Nullable<global::System.Int32> En42
		{
			get
			{
				// Returns the field directly.
				return _En42;
			}
			set
			{
				// Identical writes are ignored without validation.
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
		/// Backing field mapped to EN42.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En42;

		/// <summary>
		/// En43
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN43")]
		[Display(Name = "En43", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En43", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN43]")]
		public global::System.Nullable<global::System.Int32> En43
		{
			get
			{
				// Read accessor.
				return _En43;
			}
			set
			{
				// 0 over null is a change; null over null is not.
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
		/// Backing field mapped to EN43.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En43;

		/// <summary>
		/// En44
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN44")]
		[Display(Name = "En44", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En44", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN44]")]
		public global::System.Nullable<global::System.Int32> En44
		{
			get
			{
				// Returns the stored value.
				return _En44;
			}
			set
			{
				// Only a differing number reaches ValidateProperty.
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
		/// Backing field mapped to EN44.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En44;

		/// <summary>
		/// En45
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN45")]
		[Display(Name = "En45", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En45", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN45]")]
		public global::System.Nullable<global::System.Int32> En45
		{
			get
			{
				// Plain read.
				return _En45;
			}
			set
			{
				// Same change guard as the other En columns.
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
		/// Backing field mapped to EN45.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En45;

		/// <summary>
		/// En46
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN46")]
		[Display(Name = "En46", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En46", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN46]")]
		public global::System.Nullable<global::System.Int32> En46
		{
			get
			{
				// Returns the stored int?.
				return _En46;
			}
			set
			{
				// Repeated equal assignments raise no notifications.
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
		/// Backing field mapped to EN46.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En46;

		/// <summary>
		/// En47
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN47")]
		[Display(Name = "En47", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En47", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN47]")]
		public global::System.Nullable<global::System.Int32> En47
		{
			get
			{
				// Read accessor.
				return _En47;
			}
			set
			{
				// A differing value is validated, announced as changing, stored, then announced as
				// changed.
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
		/// Backing field mapped to EN47.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En47;

		/// <summary>
		/// En48
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN48")]
		[Display(Name = "En48", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En48", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN48]")]
		public global::System.Nullable<global::System.Int32> En48
		{
			get
			{
				// Returns the stored value.
				return _En48;
			}
			set
			{
				// Only a change proceeds.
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
		/// Backing field for En48, the highest-numbered En column and the last En entry in
		/// CreateMetaDataMaps.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En48;

		/// <summary>
		/// En5
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN5")]
		[Display(Name = "En5", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En5", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN5]")]
		public global::System.Nullable<global::System.Int32> En5
		{
			get
			{
				// Plain read.
				return _En5;
			}
			set
			{
				// Same guard; identical values stop here.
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
		/// Backing field for En5, at Display Order 46 because of text ordering.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En5;

		/// <summary>
		/// En6
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN6")]
		[Display(Name = "En6", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En6", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN6]")]
		public global::System.Nullable<global::System.Int32> En6
		{
			get
			{
				// Returns the field.
				return _En6;
			}
			set
			{
				// Null over a number clears the field and raises both events.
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
		/// Backing field mapped to EN6.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En6;

		/// <summary>
		/// En7
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN7")]
		[Display(Name = "En7", Description = "", Order = 48, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En7", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN7]")]
		public global::System.Nullable<global::System.Int32> En7
		{
			get
			{
				// Read accessor.
				return _En7;
			}
			set
			{
				// Only a differing value is validated and stored.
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
		/// Backing field mapped to EN7.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En7;

		/// <summary>
		/// En8
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN8")]
		[Display(Name = "En8", Description = "", Order = 49, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En8", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN8]")]
		public global::System.Nullable<global::System.Int32> En8
		{
			get
			{
				// Returns the stored int?.
				return _En8;
			}
			set
			{
				// Equal writes are skipped, including their validation.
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
		/// Backing field mapped to EN8.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En8;

		/// <summary>
		/// En9
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.EN9")]
		[Display(Name = "En9", Description = "", Order = 50, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"En9", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN9]")]
		public global::System.Nullable<global::System.Int32> En9
		{
			get
			{
				// Plain read.
				return _En9;
			}
			set
			{
				// Same change guard; En9 is the last property in the text-ordered En block at
				// Display Order 50.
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
		/// Backing field mapped to EN9.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _En9;

		/// <summary>
		/// Entrega Pedido
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO")]
		[Display(Name = "Entrega Pedido", Description = "", Order = 51, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"EntregaPedido", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO]")]
		public global::System.DateTime? EntregaPedido
		{
			get
			{
				// Returns the date as stored; null when no value was set.
				return _EntregaPedido;
			}
			set
			{
				// Lifted DateTime? comparison with tick-only equality: a value with the same ticks
				// but a different Kind is treated as equal and dropped.
				if (_EntregaPedido != value)
				{
					// Validation sees the candidate date while the previous one is still stored.
					ValidateProperty("EntregaPedido", value);
					RaiseDataMemberChanging("EntregaPedido");
					_EntregaPedido = value;
					RaiseDataMemberChanged("EntregaPedido");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to ENTREGA_PEDIDO on the child set.
		/// </summary>
		private global::System.DateTime? _EntregaPedido;

		/// <summary>
		/// Filial
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.LOJA_TRANSITO.FILIAL")]
		[Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[BeltaroStringLength(25)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = @"Filial", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.LOJA_TRANSITO.FILIAL]")]
		public string Filial
		{
			// Second key part and one half of the foreign key to the parent. Like the other keys,
			// it is never returned as null.
			get
			{
				// A null or empty field is replaced by String.Empty and kept, so later reads
				// return the same "" instance without further writes.
				if(_Filial.IsNullOrEmpty())
				{
					_Filial = String.Empty;
				}
				// Returns either the assigned branch code or "".
				return _Filial;
			}
			set
			{
				// The raw field is compared, so the first assignment of "" to a never-read
				// instance still raises events. Assigning a parent through LojaTransitoEntradas
				// does not set this value; it has to be written here.
				if (_Filial != value)
				{
					// The attributes limit Filial to 25 characters and mark it required; this call
					// is where those rules can act before the value is stored.
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		/// <summary>
		/// Backing field. CreateMetaDataMaps maps it to FILIAL on the parent set
		/// POS9508.LOJA_TRANSITO as both key and foreign key.
		/// </summary>
		private string _Filial;

		/// <summary>
		/// Pedido Compra
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA")]
		[Display(Name = "Pedido Compra", Description = "", Order = 53, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(8)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"PedidoCompra", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA]")]
		public string PedidoCompra
		{
			// Unlike the key strings, this getter returns null when no value was assigned, so
			// callers must handle null here.
			get
			{
				// Returns the field unchanged, null included.
				return _PedidoCompra;
			}
			set
			{
				// Ordinal string comparison: "PC1" and "pc1" count as different, and null against
				// "" counts as a change.
				if (_PedidoCompra != value)
				{
					// The attributes limit this to 8 characters; no truncation happens in the
					// setter, so a longer value is passed to ValidateProperty as is.
					ValidateProperty("PedidoCompra", value);
					RaiseDataMemberChanging("PedidoCompra");
					_PedidoCompra = value;
					RaiseDataMemberChanged("PedidoCompra");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to PEDIDO_COMPRA; not part of the key.
		/// </summary>
		private string _PedidoCompra;

		/// <summary>
		/// Preco1
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO1")]
		[Display(Name = "Preco1", Description = "", Order = 54, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"Preco1", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO1]")]
		public global::System.Nullable<global::System.Decimal> Preco1
		{
			get
			{
				// Returns the price as stored; null if never assigned.
				return _Preco1;
			}
			set
			{
				// Decimal equality ignores scale. With 19.9 stored, assigning 19.90 is equal, so
				// no events fire and 19.9 stays. The attributes describe precision 14:2 with N2
				// display, but the setter does not round.
				if (_Preco1 != value)
				{
					// Validation precedes the events, so a listener on Changing only sees prices
					// that reached ValidateProperty.
					ValidateProperty("Preco1", value);
					RaiseDataMemberChanging("Preco1");
					_Preco1 = value;
					RaiseDataMemberChanged("Preco1");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to PRECO1.
		/// </summary>
		private global::System.Nullable<global::System.Decimal> _Preco1;

		/// <summary>
		/// Preco2
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO2")]
		[Display(Name = "Preco2", Description = "", Order = 55, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"Preco2", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO2]")]
		public global::System.Nullable<global::System.Decimal> Preco2
		{
			get
			{
				// Plain read of the nullable decimal.
				return _Preco2;
			}
			set
			{
				// 10 over 10.00 is equal by value and is skipped; 10 over null is a change.
				if (_Preco2 != value)
				{
					ValidateProperty("Preco2", value);
					RaiseDataMemberChanging("Preco2");
					_Preco2 = value;
					RaiseDataMemberChanged("Preco2");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to PRECO2.
		/// </summary>
		private global::System.Nullable<global::System.Decimal> _Preco2;

		/// <summary>
		/// Preco3
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO3")]
		[Display(Name = "Preco3", Description = "", Order = 56, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"Preco3", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO3]")]
		public global::System.Nullable<global::System.Decimal> Preco3
		{
			get
			{
				// Returns the stored decimal?.
				return _Preco3;
			}
			set
			{
				// Only a numerically different price passes; a change of scale alone is ignored.
				if (_Preco3 != value)
				{
					ValidateProperty("Preco3", value);
					RaiseDataMemberChanging("Preco3");
					_Preco3 = value;
					RaiseDataMemberChanged("Preco3");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to PRECO3.
		/// </summary>
		private global::System.Nullable<global::System.Decimal> _Preco3;

		/// <summary>
		/// Preco4
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.PRECO4")]
		[Display(Name = "Preco4", Description = "", Order = 57, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"Preco4", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO4]")]
		public global::System.Nullable<global::System.Decimal> Preco4
		{
			get
			{
				// Read accessor.
				return _Preco4;
			}
			set
			{
				// Same value-based guard as the other prices; null clears and is announced.
				if (_Preco4 != value)
				{
					ValidateProperty("Preco4", value);
					RaiseDataMemberChanging("Preco4");
					_Preco4 = value;
					RaiseDataMemberChanged("Preco4");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to PRECO4.
		/// </summary>
		private global::System.Nullable<global::System.Decimal> _Preco4;

		/// <summary>
		/// Produto
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.PRODUTO")]
		[Display(Name = "Produto", Description = "", Order = 58, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[BeltaroStringLength(12)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = @"Produto", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRODUTO]")]
		public string Produto
		{
			// Third key part. The getter substitutes "" for a null or empty field, so identity
			// comparisons never meet null here.
			get
			{
				// The normalization writes back into _Produto, so the first read after
				// construction changes the field from null to "".
				if(_Produto.IsNullOrEmpty())
				{
					_Produto = String.Empty;
				}
				// Returns the product code or "".
				return _Produto;
			}
			set
			{
				// Compared against the raw field: "" on a fresh instance counts as a change, while
				// "" after a read does not.
				if (_Produto != value)
				{
					// The attributes limit Produto to 12 characters and mark it required;
					// ValidateProperty gets the candidate before it is stored.
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		/// <summary>
		/// Backing field. CreateMetaDataMaps maps it to PRODUTO on the child set with IsKey true
		/// and IsFK false.
		/// </summary>
		private string _Produto;


		/// <summary>
		/// Qtde Saida
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.QTDE_SAIDA")]
		[Display(Name = "Qtde Saida", Description = "", Order = 59, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"QtdeSaida", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.QTDE_SAIDA]")]
		public global::System.Nullable<global::System.Decimal> QtdeSaida
		{
			get
			{
				// Returns the quantity as stored, null if unset.
				return _QtdeSaida;
			}
			set
			{
				// Value equality on decimal: 3 and 3.000 are equal, so that assignment is ignored.
				// The attributes describe precision 10:3 with N3, and the setter does not round to
				// three places.
				if (_QtdeSaida != value)
				{
					// Validation sees the candidate quantity while the old one is still in the
					// field.
					ValidateProperty("QtdeSaida", value);
					RaiseDataMemberChanging("QtdeSaida");
					_QtdeSaida = value;
					RaiseDataMemberChanged("QtdeSaida");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to QTDE_SAIDA; like En1 it is a decimal, not an int.
		/// </summary>
		private global::System.Nullable<global::System.Decimal> _QtdeSaida;

		/// <summary>
		/// Romaneio Produto
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.LOJA_TRANSITO.ROMANEIO_PRODUTO")]
		[Display(Name = "Romaneio Produto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[BeltaroStringLength(15)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = @"RomaneioProduto", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
		public string RomaneioProduto
		{
			// Fourth key part and the other half of the foreign key to the parent; never returned
			// as null.
			get
			{
				// A null or empty field becomes String.Empty here and stays that way.
				if(_RomaneioProduto.IsNullOrEmpty())
				{
					_RomaneioProduto = String.Empty;
				}
				// Returns the shipment code or "".
				return _RomaneioProduto;
			}
			set
			{
				// The raw-field comparison means the first "" assignment before any read is
				// reported as a change. Linking a parent object does not fill this value in.
				if (_RomaneioProduto != value)
				{
					// The attributes limit the value to 15 characters and mark it required; this
					// call is where those rules can apply.
					ValidateProperty("RomaneioProduto", value);
					RaiseDataMemberChanging("RomaneioProduto");
					_RomaneioProduto = value;
					RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}
		/// <summary>
		/// Backing field. CreateMetaDataMaps maps it to ROMANEIO_PRODUTO on the parent set as key
		/// and foreign key. The Association attribute on LojaTransitoEntradas pairs RomaneioProduto
		/// and Filial on both sides.
		/// </summary>
		private string _RomaneioProduto;

		/// <summary>
		/// Valor
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO_PRODUTO.VALOR")]
		[Display(Name = "Valor", Description = "", Order = 62, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = @"Valor", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO_PRODUTO.VALOR]")]
		public global::System.Nullable<global::System.Decimal> Valor
		{
			get
			{
				// Returns the amount as stored; null when unset.
				return _Valor;
			}
			set
			{
				// 7.5 and 7.50 compare equal, so that write is skipped and the stored scale is
				// kept. The attributes describe precision 14:2 with N2 display.
				if (_Valor != value)
				{
					// Only differing amounts are validated.
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}
		/// <summary>
		/// Backing field mapped to VALOR; it is the first entry after the En block in
		/// CreateMetaDataMaps.
		/// </summary>
		private global::System.Nullable<global::System.Decimal> _Valor;
		#endregion //Properties

		#region Data Members

		/// <summary>
		/// Loja Transito Entradas
		/// </summary>
		[Display(AutoGenerateField = false)]
		[Include()]
		[XmlIgnore()]
		[XmlAttribute()]
		[SoapIgnore()]
		[DataMember(Name = @"LojaTransitoEntradas", EmitDefaultValue = true)]
		[Association("FK_LojaTransitoEntradas_LojaTransitoEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = true)]
		[RoundtripOriginal()]
		public LojaTransitoEntradas LojaTransitoEntradas
		{
			get
			{
				// Returns the parent reference held by this row; it is null until something
				// assigns it.
				return this._LojaTransitoEntradas;
			}
			set
			{
				// This setter only swaps the reference. It runs no ValidateProperty and no
				// data-member events, and it does not copy the parent's RomaneioProduto or Filial
				// into this row, so the key values and the object link are kept in step only by
				// the code that sets them.
				if ((this._LojaTransitoEntradas != value))
				{
					this._LojaTransitoEntradas = value;
					// Only RaisePropertyChanged is raised, the same notification the StateRule
					// properties use, not the Changing/Changed pair of the data columns.
					this.RaisePropertyChanged("LojaTransitoEntradas");
				}
			}
		}
		/// <summary>
		/// The attributes mark this as a RIA Services [Include] association whose keys are
		/// RomaneioProduto and Filial on both ends.
		/// </summary>
		private LojaTransitoEntradas _LojaTransitoEntradas;

		#endregion //Data Members

		#region Metadata

		/// <summary>
		/// Creates the maps between the properties of this view and the EDM entity columns
		/// </summary>
		/// <returns></returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base list so that entries added by Entity are kept; this method only
			// extends it.
			var result = base.CreateMetaDataMaps();
			// Looks for an entry for the child set by its qualified name. FirstOrDefault gives
			// null when none exists, and when several match only the first is extended.
			var map = result.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_TRANSITO_PRODUTO").FirstOrDefault();
			// With no entry for the child set in the base result, one is built here so the column
			// maps below have somewhere to go.
			if(map == null)
			{
				// The new entry is typed to the LOJA_TRANSITO_PRODUTO EDM class and named
				// POS9508.LOJA_TRANSITO_PRODUTO, the same string the lookup above searches for.
				map = new EdmEntityMetaData
					{
						CheckExistence = false,
						EdmEntityType = typeof(LOJA_TRANSITO_PRODUTO),
						QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO"
					};
				// Appending to result is what makes the new entry part of the returned list;
				// without it the maps below would be lost.
				result.Add(map);
			}
			// En1 through En48 are added in numeric order, unlike the text order of their
			// declarations. Each entry maps one property to its upper-case column on the child
			// set, with IsKey and IsFK false.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En1", Target = @"EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En2", Target = @"EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En3", Target = @"EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En4", Target = @"EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En5", Target = @"EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En6", Target = @"EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En7", Target = @"EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En8", Target = @"EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En9", Target = @"EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En10", Target = @"EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En11", Target = @"EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En12", Target = @"EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En13", Target = @"EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En14", Target = @"EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En15", Target = @"EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En16", Target = @"EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En17", Target = @"EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En18", Target = @"EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En19", Target = @"EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En20", Target = @"EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En21", Target = @"EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En22", Target = @"EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En23", Target = @"EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En24", Target = @"EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En25", Target = @"EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En26", Target = @"EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En27", Target = @"EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En28", Target = @"EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En29", Target = @"EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En30", Target = @"EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En31", Target = @"EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En32", Target = @"EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En33", Target = @"EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En34", Target = @"EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En35", Target = @"EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En36", Target = @"EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En37", Target = @"EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En38", Target = @"EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En39", Target = @"EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En40", Target = @"EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En41", Target = @"EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En42", Target = @"EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En43", Target = @"EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En44", Target = @"EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En45", Target = @"EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En46", Target = @"EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En47", Target = @"EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"En48", Target = @"EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			// The remaining non-key columns of the child set follow: Valor, the four prices,
			// QtdeSaida, PedidoCompra, EntregaPedido and DataParaTransferencia, all with IsKey
			// false.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Valor", Target = @"VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Preco1", Target = @"PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Preco2", Target = @"PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Preco3", Target = @"PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Preco4", Target = @"PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			// Produto is a key of the child set itself: IsKey true, IsFK false, empty
			// TargetKeyName, relation LOJA_TRANSITO_PRODUTO.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Produto", Target = @"PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"QtdeSaida", Target = @"QTDE_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			// CorProduto is the other key that lives on the child set, mapped the same way as
			// Produto.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"CorProduto", Target = @"COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"PedidoCompra", Target = @"PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"EntregaPedido", Target = @"ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			// Filial is mapped onto the parent set POS9508.LOJA_TRANSITO through relation
			// LOJA_TRANSITO with TargetKeyName FILIAL and both flags true. This matches the class
			// PrimaryKeys path LOJA_TRANSITO_PRODUTO.LOJA_TRANSITO.FILIAL.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"Filial", Target = @"FILIAL", TargetKeyName = @"FILIAL", IsKey = true, IsFK = true, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO", RelationPropertyName = @"LOJA_TRANSITO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"DataParaTransferencia", Target = @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO_PRODUTO", RelationPropertyName = @"LOJA_TRANSITO_PRODUTO"});
			// RomaneioProduto uses the same parent mapping with TargetKeyName ROMANEIO_PRODUTO.
			// Together with Filial it forms the pair that the Association attribute and the
			// SubQueryInfo condition use.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = @"RomaneioProduto", Target = @"ROMANEIO_PRODUTO", TargetKeyName = "ROMANEIO_PRODUTO", IsKey = true, IsFK = true, QualifiedEntitySetName = @"POS9508.LOJA_TRANSITO", RelationPropertyName = @"LOJA_TRANSITO"});
			// Returns the same list, now holding 61 property maps for this view, one per data
			// property. The parent reference and the StateRule properties get no entry.
			return result;
				
		}

		/// <summary>
		/// Executed when the instance is added to <see cref="DomainService"/> collections.
		/// </summary>
		public void OnAfterAdd() {}

		/// <summary>
		/// Executed before the instance is removed from <see cref="DomainService"/> collections.
		/// </summary>
		public void OnBeforeDelete() {}

		#endregion Metadata

		#region State Rules Metadata

		/// <summary>
		/// Business context control
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Not serialized and with no setter.
			get
			{
				// Always null, so any caller reading BusinessControl from this view gets no
				// business context object.
				return null;
			}
		}

		/// <summary>
		/// CorProduto StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CorProdutoStateRule
		{
			get
			{
				// Holds the display rule for the CorProduto field; null until assigned.
				return _CorProdutoStateRule;
			}
			set
			{
				// A rule is stored and announced only when it differs from the current one. Unlike
				// the data columns there is no ValidateProperty call.
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					// Only RaisePropertyChanged fires. Because of XmlIgnore and IgnoreDataMember,
					// the rule does not travel with the entity when it is serialized.
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the CorProduto rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;

		/// <summary>
		/// DataParaTransferencia StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				// Same change-then-notify pattern as every StateRule property; assigning the same
				// rule again does nothing.
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the DataParaTransferencia rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

		/// <summary>
		/// En1 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En1StateRule
		{
			get
			{
				return _En1StateRule;
			}
			set
			{
				// Announced through RaisePropertyChanged only, with no validation.
				if (_En1StateRule != value)
				{
					_En1StateRule = value;
					RaisePropertyChanged("En1StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En1 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En1StateRule;

		/// <summary>
		/// En10 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En10StateRule
		{
			get
			{
				return _En10StateRule;
			}
			set
			{
				// The StateRule properties are declared in the same text order as the data
				// columns, so En10StateRule follows En1StateRule.
				if (_En10StateRule != value)
				{
					_En10StateRule = value;
					RaisePropertyChanged("En10StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En10 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En10StateRule;

		/// <summary>
		/// En11 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En11StateRule
		{
			get
			{
				return _En11StateRule;
			}
			set
			{
				// Stores and announces only a different rule.
				if (_En11StateRule != value)
				{
					_En11StateRule = value;
					RaisePropertyChanged("En11StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En11 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En11StateRule;

		/// <summary>
		/// En12 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En12StateRule
		{
			get
			{
				return _En12StateRule;
			}
			set
			{
				// Same guard; an equal assignment raises nothing.
				if (_En12StateRule != value)
				{
					_En12StateRule = value;
					RaisePropertyChanged("En12StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En12 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En12StateRule;

		/// <summary>
		/// En13 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En13StateRule
		{
			get
			{
				return _En13StateRule;
			}
			set
			{
				// Only a change is stored and announced.
				if (_En13StateRule != value)
				{
					_En13StateRule = value;
					RaisePropertyChanged("En13StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En13 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En13StateRule;

		/// <summary>
		/// En14 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En14StateRule
		{
			get
			{
				return _En14StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En14StateRule != value)
				{
					_En14StateRule = value;
					RaisePropertyChanged("En14StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En14 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En14StateRule;

		/// <summary>
		/// En15 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En15StateRule
		{
			get
			{
				return _En15StateRule;
			}
			set
			{
				// Stores a different rule and raises RaisePropertyChanged.
				if (_En15StateRule != value)
				{
					_En15StateRule = value;
					RaisePropertyChanged("En15StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En15 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En15StateRule;

		/// <summary>
		/// En16 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En16StateRule
		{
			get
			{
				return _En16StateRule;
			}
			set
			{
				// Same guard; no validation for rules.
				if (_En16StateRule != value)
				{
					_En16StateRule = value;
					RaisePropertyChanged("En16StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En16 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En16StateRule;

		/// <summary>
		/// En17 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En17StateRule
		{
			get
			{
				return _En17StateRule;
			}
			set
			{
				// Only a different rule is stored.
				if (_En17StateRule != value)
				{
					_En17StateRule = value;
					RaisePropertyChanged("En17StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En17 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En17StateRule;

		/// <summary>
		/// En18 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En18StateRule
		{
			get
			{
				return _En18StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En18StateRule != value)
				{
					_En18StateRule = value;
					RaisePropertyChanged("En18StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En18 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En18StateRule;

		/// <summary>
		/// En19 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En19StateRule
		{
			get
			{
				return _En19StateRule;
			}
			set
			{
				// Only a change is announced.
				if (_En19StateRule != value)
				{
					_En19StateRule = value;
					RaisePropertyChanged("En19StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En19 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En19StateRule;

		/// <summary>
		/// En2 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En2StateRule
		{
			get
			{
				return _En2StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En2StateRule != value)
				{
					_En2StateRule = value;
					RaisePropertyChanged("En2StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En2 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En2StateRule;

		/// <summary>
		/// En20 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En20StateRule
		{
			get
			{
				return _En20StateRule;
			}
			set
			{
				// Stores and announces only a different rule.
				if (_En20StateRule != value)
				{
					_En20StateRule = value;
					RaisePropertyChanged("En20StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En20 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En20StateRule;

		/// <summary>
		/// En21 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En21StateRule
		{
			get
			{
				return _En21StateRule;
			}
			set
			{
				// Same guard.
				if (_En21StateRule != value)
				{
					_En21StateRule = value;
					RaisePropertyChanged("En21StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En21 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En21StateRule;

		/// <summary>
		/// En22 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En22StateRule
		{
			get
			{
				return _En22StateRule;
			}
			set
			{
				// Only a change is stored.
				if (_En22StateRule != value)
				{
					_En22StateRule = value;
					RaisePropertyChanged("En22StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En22 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En22StateRule;

		/// <summary>
		/// En23 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En23StateRule
		{
			get
			{
				return _En23StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En23StateRule != value)
				{
					_En23StateRule = value;
					RaisePropertyChanged("En23StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En23 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En23StateRule;

		/// <summary>
		/// En24 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En24StateRule
		{
			get
			{
				return _En24StateRule;
			}
			set
			{
				// Only a different rule is announced.
				if (_En24StateRule != value)
				{
					_En24StateRule = value;
					RaisePropertyChanged("En24StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En24 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En24StateRule;

		/// <summary>
		/// En25 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En25StateRule
		{
			get
			{
				return _En25StateRule;
			}
			set
			{
				// Same guard.
				if (_En25StateRule != value)
				{
					_En25StateRule = value;
					RaisePropertyChanged("En25StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En25 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En25StateRule;

		/// <summary>
		/// En26 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En26StateRule
		{
			get
			{
				return _En26StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En26StateRule != value)
				{
					_En26StateRule = value;
					RaisePropertyChanged("En26StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En26 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En26StateRule;

		/// <summary>
		/// En27 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En27StateRule
		{
			get
			{
				return _En27StateRule;
			}
			set
			{
				// Only a change is stored.
				if (_En27StateRule != value)
				{
					_En27StateRule = value;
					RaisePropertyChanged("En27StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En27 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En27StateRule;

		/// <summary>
		/// En28 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En28StateRule
		{
			get
			{
				return _En28StateRule;
			}
			set
			{
				// Same guard.
				if (_En28StateRule != value)
				{
					_En28StateRule = value;
					RaisePropertyChanged("En28StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En28 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En28StateRule;

		/// <summary>
		/// En29 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En29StateRule
		{
			get
			{
				return _En29StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En29StateRule != value)
				{
					_En29StateRule = value;
					RaisePropertyChanged("En29StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En29 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En29StateRule;

		/// <summary>
		/// En3 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En3StateRule
		{
			get
			{
				return _En3StateRule;
			}
			set
			{
				// Only a different rule is announced.
				if (_En3StateRule != value)
				{
					_En3StateRule = value;
					RaisePropertyChanged("En3StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En3 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En3StateRule;

		/// <summary>
		/// En30 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En30StateRule
		{
			get
			{
				return _En30StateRule;
			}
			set
			{
				// Same guard.
				if (_En30StateRule != value)
				{
					_En30StateRule = value;
					RaisePropertyChanged("En30StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En30 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En30StateRule;

		/// <summary>
		/// En31 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En31StateRule
		{
			get
			{
				return _En31StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En31StateRule != value)
				{
					_En31StateRule = value;
					RaisePropertyChanged("En31StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En31 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En31StateRule;

		/// <summary>
		/// En32 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En32StateRule
		{
			get
			{
				return _En32StateRule;
			}
			set
			{
				// Only a change is stored.
				if (_En32StateRule != value)
				{
					_En32StateRule = value;
					RaisePropertyChanged("En32StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En32 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En32StateRule;

		/// <summary>
		/// En33 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En33StateRule
		{
			get
			{
				return _En33StateRule;
			}
			set
			{
				// Same guard.
				if (_En33StateRule != value)
				{
					_En33StateRule = value;
					RaisePropertyChanged("En33StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En33 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En33StateRule;

		/// <summary>
		/// En34 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En34StateRule
		{
			get
			{
				return _En34StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En34StateRule != value)
				{
					_En34StateRule = value;
					RaisePropertyChanged("En34StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En34 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En34StateRule;

		/// <summary>
		/// En35 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En35StateRule
		{
			get
			{
				return _En35StateRule;
			}
			set
			{
				// Only a different rule is announced.
				if (_En35StateRule != value)
				{
					_En35StateRule = value;
					RaisePropertyChanged("En35StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En35 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En35StateRule;

		/// <summary>
		/// En36 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En36StateRule
		{
			get
			{
				return _En36StateRule;
			}
			set
			{
				// Same guard.
				if (_En36StateRule != value)
				{
					_En36StateRule = value;
					RaisePropertyChanged("En36StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En36 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En36StateRule;

		/// <summary>
		/// En37 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En37StateRule
		{
			get
			{
				return _En37StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En37StateRule != value)
				{
					_En37StateRule = value;
					RaisePropertyChanged("En37StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En37 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En37StateRule;

		/// <summary>
		/// En38 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En38StateRule
		{
			get
			{
				return _En38StateRule;
			}
			set
			{
				// Only a change is stored.
				if (_En38StateRule != value)
				{
					_En38StateRule = value;
					RaisePropertyChanged("En38StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En38 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En38StateRule;

		/// <summary>
		/// En39 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En39StateRule
		{
			get
			{
				return _En39StateRule;
			}
			set
			{
				// Same guard.
				if (_En39StateRule != value)
				{
					_En39StateRule = value;
					RaisePropertyChanged("En39StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En39 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En39StateRule;

		/// <summary>
		/// En4 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En4StateRule
		{
			get
			{
				return _En4StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En4StateRule != value)
				{
					_En4StateRule = value;
					RaisePropertyChanged("En4StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En4 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En4StateRule;

		/// <summary>
		/// En40 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En40StateRule
		{
			get
			{
				return _En40StateRule;
			}
			set
			{
				// Only a different rule is announced.
				if (_En40StateRule != value)
				{
					_En40StateRule = value;
					RaisePropertyChanged("En40StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En40 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En40StateRule;

		/// <summary>
		/// En41 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En41StateRule
		{
			get
			{
				return _En41StateRule;
			}
			set
			{
				// Same guard.
				if (_En41StateRule != value)
				{
					_En41StateRule = value;
					RaisePropertyChanged("En41StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En41 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En41StateRule;

		/// <summary>
		/// En42 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En42StateRule
		{
			get
			{
				return _En42StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En42StateRule != value)
				{
					_En42StateRule = value;
					RaisePropertyChanged("En42StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En42 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En42StateRule;

		/// <summary>
		/// En43 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En43StateRule
		{
			get
			{
				return _En43StateRule;
			}
			set
			{
				// Only a change is stored.
				if (_En43StateRule != value)
				{
					_En43StateRule = value;
					RaisePropertyChanged("En43StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En43 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En43StateRule;

		/// <summary>
		/// En44 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En44StateRule
		{
			get
			{
				return _En44StateRule;
			}
			set
			{
				// Same guard.
				if (_En44StateRule != value)
				{
					_En44StateRule = value;
					RaisePropertyChanged("En44StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En44 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En44StateRule;

		/// <summary>
		/// En45 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En45StateRule
		{
			get
			{
				return _En45StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En45StateRule != value)
				{
					_En45StateRule = value;
					RaisePropertyChanged("En45StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En45 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En45StateRule;

		/// <summary>
		/// En46 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En46StateRule
		{
			get
			{
				return _En46StateRule;
			}
			set
			{
				// Only a different rule is announced.
				if (_En46StateRule != value)
				{
					_En46StateRule = value;
					RaisePropertyChanged("En46StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En46 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En46StateRule;

		/// <summary>
		/// En47 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En47StateRule
		{
			get
			{
				return _En47StateRule;
			}
			set
			{
				// Same guard.
				if (_En47StateRule != value)
				{
					_En47StateRule = value;
					RaisePropertyChanged("En47StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En47 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En47StateRule;

		/// <summary>
		/// En48 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En48StateRule
		{
			get
			{
				return _En48StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En48StateRule != value)
				{
					_En48StateRule = value;
					RaisePropertyChanged("En48StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En48 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En48StateRule;

		/// <summary>
		/// En5 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En5StateRule
		{
			get
			{
				return _En5StateRule;
			}
			set
			{
				// Only a change is stored.
				if (_En5StateRule != value)
				{
					_En5StateRule = value;
					RaisePropertyChanged("En5StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En5 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En5StateRule;

		/// <summary>
		/// En6 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En6StateRule
		{
			get
			{
				return _En6StateRule;
			}
			set
			{
				// Same guard.
				if (_En6StateRule != value)
				{
					_En6StateRule = value;
					RaisePropertyChanged("En6StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En6 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En6StateRule;

		/// <summary>
		/// En7 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En7StateRule
		{
			get
			{
				return _En7StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_En7StateRule != value)
				{
					_En7StateRule = value;
					RaisePropertyChanged("En7StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En7 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En7StateRule;

		/// <summary>
		/// En8 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En8StateRule
		{
			get
			{
				return _En8StateRule;
			}
			set
			{
				// Only a different rule is announced.
				if (_En8StateRule != value)
				{
					_En8StateRule = value;
					RaisePropertyChanged("En8StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En8 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En8StateRule;

		/// <summary>
		/// En9 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule En9StateRule
		{
			get
			{
				return _En9StateRule;
			}
			set
			{
				// Same guard.
				if (_En9StateRule != value)
				{
					_En9StateRule = value;
					RaisePropertyChanged("En9StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the En9 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _En9StateRule;

		/// <summary>
		/// EntregaPedido StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EntregaPedidoStateRule
		{
			get
			{
				return _EntregaPedidoStateRule;
			}
			set
			{
				// Same StateRule pattern for the EntregaPedido date.
				if (_EntregaPedidoStateRule != value)
				{
					_EntregaPedidoStateRule = value;
					RaisePropertyChanged("EntregaPedidoStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the EntregaPedido rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _EntregaPedidoStateRule;

		/// <summary>
		/// Filial StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				// Rule for the Filial key; stored and announced only when it changes, with no
				// effect on the key value itself.
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the Filial rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _FilialStateRule;

		/// <summary>
		/// PedidoCompra StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule PedidoCompraStateRule
		{
			get
			{
				return _PedidoCompraStateRule;
			}
			set
			{
				// Same guard for the PedidoCompra rule.
				if (_PedidoCompraStateRule != value)
				{
					_PedidoCompraStateRule = value;
					RaisePropertyChanged("PedidoCompraStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the PedidoCompra rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _PedidoCompraStateRule;

		/// <summary>
		/// Preco1 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule Preco1StateRule
		{
			get
			{
				return _Preco1StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_Preco1StateRule != value)
				{
					_Preco1StateRule = value;
					RaisePropertyChanged("Preco1StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the Preco1 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Preco1StateRule;

		/// <summary>
		/// Preco2 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule Preco2StateRule
		{
			get
			{
				return _Preco2StateRule;
			}
			set
			{
				// Only a change is stored.
				if (_Preco2StateRule != value)
				{
					_Preco2StateRule = value;
					RaisePropertyChanged("Preco2StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the Preco2 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Preco2StateRule;

		/// <summary>
		/// Preco3 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule Preco3StateRule
		{
			get
			{
				return _Preco3StateRule;
			}
			set
			{
				// Same guard.
				if (_Preco3StateRule != value)
				{
					_Preco3StateRule = value;
					RaisePropertyChanged("Preco3StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the Preco3 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Preco3StateRule;

		/// <summary>
		/// Preco4 StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule Preco4StateRule
		{
			get
			{
				return _Preco4StateRule;
			}
			set
			{
				// Same StateRule pattern.
				if (_Preco4StateRule != value)
				{
					_Preco4StateRule = value;
					RaisePropertyChanged("Preco4StateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the Preco4 rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _Preco4StateRule;

		/// <summary>
		/// Produto StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule
		{
			get
			{
				return _ProdutoStateRule;
			}
			set
			{
				// Rule for the Produto key; setting it never touches Produto or its validation.
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the Produto rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;

		/// <summary>
		/// QtdeSaida StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeSaidaStateRule
		{
			get
			{
				return _QtdeSaidaStateRule;
			}
			set
			{
				// Same guard for the QtdeSaida rule.
				if (_QtdeSaidaStateRule != value)
				{
					_QtdeSaidaStateRule = value;
					RaisePropertyChanged("QtdeSaidaStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the QtdeSaida rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _QtdeSaidaStateRule;

		/// <summary>
		/// RomaneioProduto StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
		{
			get
			{
				return _RomaneioProdutoStateRule;
			}
			set
			{
				// Rule for the RomaneioProduto key; only a different rule is stored and announced.
				if (_RomaneioProdutoStateRule != value)
				{
					_RomaneioProdutoStateRule = value;
					RaisePropertyChanged("RomaneioProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the RomaneioProduto rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;

		/// <summary>
		/// Valor StateRule
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ValorStateRule
		{
			get
			{
				return _ValorStateRule;
			}
			set
			{
				// Last of the 61 StateRule properties, one for each data property; the same guard
				// applies.
				if (_ValorStateRule != value)
				{
					_ValorStateRule = value;
					RaisePropertyChanged("ValorStateRule");
				}
			}
		}
		/// <summary>
		/// Backing field for the Valor rule; like the others it is null until assigned and is not
		/// serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ValorStateRule;

		#endregion State Rules Metadata
	}
}
