/*
 * Defines a serializable entity for the PRODUTOS_TAMANHOS view, with one backing field per column
 * and, for the columns with properties below, a public property whose attributes drive data
 * contract and XML serialization, display metadata, length and required checks, and the composite
 * key of GRADE and ID_BELTARO. Each setter below follows one order: compare with the stored field,
 * call ValidateProperty, raise RaiseDataMemberChanging, assign, then raise RaiseDataMemberChanged.
 * An unchanged value therefore produces no validation and no events. The Grade getter turns a null
 * or empty field into String.Empty, and the class-level code injected into GetIdentity does the
 * same on the client, so identity uses an empty string rather than null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Resources;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;



namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = @"PRODUTOS_TAMANHOS.GRADE,PRODUTOS_TAMANHOS.ID_BELTARO", IsUpdatable = false, EdmName = @"Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
	[InjectClientsideCode("GetIdentity", @"
            if (_grade == null) _grade =  String.Empty;")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosTamanhos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_TAMANHOS];EdmParentEntityName[];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "ProdutosTamanhos")]
	public partial class ProdutosTamanhos : Beltaro.Data.Entity
	{
		/// <summary>
		/// DataParaTransferencia, IdAtributo and TamanhosDigitados are nullable, so an absent
		/// column value stays null, while the Int32 and Byte fields start at 0 and the string
		/// fields start at null until something assigns them.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		/// <summary>
		/// This field can hold null until the first read of Grade, or again after null is assigned
		/// through the setter. The getter replaces null or empty with String.Empty.
		/// </summary>
		private string _Grade;
		private string _GradeBase;
		private string _GradeCodigo;
		private int? _IdAtributo;
		/// <summary>
		/// A plain Int32 cannot express a missing ID_BELTARO, so a new entity carries key value 0
		/// until a value is assigned.
		/// </summary>
		private Int32 _PrefixoErpOrigem;
		/// <summary>
		/// Byte bounds both counts to 0 through 255, which fits the three digits declared by
		/// Precision[3:0] on their properties. For example, 300 cannot be stored without an
		/// explicit conversion that would wrap it.
		/// </summary>
		private Byte _NumeroQuebras;
		private Byte _NumeroTamanhos;
		private string _Quebra1;
		private string _Quebra2;
		private string _Quebra3;
		private string _Quebra4;
		private string _Quebra5;
		/// <summary>
		/// The 48 size fields are declared in textual sort order (1, 10, 11 … 19, 2, 20 …), not
		/// numeric order, so locate a given slot by its name rather than by its position in the
		/// list.
		/// </summary>
		private string _Tamanho1;
		private string _Tamanho10;
		private string _Tamanho11;
		private string _Tamanho12;
		private string _Tamanho13;
		private string _Tamanho14;
		private string _Tamanho15;
		private string _Tamanho16;
		private string _Tamanho17;
		private string _Tamanho18;
		private string _Tamanho19;
		private string _Tamanho2;
		private string _Tamanho20;
		private string _Tamanho21;
		private string _Tamanho22;
		private string _Tamanho23;
		private string _Tamanho24;
		private string _Tamanho25;
		private string _Tamanho26;
		private string _Tamanho27;
		private string _Tamanho28;
		private string _Tamanho29;
		private string _Tamanho3;
		private string _Tamanho30;
		private string _Tamanho31;
		private string _Tamanho32;
		private string _Tamanho33;
		private string _Tamanho34;
		private string _Tamanho35;
		private string _Tamanho36;
		private string _Tamanho37;
		private string _Tamanho38;
		private string _Tamanho39;
		private string _Tamanho4;
		private string _Tamanho40;
		private string _Tamanho41;
		private string _Tamanho42;
		private string _Tamanho43;
		private string _Tamanho44;
		private string _Tamanho45;
		private string _Tamanho46;
		private string _Tamanho47;
		private string _Tamanho48;
		private string _Tamanho5;
		private string _Tamanho6;
		private string _Tamanho7;
		private string _Tamanho8;
		private string _Tamanho9;
		private byte? _TamanhosDigitados;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// There are 64 VisualStateRule fields, one per data field above, paired by name with a
		/// StateRule suffix and declared in the same order. A new column needs both a data field
		/// and its rule field to keep this pairing.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _GradeStateRule;
		private Beltaro.Tools.VisualStateRule _GradeBaseStateRule;
		private Beltaro.Tools.VisualStateRule _GradeCodigoStateRule;
		private Beltaro.Tools.VisualStateRule _IdAtributoStateRule;
		private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
		private Beltaro.Tools.VisualStateRule _NumeroQuebrasStateRule;
		private Beltaro.Tools.VisualStateRule _NumeroTamanhosStateRule;
		private Beltaro.Tools.VisualStateRule _Quebra1StateRule;
		private Beltaro.Tools.VisualStateRule _Quebra2StateRule;
		private Beltaro.Tools.VisualStateRule _Quebra3StateRule;
		private Beltaro.Tools.VisualStateRule _Quebra4StateRule;
		private Beltaro.Tools.VisualStateRule _Quebra5StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho1StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho10StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho11StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho12StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho13StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho14StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho15StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho16StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho17StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho18StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho19StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho2StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho20StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho21StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho22StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho23StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho24StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho25StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho26StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho27StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho28StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho29StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho3StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho30StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho31StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho32StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho33StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho34StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho35StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho36StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho37StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho38StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho39StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho4StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho40StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho41StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho42StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho43StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho44StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho45StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho46StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho47StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho48StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho5StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho6StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho7StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho8StateRule;
		private Beltaro.Tools.VisualStateRule _Tamanho9StateRule;
		private Beltaro.Tools.VisualStateRule _TamanhosDigitadosStateRule;
		private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
		private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		/// <summary>
		/// Precision and DataFormatString d (the short date pattern) apply to a nullable date.
		/// IsNull[true] agrees with the DateTime? type, and EmitDefaultValue = true writes a null
		/// date into the data contract instead of omitting the member.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order = 1, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = @"")]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public DateTime? DataParaTransferencia
		{
			get => _DataParaTransferencia;
			set
			{
				// The lifted != on DateTime? treats two nulls as equal and null against any date
				// as different. Setting null on a null field does nothing, while setting a date on
				// a null field runs the full sequence.
				if (_DataParaTransferencia != value)
				{
					// Validation comes before both notifications and the assignment. If
					// ValidateProperty throws, the old value stays in place and no Changing event
					// has fired.
					ValidateProperty("DataParaTransferencia", value);
					// Changing fires while the old value is still stored and Changed fires after
					// the new one is in place. Swapping the assignment with either call would let
					// listeners read the wrong value.
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Grade is one half of the composite primary key with ID_BELTARO (see PrimaryKeys on the
		/// class). Changing it changes the entity's identity, and RoundtripOriginal sends the old
		/// value back so the original row can still be found.
		/// </summary>
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.GRADE]")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Grade")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Grade", Order = 2, ResourceType = null)]
		[EditableAttribute(true)]
		[KeyAttribute]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.GRADE", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Grade
		{
			// Grade is a key part that the getter normalizes, so readers never get null back from
			// this property.
			get
			{
				// Worked case: on a fresh entity _Grade is null, so the first read stores
				// String.Empty and returns "". This write goes straight to the field, so it raises
				// no change events and skips validation.
				if (_Grade.IsNullOrEmpty()) _Grade = String.Empty;
				return _Grade;
			}
			set
			{
				// The comparison uses the raw field, not the normalized getter. Assigning "" while
				// _Grade is still null counts as a change and raises both events, but assigning ""
				// after a read compares equal and does nothing.
				if (_Grade != value)
				{
					ValidateProperty("Grade", value);
					RaiseDataMemberChanging("Grade");
					// The key value changes only here, between the two notifications, so listeners
					// see the identity change in the same Changing/Changed pair as any other
					// property.
					_Grade = value;
					RaiseDataMemberChanged("Grade");
				}
			}
		}
		/// <summary>
		/// GradeBase and GradeCodigo are optional strings capped at 25 and 5 characters. Unlike
		/// Grade, their getters return the field as stored, so null passes through unchanged.
		/// </summary>
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.GRADE_BASE]")]
		[DataMember(EmitDefaultValue = true, Name = "GradeBase")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Grade Base", Order = 3, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.GRADE_BASE", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroStringLength(25)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string GradeBase
		{
			get => _GradeBase;
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events and skips validation.
				if (_GradeBase != value)
				{
					ValidateProperty("GradeBase", value);
					RaiseDataMemberChanging("GradeBase");
					_GradeBase = value;
					RaiseDataMemberChanged("GradeBase");
				}
			}
		}
		/// <summary>
		/// The five-character cap means "ABCDE" fits the limit declared by BeltaroStringLength(5),
		/// while "ABCDEF" goes over it.
		/// </summary>
		[FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.GRADE_CODIGO]")]
		[DataMember(EmitDefaultValue = true, Name = "GradeCodigo")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Grade Codigo", Order = 4, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.GRADE_CODIGO", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroStringLength(5)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string GradeCodigo
		{
			get => _GradeCodigo;
			set
			{
				if (_GradeCodigo != value)
				{
					ValidateProperty("GradeCodigo", value);
					RaiseDataMemberChanging("GradeCodigo");
					_GradeCodigo = value;
					RaiseDataMemberChanged("GradeCodigo");
				}
			}
		}
		/// <summary>
		/// Optional integer edited as a NumericTextBox. Because EmitDefaultValue = true, a null
		/// value is still written as a member in the data contract.
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.ID_ATRIBUTO]")]
		[DataMember(EmitDefaultValue = true, Name = "IdAtributo")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Atributo", Order = 5, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.ID_ATRIBUTO", IsSuggestion = false, LookUpInfo = @"")]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public int? IdAtributo
		{
			get => _IdAtributo;
			set
			{
				// For int? a null field and 0 are different values. Setting 0 on a null field runs
				// validation and both events, while setting null on a null field does nothing.
				if (_IdAtributo != value)
				{
					ValidateProperty("IdAtributo", value);
					RaiseDataMemberChanging("IdAtributo");
					_IdAtributo = value;
					RaiseDataMemberChanged("IdAtributo");
				}
			}
		}
		/// <summary>
		/// This property is named PrefixoErpOrigem, but it is bound to the ID_BELTARO column, shown
		/// as "Id Beltaro", and is the second key part. Renaming it alone breaks the DataMember
		/// contract name, and changing the EdmKey alone breaks the key mapping.
		/// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.ID_BELTARO]")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PrefixoErpOrigem")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Beltaro", Order = 6, ResourceType = null)]
		[EditableAttribute(true)]
		[KeyAttribute]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.ID_BELTARO", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public Int32 PrefixoErpOrigem
		{
			// No normalization happens here, unlike Grade, because an Int32 cannot be null.
			get => _PrefixoErpOrigem;
			set
			{
				// A new entity already holds 0, so assigning 0 compares equal and raises nothing.
				// The key registers a change only when a different number arrives.
				if (_PrefixoErpOrigem != value)
				{
					ValidateProperty("PrefixoErpOrigem", value);
					RaiseDataMemberChanging("PrefixoErpOrigem");
					// Changing this value changes the entity's composite key. RoundtripOriginal on
					// the property sends the previous number back with the update.
					_PrefixoErpOrigem = value;
					RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}
		/// <summary>
		/// Required byte column. IsRequired = true on the DataMember makes DataContractSerializer
		/// reject incoming data that lacks the member, and EmitDefaultValue = true makes outgoing
		/// data always include it, even at 0.
		/// </summary>
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.NUMERO_QUEBRAS]")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroQuebras")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Numero Quebras", Order = 6, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.NUMERO_QUEBRAS", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public Byte NumeroQuebras
		{
			get => _NumeroQuebras;
			set
			{
				// Byte compares by value, so re-assigning the same count, for example 3 over 3,
				// raises no events.
				if (_NumeroQuebras != value)
				{
					ValidateProperty("NumeroQuebras", value);
					RaiseDataMemberChanging("NumeroQuebras");
					_NumeroQuebras = value;
					RaiseDataMemberChanged("NumeroQuebras");
				}
			}
		}
		/// <summary>
		/// Same contract as NumeroQuebras. Because 0 is still emitted, a receiver sees an explicit
		/// 0 rather than a missing member when the count was never set.
		/// </summary>
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.NUMERO_TAMANHOS]")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroTamanhos")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Numero Tamanhos", Order = 7, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.NUMERO_TAMANHOS", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public Byte NumeroTamanhos
		{
			get => _NumeroTamanhos;
			set
			{
				// As with the other value-type setters, only a different byte value reaches
				// ValidateProperty and the notifications.
				if (_NumeroTamanhos != value)
				{
					ValidateProperty("NumeroTamanhos", value);
					RaiseDataMemberChanging("NumeroTamanhos");
					_NumeroTamanhos = value;
					RaiseDataMemberChanged("NumeroTamanhos");
				}
			}
		}
		/// <summary>
		/// Each break marker holds at most one character (BeltaroStringLength(1)). A longer value
		/// is for ValidateProperty to reject before the field changes.
		/// </summary>
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_1]")]
		[DataMember(EmitDefaultValue = true, Name = "Quebra1")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Quebra 1", Order = 8, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.QUEBRA_1", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroStringLength(1)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Quebra1
		{
			// Unlike Grade, this getter does no normalization, so null comes back as null.
			get => _Quebra1;
			set
			{
				// A null field compared with "" or "X" counts as different and runs the full
				// sequence, while null compared with null does nothing.
				if (_Quebra1 != value)
				{
					ValidateProperty("Quebra1", value);
					RaiseDataMemberChanging("Quebra1");
					_Quebra1 = value;
					RaiseDataMemberChanged("Quebra1");
				}
			}
		}
		/// <summary>
		/// Quebra2 through Quebra5 repeat Quebra1's nullable, one-character pattern with display
		/// orders 9 to 12. Another marker would need its own field, state rule field and property
		/// with the next Order value.
		/// </summary>
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_2]")]
		[DataMember(EmitDefaultValue = true, Name = "Quebra2")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Quebra 2", Order = 9, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.QUEBRA_2", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroStringLength(1)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Quebra2
		{
			get => _Quebra2;
			set
			{
				// Same content comparison as Quebra1, so re-assigning the same character is a
				// no-op.
				if (_Quebra2 != value)
				{
					ValidateProperty("Quebra2", value);
					RaiseDataMemberChanging("Quebra2");
					_Quebra2 = value;
					RaiseDataMemberChanged("Quebra2");
				}
			}
		}
		/// <summary>
		/// Display order 10 places this marker between Quebra2 and Quebra4 when fields are
		/// generated automatically.
		/// </summary>
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_3]")]
		[DataMember(EmitDefaultValue = true, Name = "Quebra3")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Quebra 3", Order = 10, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.QUEBRA_3", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroStringLength(1)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Quebra3
		{
			get => _Quebra3;
			set
			{
				// An unchanged value returns here without calling ValidateProperty, so the length
				// rule is checked only for real changes.
				if (_Quebra3 != value)
				{
					ValidateProperty("Quebra3", value);
					RaiseDataMemberChanging("Quebra3");
					_Quebra3 = value;
					RaiseDataMemberChanged("Quebra3");
				}
			}
		}
		/// <summary>
		/// Same nullable one-character contract as the markers before it. RoundtripOriginal keeps
		/// its loaded value available alongside any update.
		/// </summary>
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_4]")]
		[DataMember(EmitDefaultValue = true, Name = "Quebra4")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Quebra 4", Order = 11, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.QUEBRA_4", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroStringLength(1)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Quebra4
		{
			get => _Quebra4;
			set
			{
				// Only a differing value passes this check, which keeps repeated UI writes of the
				// same character from raising change events.
				if (_Quebra4 != value)
				{
					ValidateProperty("Quebra4", value);
					RaiseDataMemberChanging("Quebra4");
					_Quebra4 = value;
					RaiseDataMemberChanged("Quebra4");
				}
			}
		}
		/// <summary>
		/// Last of the five markers, at display order 12.
		/// </summary>
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.QUEBRA_5]")]
		[DataMember(EmitDefaultValue = true, Name = "Quebra5")]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Quebra 5", Order = 12, ResourceType = null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = @"PRODUTOS_TAMANHOS.QUEBRA_5", IsSuggestion = false, LookUpInfo = @"")]
		[BeltaroStringLength(1)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		public string Quebra5
		{
			get => _Quebra5;
			set
			{
				// Null to null compares equal and raises nothing, while null to "" or to a single
				// character differs and runs validation and both events.
				if (_Quebra5 != value)
				{
					ValidateProperty("Quebra5", value);
					RaiseDataMemberChanging("Quebra5");
					// The field is assigned only between the two notifications, as in the other
					// setters above, so the Changing and Changed listeners see the old and the new
					// value respectively.
					_Quebra5 = value;
					RaiseDataMemberChanged("Quebra5");
				}
			}
		}
	}
}
