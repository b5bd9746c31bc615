/*
 * Represents one row of LJ_ENT_FISCAL_IMPOSTO as a serializable entity keyed by six columns, three
 * of which (NomeClifor, NfEntrada, SerieNfEntrada) also link it to its parent LjEntFiscal. Every
 * data property setter follows the same sequence: skip when the value is unchanged, validate,
 * raise the changing notification, store, then raise the changed notification. CreateMetaDataMaps
 * adds this entity's column map to the metadata list built by the base class. OnAfterAdd fills
 * SubItemTamanho with a random non-negative number. A parallel set of VisualStateRule properties
 * holds per-field display state that is kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlEntradas {
	/// <summary>
	/// The injected GetIdentity snippet replaces null key strings with String.Empty, as the string
	/// getters below do. SubQueryInfo correlates a row with its parent through the same three
	/// columns as the LjEntFiscal association. PrimaryKeys lists the same six columns that are
	/// marked [Key] below and mapped with IsKey = true in CreateMetaDataMaps, so a change to the
	/// key has to be made in all three places.
	/// </summary>
	[Serializable]
	[InjectClientsideCode("GetIdentity",
@"
            if (_itemImpressao == null) _itemImpressao =  String.Empty;
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;"
		)]
	[FunctionalPoint(ClassDescription = " ",
					 DisplayName = "",
					 HasLocalResultEntityAdapters = false,
					 IsAggregationView = false,
					 ForceAggregationPaging = false,
					 IsOlap = false,
					 LoadDetailsOnDemand = true,
					 CompositionHierarchy = "",
					 TemporaryKeyName = "",
					 SizeGridConfigurations = "",
					 ReadOnly = false,
					 ReplicationKey = "",
					 SubQueryInfo = "Select 1 From LJ_ENT_FISCAL_IMPOSTO as #Alias#  where #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA", EdmEntityName = "LJ_ENT_FISCAL_IMPOSTO", EdmParentEntityName = "LJ_ENT_FISCAL", IsIQueryable = true)]
	[DataContract(IsReference = false, Name = "LjEntFiscalImposto")]
	[BeltaroPublicationView(PrimaryKeys = "LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO,LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO,LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA,LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR,LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA,LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	public class LjEntFiscalImposto : Entity {

		/// <summary>
		/// A bool defaults to false. BeltaroRequired on the bool properties is therefore satisfied
		/// even when nothing is set.
		/// </summary>
		private bool _AgregaAposDesconto;
		private bool _AgregaAposEncargo;
		/// <summary>
		/// The nullable decimal and byte fields back columns declared IsNull = true. The setters
		/// compare them with lifted operators, so null stays distinct from zero.
		/// </summary>
		private decimal? _BaseImpostoEspelho;
		/// <summary>
		/// Key part. As a byte it can only hold 0 to 255.
		/// </summary>
		private byte _IdImposto;
		private byte? _Incidencia;
		/// <summary>
		/// The four string key fields can be null until first read, because each getter replaces a
		/// null or empty value with string.Empty only when it is read.
		/// </summary>
		private string _ItemImpressao;
		private string _NfEntrada;
		private string _NomeClifor;
		private string _SerieNfEntrada;
		/// <summary>
		/// Key part filled by OnAfterAdd. It reads the first four bytes of a new Guid as an int and
		/// masks the result with int.MaxValue, which clears the sign bit so the result lies in 0 to
		/// 2147483647. For example, bytes that read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is
		/// 2147483643. The value is random rather than sequential, and nothing in this class checks
		/// it against existing rows.
		/// </summary>
		private int _SubItemTamanho;
		private decimal? _TaxaImpostoEspelho;
		private decimal? _ValorImpostoEspelho;
		/// <summary>
		/// Parent reference for the association. It is stored apart from the three key strings that
		/// match it.
		/// </summary>
		private LjEntFiscal _LjEntFiscal;

		/// <summary>
		/// One visual state field per data property. The matching properties carry XmlIgnore and
		/// IgnoreDataMember, so none of these values travel with the entity.
		/// </summary>
		private VisualStateRule _AgregaAposDescontoStateRule;
		private VisualStateRule _AgregaAposEncargoStateRule;
		private VisualStateRule _BaseImpostoEspelhoStateRule;
		private VisualStateRule _IdImpostoStateRule;
		private VisualStateRule _IncidenciaStateRule;
		private VisualStateRule _ItemImpressaoStateRule;
		private VisualStateRule _NfEntradaStateRule;
		private VisualStateRule _NomeCliforStateRule;
		private VisualStateRule _SerieNfEntradaStateRule;
		private VisualStateRule _SubItemTamanhoStateRule;
		private VisualStateRule _TaxaImpostoEspelhoStateRule;
		private VisualStateRule _ValorImpostoEspelhoStateRule;

		/// <summary>
		/// Required flag that is not part of the key. Because EmitDefaultValue is true, a value of
		/// false is still written out when the entity is serialized as a data contract.
		/// </summary>
		[XmlAttribute, Display(Name = "Agrega Apos Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = false, ObjectClass = ObjectClass.CheckBox, Precision = "0:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "AgregaAposDesconto", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public bool AgregaAposDesconto {
			get {
				return _AgregaAposDesconto;
			}
			set {
				// Assigning the current value does nothing: there is no validation and no
				// notification. ValidateProperty runs before RaiseDataMemberChanging, so the field
				// is only written after validation returns. The changed notification follows the
				// store, so listeners read the new value.
				if (_AgregaAposDesconto != value) {
					// Validate value to be set.
					ValidateProperty("AgregaAposDesconto", value);
					RaiseDataMemberChanging("AgregaAposDesconto");
						_AgregaAposDesconto = value;
					RaiseDataMemberChanged("AgregaAposDesconto");
				}
			}
		}

		[XmlAttribute, Display(Name = "Agrega Apos Encargo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = false, ObjectClass = ObjectClass.CheckBox, Precision = "0:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "AgregaAposEncargo", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.AGREGA_APOS_ENCARGO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public bool AgregaAposEncargo {
			get {
				return _AgregaAposEncargo;
			}
			set {
				if (_AgregaAposEncargo != value) {
					// Validate value to be set.
					ValidateProperty("AgregaAposEncargo", value);
					RaiseDataMemberChanging("AgregaAposEncargo");
						_AgregaAposEncargo = value;
					RaiseDataMemberChanged("AgregaAposEncargo");
				}
			}
		}

		/// <summary>
		/// Precision 14:2 with the N2 format gives two decimal places; ValorImpostoEspelho uses the
		/// same settings.
		/// </summary>
		[XmlAttribute, Display(Name = "Base Imposto Espelho", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = true, ObjectClass = ObjectClass.NumericTextBox, Precision = "14:2", Mask = "", ConnectedField = "", DataFormatString = "N2", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO")]
		[Editable(true)]
		[DataMember(Name = "BaseImpostoEspelho", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.BASE_IMPOSTO_ESPELHO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public decimal? BaseImpostoEspelho {
			get {
				return _BaseImpostoEspelho;
			}
			set {
				// The decimal? comparison is lifted. Going from null to 0m counts as a change,
				// while null to null does not. Because 1.0m == 1.00m, setting 1.00m over a stored
				// 1.0m is skipped and the stored scale stays at one decimal place.
				if (_BaseImpostoEspelho != value) {
					// Validate value to be set.
					ValidateProperty("BaseImpostoEspelho", value);
					RaiseDataMemberChanging("BaseImpostoEspelho");
						 _BaseImpostoEspelho = value;
					RaiseDataMemberChanged("BaseImpostoEspelho");
				}
			}
		}

		/// <summary>
		/// IsAutomaticSequency is set in this metadata, but nothing in this class assigns
		/// IdImposto. A new row keeps the byte default of 0 until a caller sets it.
		/// </summary>
		[XmlAttribute, Display(Name = "Id Imposto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key(), Editable(true)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = true, IsNull = false, ObjectClass = ObjectClass.NumericTextBox, Precision = "3:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.ID_IMPOSTO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public byte IdImposto {
			get {
				return _IdImposto;
			}
			set {
				if (_IdImposto != value) {
					// Validate value to be set.
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
						_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}

		[XmlAttribute, Display(Name = "Incidencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = true, ObjectClass = ObjectClass.NumericTextBox, Precision = "3:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA")]
		[Editable(true)]
		[DataMember(Name = "Incidencia", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.INCIDENCIA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public byte? Incidencia {
			get {
				return _Incidencia;
			}
			set {
				// The byte? comparison is lifted like the decimal ones, so clearing a stored value
				// to null raises both notifications.
				if (_Incidencia != value) {
					// Validate value to be set.
					ValidateProperty("Incidencia", value);
					RaiseDataMemberChanging("Incidencia");
						 _Incidencia = value;
					RaiseDataMemberChanged("Incidencia");
				}
			}
		}

		[XmlAttribute, Display(Name = "Item Impressao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = true, IsNull = false, ObjectClass = ObjectClass.TextBox, Precision = "4:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO")]
		[Key(), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(4)]
		[DataMember(IsRequired = true, Name = "ItemImpressao", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.ITEM_IMPRESSAO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public string ItemImpressao {
			get {
				// IsNullOrEmpty is called as an extension on the field, so it runs even when the
				// field is null. When it reports true, the field itself is overwritten with
				// string.Empty, and this write skips validation and change notifications.
				if (_ItemImpressao.IsNullOrEmpty())
					_ItemImpressao = string.Empty;
				return _ItemImpressao;
			}
			set {
				// The setter compares against the raw field, not the getter. While the field is
				// still null, assigning string.Empty counts as a change and raises notifications,
				// whereas assigning null is skipped. The setter itself does not trim or cut values
				// to the 4-character BeltaroStringLength; it stores whatever ValidateProperty lets
				// through.
				if (_ItemImpressao != value) {
					// Validate value to be set.
					ValidateProperty("ItemImpressao", value);
					RaiseDataMemberChanging("ItemImpressao");
						_ItemImpressao = value;
					RaiseDataMemberChanged("ItemImpressao");
				}
			}
		}

		[XmlAttribute, Display(Name = "Nf Entrada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = false, ObjectClass = ObjectClass.TextBox, Precision = "15:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA")]
		[Key(), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(15)]
		[DataMember(IsRequired = true, Name = "NfEntrada", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.NF_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public string NfEntrada {
			get {
				// Same in-place normalization as ItemImpressao. This field is also one of the
				// three columns shared with LjEntFiscal and SubQueryInfo.
				if (_NfEntrada.IsNullOrEmpty())
					_NfEntrada = string.Empty;
				return _NfEntrada;
			}
			set {
				if (_NfEntrada != value) {
					// Validate value to be set.
					ValidateProperty("NfEntrada", value);
					RaiseDataMemberChanging("NfEntrada");
						_NfEntrada = value;
					RaiseDataMemberChanged("NfEntrada");
				}
			}
		}

		[XmlAttribute, Display(Name = "Nome Clifor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = false, ObjectClass = ObjectClass.TextBox, Precision = "25:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR")]
		[Key(), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(25)]
		[DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.NOME_CLIFOR", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public string NomeClifor {
			get {
				// Same normalization as the other string keys. The value takes part in the parent
				// association, so an empty string here will not match a parent whose NomeClifor is
				// non-empty.
				if (_NomeClifor.IsNullOrEmpty())
					_NomeClifor = string.Empty;
				return _NomeClifor;
			}
			set {
				if (_NomeClifor != value) {
					// Validate value to be set.
					ValidateProperty("NomeClifor", value);
					RaiseDataMemberChanging("NomeClifor");
						_NomeClifor = value;
					RaiseDataMemberChanged("NomeClifor");
				}
			}
		}

		[XmlAttribute, Display(Name = "Serie Nf Entrada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = false, ObjectClass = ObjectClass.TextBox, Precision = "6:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA")]
		[Key(), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(6)]
		[DataMember(IsRequired = true, Name = "SerieNfEntrada", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.SERIE_NF_ENTRADA", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public string SerieNfEntrada {
			get {
				// Same normalization as the other string keys, and the third column of the parent
				// link.
				if (_SerieNfEntrada.IsNullOrEmpty())
					_SerieNfEntrada = string.Empty;
				return _SerieNfEntrada;
			}
			set {
				if (_SerieNfEntrada != value) {
					// Validate value to be set.
					ValidateProperty("SerieNfEntrada", value);
					RaiseDataMemberChanging("SerieNfEntrada");
						_SerieNfEntrada = value;
					RaiseDataMemberChanged("SerieNfEntrada");
				}
			}
		}

		/// <summary>
		/// Key part that is overwritten with a random value when OnAfterAdd runs, so any value set
		/// before the add is replaced.
		/// </summary>
		[XmlAttribute, Display(Name = "Sub Item Tamanho", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = true, IsNull = false, ObjectClass = ObjectClass.NumericTextBox, Precision = "12:0", Mask = "", ConnectedField = "", DataFormatString = "", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO")]
		[Key(), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "SubItemTamanho", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.SUB_ITEM_TAMANHO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public int SubItemTamanho {
			get {
				return _SubItemTamanho;
			}
			set {
				// When OnAfterAdd draws the value already stored, this check makes the assignment
				// a no-op with no notifications.
				if (_SubItemTamanho != value) {
					// Validate value to be set.
					ValidateProperty("SubItemTamanho", value);
					RaiseDataMemberChanging("SubItemTamanho");
						_SubItemTamanho = value;
					RaiseDataMemberChanged("SubItemTamanho");
				}
			}
		}

		/// <summary>
		/// Precision 8:5 with the N5 format keeps five decimal places, unlike the 14:2 base and
		/// value fields.
		/// </summary>
		[XmlAttribute, Display(Name = "Taxa Imposto Espelho", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = true, ObjectClass = ObjectClass.NumericTextBox, Precision = "8:5", Mask = "", ConnectedField = "", DataFormatString = "N5", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO")]
		[Editable(true)]
		[DataMember(Name = "TaxaImpostoEspelho", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.TAXA_IMPOSTO_ESPELHO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public decimal? TaxaImpostoEspelho {
			get {
				return _TaxaImpostoEspelho;
			}
			set {
				if (_TaxaImpostoEspelho != value) {
					// Validate value to be set.
					ValidateProperty("TaxaImpostoEspelho", value);
					RaiseDataMemberChanging("TaxaImpostoEspelho");
						 _TaxaImpostoEspelho = value;
					RaiseDataMemberChanged("TaxaImpostoEspelho");
				}
			}
		}

		[XmlAttribute, Display(Name = "Valor Imposto Espelho", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(CustomMediaTable = "", DefaultValue = "", IsAutomaticSequency = false, IsNull = true, ObjectClass = ObjectClass.NumericTextBox, Precision = "14:2", Mask = "", ConnectedField = "", DataFormatString = "N2", MaskType = MaskType.None, IsEditable = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ExcludedAsFilter = false, FilterDataKey = "LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO")]
		[Editable(true)]
		[DataMember(Name = "ValorImpostoEspelho", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LJ_ENT_FISCAL_IMPOSTO.VALOR_IMPOSTO_ESPELHO", IsSuggestion = false, LookUpInfo = "")]
		[RoundtripOriginal()]
		public decimal? ValorImpostoEspelho {
			get {
				return _ValorImpostoEspelho;
			}
			set {
				if (_ValorImpostoEspelho != value) {
					// Validate value to be set.
					ValidateProperty("ValorImpostoEspelho", value);
					RaiseDataMemberChanging("ValorImpostoEspelho");
						 _ValorImpostoEspelho = value;
					RaiseDataMemberChanged("ValorImpostoEspelho");
				}
			}
		}

		#region Associações

		/// <summary>
		/// Chave estrangeira de associação
		/// </summary>
		[SoapIgnore]
		[XmlAttribute, Display(AutoGenerateField = false)]
		[Include]
		[XmlIgnore]
		[DataMember(Name = "LjEntFiscal", EmitDefaultValue = true)]
		[Association("FK_LjEntFiscal_LjEntFiscalImposto", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey = true)]
		public LjEntFiscal LjEntFiscal
		{
			// Returns whatever instance was last assigned. The getter does not look the parent up
			// from the three key strings.
			get
			{
				return _LjEntFiscal;
			}
			set
			{
				// Reference comparison: assigning a different instance with equal data still
				// raises the notification. This setter uses only RaisePropertyChanged, not the
				// DataMember changing/changed pair, runs no validation, and does not copy
				// NomeClifor, NfEntrada or SerieNfEntrada from the parent.
				if (!ReferenceEquals(this._LjEntFiscal, value))
				{
					this._LjEntFiscal = value;
					RaisePropertyChanged("LjEntFiscal");
				}
			}
		}

		#endregion

		/// <summary>
		/// Método sobreescrito de criação dos metadados das entidades para publicação dinâmica 
		/// </summary>
		/// <returns>Lista de entidades contendo dados do objeto publicado apontando para as entidades participantes do contexto</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			// Starts from the base list and searches it for this entity set's entry. A new entry
			// is built only when none is found, so the property maps below are added to the first
			// matching entry or to the newly created one.
			EdmEntityMetaData edmEntiyMetaData;
			List<EdmEntityMetaData> lst = base.CreateMetaDataMaps();
			edmEntiyMetaData = (from e in lst
								where e.QualifiedEntitySetName == "POS9531.LJ_ENT_FISCAL_IMPOSTO"
								select e).FirstOrDefault();
			// The new entry uses CheckExistence = false and the generated LJ_ENT_FISCAL_IMPOSTO
			// type from POS9531.EDM.
			if (edmEntiyMetaData == null) {
				edmEntiyMetaData = new EdmEntityMetaData() {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_ENT_FISCAL_IMPOSTO),
					QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO",
				};
				// Appended only in the not-found branch, so this method adds at most one entry to
				// the base list.
				lst.Add(edmEntiyMetaData);
			}
			// Twelve maps follow, one per data property, with Source as the property name and
			// Target as the column. The six with IsKey = true are the same properties marked [Key]
			// and listed in PrimaryKeys. Any maps the base had already placed on the entry remain
			// alongside these.
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			// Maps for columns outside the key leave TargetKeyName at its default instead of
			// setting it to an empty string as the key maps do.
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Incidencia", Target = "INCIDENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEntrada", Target = "NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AgregaAposEncargo", Target = "AGREGA_APOS_ENCARGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AgregaAposDesconto", Target = "AGREGA_APOS_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "BaseImpostoEspelho", Target = "BASE_IMPOSTO_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TaxaImpostoEspelho", Target = "TAXA_IMPOSTO_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			edmEntiyMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorImpostoEspelho", Target = "VALOR_IMPOSTO_ESPELHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LJ_ENT_FISCAL_IMPOSTO", RelationPropertyName = "LJ_ENT_FISCAL_IMPOSTO" });
			// Returns the list instance the base produced, extended with this entity's entry when
			// it was missing.
			return lst;
		}

		#region On Methods
		/// <summary>
		/// Chamado após a entidade ser adicionada pelo serviço de domínio
		/// </summary>
		public void OnAfterAdd() {
			//Auto incremento de chave baseada em Guid
			SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Empty hook: deleting a row runs no extra logic from this class.
		/// </summary>
		public void OnBeforeDelete() {
		}
		#endregion

		#region Controle de Contexto de negócio
		/// <summary>
		/// Always returns null, so this entity supplies no business context to callers. It is also
		/// excluded from XML and data-contract serialization.
		/// </summary>
		[XmlIgnore(), IgnoreDataMember()]
		public IBusinessContextControl BusinessControl {
			get {
				return null;
			}
		}
		#endregion

		/// <summary>
		/// The state rule properties hold display state only. They skip validation, raise plain
		/// RaisePropertyChanged, and are left out of both serializers, so the state is lost
		/// whenever the entity is sent or stored.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule AgregaAposDescontoStateRule {
			get {
				return _AgregaAposDescontoStateRule;
			}
			set {
				// Compared with !=, so assigning the same rule again raises no notification.
				if (_AgregaAposDescontoStateRule != value) {
					_AgregaAposDescontoStateRule = value;
					RaisePropertyChanged("AgregaAposDescontoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule AgregaAposEncargoStateRule {
			get {
				return _AgregaAposEncargoStateRule;
			}
			set {
				if (_AgregaAposEncargoStateRule != value) {
					_AgregaAposEncargoStateRule = value;
					RaisePropertyChanged("AgregaAposEncargoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule BaseImpostoEspelhoStateRule {
			get {
				return _BaseImpostoEspelhoStateRule;
			}
			set {
				if (_BaseImpostoEspelhoStateRule != value) {
					_BaseImpostoEspelhoStateRule = value;
					RaisePropertyChanged("BaseImpostoEspelhoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdImpostoStateRule {
			get {
				return _IdImpostoStateRule;
			}
			set {
				if (_IdImpostoStateRule != value) {
					_IdImpostoStateRule = value;
					RaisePropertyChanged("IdImpostoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IncidenciaStateRule {
			get {
				return _IncidenciaStateRule;
			}
			set {
				if (_IncidenciaStateRule != value) {
					_IncidenciaStateRule = value;
					RaisePropertyChanged("IncidenciaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ItemImpressaoStateRule {
			get {
				return _ItemImpressaoStateRule;
			}
			set {
				// This rule can change while the ItemImpressao value stays the same; the two are
				// never linked in this class.
				if (_ItemImpressaoStateRule != value) {
					_ItemImpressaoStateRule = value;
					RaisePropertyChanged("ItemImpressaoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NfEntradaStateRule {
			get {
				return _NfEntradaStateRule;
			}
			set {
				if (_NfEntradaStateRule != value) {
					_NfEntradaStateRule = value;
					RaisePropertyChanged("NfEntradaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NomeCliforStateRule {
			get {
				return _NomeCliforStateRule;
			}
			set {
				if (_NomeCliforStateRule != value) {
					_NomeCliforStateRule = value;
					RaisePropertyChanged("NomeCliforStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SerieNfEntradaStateRule {
			get {
				return _SerieNfEntradaStateRule;
			}
			set {
				if (_SerieNfEntradaStateRule != value) {
					_SerieNfEntradaStateRule = value;
					RaisePropertyChanged("SerieNfEntradaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SubItemTamanhoStateRule {
			get {
				return _SubItemTamanhoStateRule;
			}
			set {
				// This rule is not touched when OnAfterAdd replaces SubItemTamanho.
				if (_SubItemTamanhoStateRule != value) {
					_SubItemTamanhoStateRule = value;
					RaisePropertyChanged("SubItemTamanhoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TaxaImpostoEspelhoStateRule {
			get {
				return _TaxaImpostoEspelhoStateRule;
			}
			set {
				if (_TaxaImpostoEspelhoStateRule != value) {
					_TaxaImpostoEspelhoStateRule = value;
					RaisePropertyChanged("TaxaImpostoEspelhoStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorImpostoEspelhoStateRule {
			get {
				return _ValorImpostoEspelhoStateRule;
			}
			set {
				// Last of the twelve state rules, one for each data property, all following the
				// same compare, store and notify pattern.
				if (_ValorImpostoEspelhoStateRule != value) {
					_ValorImpostoEspelhoStateRule = value;
					RaisePropertyChanged("ValorImpostoEspelhoStateRule");
				}
			}
		}
	}
}
