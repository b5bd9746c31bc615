/*
 * Holds one row of the LOJA_ENTRADAS_DIF view as a serializable entity keyed by the pair Filial
 * and RomaneioProduto, with one data property per column. Every data property setter runs the same
 * steps in order: return when the value is equal, validate, raise the changing notice, store, then
 * raise the changed notice. The two key getters turn a null or empty field into String.Empty,
 * while the other properties return their fields as stored. CreateMetaDataMaps extends the base
 * class's EDM map list by linking each property to its upper-case column in
 * POS9503.LOJA_ENTRADAS_DIF and flagging the two keys. A matching set of VisualStateRule
 * properties, kept out of XML and data-contract serialization, holds per-field display rules and
 * raises only plain property-change notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    /// <summary>
    /// Entrada de Pedidos de Transferência de Filial
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaEntradasDif];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS_DIF];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS_DIF.FILIAL,LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [DataContract(IsReference = false, Name = "LojaEntradasDif")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    public class LojaEntradasDif : Entity
    {
        #region Construtores


        #endregion Construtores

        #region Propriedades

        #region CgcFornecedor

        /// <summary>
        /// Backing store for CgcFornecedor. It starts as null and, unlike the two key fields,
        /// nothing turns null into an empty string when it is read, so code reading CgcFornecedor
        /// must expect null for a row that never had a value.
        /// </summary>
        private string _CgcFornecedor;
        /// <summary>
        /// FunctionalPoint packs framework settings as semicolon-separated Name[value] pairs, and
        /// here Precision[19:0] agrees with the length attribute below. The standard attributes do
        /// the rest: XmlAttribute makes XmlSerializer write the value as an attribute, DataMember
        /// with EmitDefaultValue true writes it even when it is null, Display Order 1 puts it first
        /// of the 27 ordered fields, and EdmKey names the same column that CreateMetaDataMaps
        /// targets for this property.
        /// </summary>
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CGC_FORNECEDOR]")]
        [BeltaroStringLength(19)]
        [XmlAttribute,
        DataMember(Name = "CgcFornecedor", EmitDefaultValue = true),
        Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.CGC_FORNECEDOR"),
        RoundtripOriginalAttribute]
        public string CgcFornecedor
        {
            get { return _CgcFornecedor; }
            set
            {
                // The string != operator is ordinal and case-sensitive, so changing "abc" to "ABC"
                // counts as a change and runs validation and both notifications. Assigning the
                // value already held returns at once without any of them. Null and an empty string
                // also count as different values here.
                if (_CgcFornecedor != value)
                {
                    // Validation comes before RaiseDataMemberChanging, so a rejected value leaves
                    // the field and its original-value tracking untouched. BeltaroStringLength
                    // caps this value at 19 characters.
                    ValidateProperty("CgcFornecedor", value);
                    // When RaiseDataMemberChanging is called the field still holds the old value,
                    // and by the time RaiseDataMemberChanged is called it holds the new one.
                    // Moving the assignment outside this pair would give both calls the same
                    // state.
                    RaiseDataMemberChanging("CgcFornecedor");
                    _CgcFornecedor = value;
                    RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        #endregion CgcFornecedor

        #region CodigoTabPreco

        private string _CodigoTabPreco;
        /// <summary>
        /// Display Order 2 follows the alphabetical order of the property names, which the Order
        /// values 1 through 27 track across the class. Precision[2:0] matches
        /// BeltaroStringLength(2), so changing one without the other would leave the metadata and
        /// the validation rule out of step.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO]")]
        [BeltaroStringLength(2)]
        [XmlAttribute,
        DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true),
        Display(Name = "Codigo Tab Preco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.CODIGO_TAB_PRECO"),
        RoundtripOriginalAttribute]
        public string CodigoTabPreco
        {
            // Nothing here defaults the value. An unset code reads as null, and assigning an empty
            // string to it afterwards still counts as a change.
            get { return _CodigoTabPreco; }
            set
            {
                // BeltaroStringLength caps this code at 2 characters, so a value such as "123" is
                // rejected by validation.
                if (_CodigoTabPreco != value)
                {
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        #endregion CodigoTabPreco

        #region DataParaTransferencia

        /// <summary>
        /// A cleared date is stored as null, because the DateTime? type gives this field a no-value
        /// state that the non-nullable Emissao lacks.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// DataFormatString[d] is the .NET short date pattern, so a time of day held in the value
        /// does not appear when it is formatted with that pattern. This property has neither
        /// BeltaroStringLength nor BeltaroRequired, and its DataMember is not IsRequired, so a
        /// data-contract payload may leave it out.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA]")]
        [XmlAttribute,
        DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true),
        Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.DATA_PARA_TRANSFERENCIA"),
        RoundtripOriginalAttribute]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // The lifted != on DateTime? treats null against a value as different and null
                // against null as equal, so clearing a date that is already empty raises nothing.
                // Between two values it compares ticks only and ignores DateTimeKind, so the same
                // tick count marked Utc or Local counts as unchanged.
                if (_DataParaTransferencia != value)
                {
                    // A null candidate reaches ValidateProperty like any other value, since no
                    // attribute on this property requires one.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        #endregion DataParaTransferencia

        #region DataSaida

        private DateTime? _DataSaida;
        /// <summary>
        /// Same shape as DataParaTransferencia: it is nullable, uses the short date format, has
        /// Display Order 4, and carries no length or required rule.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DATA_SAIDA]")]
        [XmlAttribute,
        DataMember(Name = "DataSaida", EmitDefaultValue = true),
        Display(Name = "Data Saida", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.DATA_SAIDA"),
        RoundtripOriginalAttribute]
        public DateTime? DataSaida
        {
            get { return _DataSaida; }
            set
            {
                // Two values on the same calendar day that differ only in their time count as a
                // change here and trigger validation and both notifications, even though the d
                // format shows them the same.
                if (_DataSaida != value)
                {
                    ValidateProperty("DataSaida", value);
                    RaiseDataMemberChanging("DataSaida");
                    _DataSaida = value;
                    RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        #endregion DataSaida

        #region DescTipoEntradaSaida

        private string _DescTipoEntradaSaida;
        /// <summary>
        /// Precision[40:0] mirrors BeltaroStringLength(40), and Display Order 5 places it right
        /// after DataSaida in the Display ordering.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA]")]
        [BeltaroStringLength(40)]
        [XmlAttribute,
        DataMember(Name = "DescTipoEntradaSaida", EmitDefaultValue = true),
        Display(Name = "Desc Tipo Entrada Saida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.DESC_TIPO_ENTRADA_SAIDA"),
        RoundtripOriginalAttribute]
        public string DescTipoEntradaSaida
        {
            get { return _DescTipoEntradaSaida; }
            set
            {
                // The description is limited to 40 characters by BeltaroStringLength.
                if (_DescTipoEntradaSaida != value)
                {
                    ValidateProperty("DescTipoEntradaSaida", value);
                    RaiseDataMemberChanging("DescTipoEntradaSaida");
                    _DescTipoEntradaSaida = value;
                    RaiseDataMemberChanged("DescTipoEntradaSaida");
                }
            }
        }

        #endregion DescTipoEntradaSaida

        #region Emissao

        /// <summary>
        /// Because the field is not nullable, a new instance holds default(DateTime), which is
        /// DateTime.MinValue, until a value is assigned or loaded. No null state exists to mean
        /// missing.
        /// </summary>
        private DateTime _Emissao;
        /// <summary>
        /// Both BeltaroRequired and DataMember IsRequired = true apply. With IsRequired set,
        /// DataContractSerializer throws during deserialization when the Emissao member is absent
        /// from the payload. FunctionalPoint agrees by listing IsNull[false].
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.EMISSAO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute,
        DataMember(Name = "Emissao", IsRequired = true, EmitDefaultValue = true),
        Display(Name = "Emissao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.EMISSAO"),
        RoundtripOriginalAttribute]
        public DateTime Emissao
        {
            get { return _Emissao; }
            set
            {
                // On a new instance, assigning DateTime.MinValue matches the default already held,
                // so the setter returns without validating and without raising notifications. For
                // that value, this setter never reaches the required check.
                if (_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }

        #endregion Emissao

        #region EntradaCancelada

        /// <summary>
        /// Defaults to false. A bool has no unset state, so false is both the starting value and an
        /// ordinary value a caller can assign.
        /// </summary>
        private bool _EntradaCancelada;
        /// <summary>
        /// The CheckBox control is used with IsNull[false]. The property is required both for
        /// Beltaro validation and for DataContractSerializer, which throws if the member is missing
        /// during deserialization.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute,
        DataMember(Name = "EntradaCancelada", IsRequired = true, EmitDefaultValue = true),
        Display(Name = "Entrada Cancelada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_CANCELADA"),
        RoundtripOriginalAttribute]
        public bool EntradaCancelada
        {
            get { return _EntradaCancelada; }
            set
            {
                // Worked case: on a new entity, setting EntradaCancelada = false compares false
                // with false and returns with no events. Setting true afterwards passes the check
                // and runs validation, Changing, the store and Changed, in that order.
                if (_EntradaCancelada != value)
                {
                    ValidateProperty("EntradaCancelada", value);
                    RaiseDataMemberChanging("EntradaCancelada");
                    _EntradaCancelada = value;
                    RaiseDataMemberChanged("EntradaCancelada");
                }
            }
        }

        #endregion EntradaCancelada

        #region EntradaConferida

        private bool _EntradaConferida;
        /// <summary>
        /// Display Order 8. It is required like the other bool flags and lists Precision[0:0] as
        /// they do.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute,
        DataMember(Name = "EntradaConferida", IsRequired = true, EmitDefaultValue = true),
        Display(Name = "Entrada Conferida", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_CONFERIDA"),
        RoundtripOriginalAttribute]
        public bool EntradaConferida
        {
            get { return _EntradaConferida; }
            set
            {
                // Switching from true to false is a change like any other. Only assigning the
                // value already held is skipped.
                if (_EntradaConferida != value)
                {
                    ValidateProperty("EntradaConferida", value);
                    RaiseDataMemberChanging("EntradaConferida");
                    _EntradaConferida = value;
                    RaiseDataMemberChanged("EntradaConferida");
                }
            }
        }

        #endregion EntradaConferida

        #region EntradaPor

        /// <summary>
        /// An int? holds -2147483648 to 2147483647, which is at most ten digits, while
        /// FunctionalPoint lists Precision[12:0]. The C# type sets the range this field can
        /// actually store.
        /// </summary>
        private int? _EntradaPor;
        /// <summary>
        /// The control is NumericTextBox and DataFormatString is empty, so no format string is
        /// supplied for display.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_POR]")]
        [XmlAttribute,
        DataMember(Name = "EntradaPor", EmitDefaultValue = true),
        Display(Name = "Entrada Por", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_POR"),
        RoundtripOriginalAttribute]
        public int? EntradaPor
        {
            get { return _EntradaPor; }
            set
            {
                // Going from null to 0 is a change, because the lifted != on int? returns true
                // when exactly one side is null. The first assignment of 0 therefore still
                // validates and notifies.
                if (_EntradaPor != value)
                {
                    ValidateProperty("EntradaPor", value);
                    RaiseDataMemberChanging("EntradaPor");
                    _EntradaPor = value;
                    RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        #endregion EntradaPor

        #region EntradaSemProdutos

        private bool _EntradaSemProdutos;
        /// <summary>
        /// Display Order 10. Like the other bool flags it is required and not nullable, so a new
        /// entity reads false until it is set.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute,
        DataMember(Name = "EntradaSemProdutos", IsRequired = true, EmitDefaultValue = true),
        Display(Name = "Entrada Sem Produtos", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ENTRADA_SEM_PRODUTOS"),
        RoundtripOriginalAttribute]
        public bool EntradaSemProdutos
        {
            get { return _EntradaSemProdutos; }
            set
            {
                if (_EntradaSemProdutos != value)
                {
                    ValidateProperty("EntradaSemProdutos", value);
                    RaiseDataMemberChanging("EntradaSemProdutos");
                    _EntradaSemProdutos = value;
                    RaiseDataMemberChanged("EntradaSemProdutos");
                }
            }
        }

        #endregion EntradaSemProdutos

        #region FatorPreco

        /// <summary>
        /// Null means no factor is set, while 0 is a separate value, and moving from null to 0
        /// counts as a change.
        /// </summary>
        private decimal? _FatorPreco;
        /// <summary>
        /// DataFormatString[N2] is the standard two-decimal numeric format with group separators,
        /// so 1.5 displays as 1.50, and the separators follow the current culture. Precision[5:2]
        /// is listed in FunctionalPoint, but no range attribute on this property enforces it.
        /// </summary>
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FATOR_PRECO]")]
        [XmlAttribute,
        DataMember(Name = "FatorPreco", EmitDefaultValue = true),
        Display(Name = "Fator Preco", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FATOR_PRECO"),
        RoundtripOriginalAttribute]
        public decimal? FatorPreco
        {
            get { return _FatorPreco; }
            set
            {
                // Decimal equality ignores scale. With 2.5 stored, assigning 2.50 compares equal,
                // so the setter returns early, the field keeps 2.5 with its original scale, and no
                // notification reports a scale change.
                if (_FatorPreco != value)
                {
                    ValidateProperty("FatorPreco", value);
                    RaiseDataMemberChanging("FatorPreco");
                    _FatorPreco = value;
                    RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        #endregion FatorPreco

        #region Filial

        /// <summary>
        /// The FunctionalPoint marks this key with IsAutomaticSequency true, while the property
        /// still accepts direct assignment. BeltaroStringLength caps it at 25 characters.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// Key(), together with the class's PrimaryKeys list and IsKey in CreateMetaDataMaps, makes
        /// Filial the first half of the composite key, paired with RomaneioProduto. It is required
        /// by both BeltaroRequired and DataMember IsRequired.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL]")]
        [BeltaroStringLength(25)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute,
        DataMember(Name = "Filial", IsRequired = true, EmitDefaultValue = true),
        Display(Name = "Filial", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FILIAL"),
        Key(),
        RoundtripOriginalAttribute]
        public string Filial
        {
            get
            {
                // Worked case: with _Filial null, the first read stores String.Empty and returns
                // it, and later reads see the empty string and return it unchanged. A non-empty
                // value such as "01" passes straight through.
                if (ObjectExtension.IsNullOrEmpty(_Filial))
                {
                    // This step writes the field directly, so it runs no validation and raises
                    // neither DataMemberChanging nor DataMemberChanged. No change notification
                    // accompanies a value that is defaulted this way.
                    _Filial = String.Empty;
                }
                return _Filial;
            }
            set
            {
                // Because of the getter, the result depends on order. Before any read, _Filial is
                // null and assigning "" counts as a change. After a read, _Filial already holds ""
                // and the same assignment returns early with no events.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        #endregion Filial

        #region FilialOrigem

        private string _FilialOrigem;
        /// <summary>
        /// It has the same 25-character width as Filial but is neither a key nor required, and its
        /// getter does not turn null into an empty string.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FILIAL_ORIGEM]")]
        [BeltaroStringLength(25)]
        [XmlAttribute,
        DataMember(Name = "FilialOrigem", EmitDefaultValue = true),
        Display(Name = "Filial Origem", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FILIAL_ORIGEM"),
        RoundtripOriginalAttribute]
        public string FilialOrigem
        {
            get { return _FilialOrigem; }
            set
            {
                if (_FilialOrigem != value)
                {
                    // Validation sees the value exactly as passed, including null, since nothing
                    // in this setter trims or defaults it.
                    ValidateProperty("FilialOrigem", value);
                    RaiseDataMemberChanging("FilialOrigem");
                    _FilialOrigem = value;
                    RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }

        #endregion FilialOrigem

        #region Fornecedor

        private string _Fornecedor;
        /// <summary>
        /// Precision[40:0] with BeltaroStringLength(40), the same width as DescTipoEntradaSaida.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.FORNECEDOR]")]
        [BeltaroStringLength(40)]
        [XmlAttribute,
        DataMember(Name = "Fornecedor", EmitDefaultValue = true),
        Display(Name = "Fornecedor", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.FORNECEDOR"),
        RoundtripOriginalAttribute]
        public string Fornecedor
        {
            get { return _Fornecedor; }
            set
            {
                if (_Fornecedor != value)
                {
                    ValidateProperty("Fornecedor", value);
                    RaiseDataMemberChanging("Fornecedor");
                    _Fornecedor = value;
                    RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        #endregion Fornecedor

        #region NumeroNfTransferencia

        private string _NumeroNfTransferencia;
        /// <summary>
        /// IsNull[false], BeltaroRequired and DataMember IsRequired all mark this value as
        /// required. Unlike the key fields, its getter returns null when nothing has been set, so
        /// reads before loading can still see null.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA]")]
        [BeltaroStringLength(15)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute,
        DataMember(Name = "NumeroNfTransferencia", IsRequired = true, EmitDefaultValue = true),
        Display(Name = "Numero Nf Transferencia", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.NUMERO_NF_TRANSFERENCIA"),
        RoundtripOriginalAttribute]
        public string NumeroNfTransferencia
        {
            get { return _NumeroNfTransferencia; }
            set
            {
                if (_NumeroNfTransferencia != value)
                {
                    ValidateProperty("NumeroNfTransferencia", value);
                    RaiseDataMemberChanging("NumeroNfTransferencia");
                    _NumeroNfTransferencia = value;
                    RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }

        #endregion NumeroNfTransferencia

        #region Obs

        /// <summary>
        /// Precision 0:0 together with the EditBox control means no length attribute is applied
        /// here. Obs is not capped by BeltaroStringLength.
        /// </summary>
        private string _Obs;
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.OBS]")]
        [XmlAttribute,
        DataMember(Name = "Obs", EmitDefaultValue = true),
        Display(Name = "Obs", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.OBS"),
        RoundtripOriginalAttribute]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        #endregion Obs

        #region PedidoStatusLoja

        /// <summary>
        /// A short? limits values to -32768 through 32767, so not every six-digit number allowed by
        /// Precision[6:0] fits. A value outside that range cannot be stored in this field.
        /// </summary>
        private short? _PedidoStatusLoja;
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA]")]
        [XmlAttribute,
        DataMember(Name = "PedidoStatusLoja", EmitDefaultValue = true),
        Display(Name = "Pedido Status Loja", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.PEDIDO_STATUS_LOJA"),
        RoundtripOriginalAttribute]
        public short? PedidoStatusLoja
        {
            get { return _PedidoStatusLoja; }
            set
            {
                // Moving from null to 0, or to any other value, is a change. Assigning the current
                // value again is not.
                if (_PedidoStatusLoja != value)
                {
                    ValidateProperty("PedidoStatusLoja", value);
                    RaiseDataMemberChanging("PedidoStatusLoja");
                    _PedidoStatusLoja = value;
                    RaiseDataMemberChanged("PedidoStatusLoja");
                }
            }
        }

        #endregion PedidoStatusLoja

        #region QtdeNaoConferida

        /// <summary>
        /// It shares the int? range and Precision[12:0] with EntradaPor and QtdeTotal.
        /// </summary>
        private int? _QtdeNaoConferida;
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA]")]
        [XmlAttribute,
        DataMember(Name = "QtdeNaoConferida", EmitDefaultValue = true),
        Display(Name = "Qtde Nao Conferida", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.QTDE_NAO_CONFERIDA"),
        RoundtripOriginalAttribute]
        public int? QtdeNaoConferida
        {
            get { return _QtdeNaoConferida; }
            set
            {
                if (_QtdeNaoConferida != value)
                {
                    ValidateProperty("QtdeNaoConferida", value);
                    RaiseDataMemberChanging("QtdeNaoConferida");
                    _QtdeNaoConferida = value;
                    RaiseDataMemberChanged("QtdeNaoConferida");
                }
            }
        }

        #endregion QtdeNaoConferida

        #region QtdeTotal

        private int? _QtdeTotal;
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.QTDE_TOTAL]")]
        [XmlAttribute,
        DataMember(Name = "QtdeTotal", EmitDefaultValue = true),
        Display(Name = "Qtde Total", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.QTDE_TOTAL"),
        RoundtripOriginalAttribute]
        public int? QtdeTotal
        {
            get { return _QtdeTotal; }
            set
            {
                if (_QtdeTotal != value)
                {
                    // This setter writes only QtdeTotal and leaves QtdeNaoConferida and every
                    // other field alone. No setter in the class derives one field from another.
                    ValidateProperty("QtdeTotal", value);
                    RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        #endregion QtdeTotal

        #region Responsavel

        /// <summary>
        /// Text limited to 25 characters by BeltaroStringLength.
        /// </summary>
        private string _Responsavel;
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.RESPONSAVEL]")]
        [BeltaroStringLength(25)]
        [XmlAttribute,
        DataMember(Name = "Responsavel", EmitDefaultValue = true),
        Display(Name = "Responsavel", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.RESPONSAVEL"),
        RoundtripOriginalAttribute]
        public string Responsavel
        {
            get { return _Responsavel; }
            set
            {
                if (_Responsavel != value)
                {
                    ValidateProperty("Responsavel", value);
                    RaiseDataMemberChanging("Responsavel");
                    _Responsavel = value;
                    RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        #endregion Responsavel

        #region RomaneioNfSaida

        private string _RomaneioNfSaida;
        /// <summary>
        /// It has the same 15-character cap as NumeroNfTransferencia but is optional, with no
        /// BeltaroRequired and no DataMember IsRequired.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA]")]
        [BeltaroStringLength(15)]
        [XmlAttribute,
        DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true),
        Display(Name = "Romaneio Nf Saida", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ROMANEIO_NF_SAIDA"),
        RoundtripOriginalAttribute]
        public string RomaneioNfSaida
        {
            get { return _RomaneioNfSaida; }
            set
            {
                if (_RomaneioNfSaida != value)
                {
                    ValidateProperty("RomaneioNfSaida", value);
                    RaiseDataMemberChanging("RomaneioNfSaida");
                    _RomaneioNfSaida = value;
                    RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }

        #endregion RomaneioNfSaida

        #region RomaneioProduto

        /// <summary>
        /// Second key field, capped at 8 characters. Like Filial, FunctionalPoint flags it
        /// IsAutomaticSequency[true], yet the property still accepts direct assignment.
        /// </summary>
        private string _RomaneioProduto;
        /// <summary>
        /// Key(), BeltaroRequired and DataMember IsRequired make RomaneioProduto mandatory. It is
        /// second in the class's PrimaryKeys list, so a row is identified by the pair Filial and
        /// RomaneioProduto.
        /// </summary>
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO]")]
        [BeltaroStringLength(8)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute,
        DataMember(Name = "RomaneioProduto", IsRequired = true, EmitDefaultValue = true),
        Display(Name = "Romaneio Produto", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO"),
        Key(),
        RoundtripOriginalAttribute]
        public string RomaneioProduto
        {
            get
            {
                // This is the same null-or-empty to String.Empty defaulting as Filial. The
                // class-level InjectClientsideCode snippet for GetIdentity does the same for
                // _filial and _romaneioProduto, so both key parts read as empty strings rather
                // than null when unset.
                if (ObjectExtension.IsNullOrEmpty(_RomaneioProduto))
                {
                    _RomaneioProduto = String.Empty;
                }
                return _RomaneioProduto;
            }
            set
            {
                // A key edit goes through the same validate, Changing, store and Changed steps as
                // any other property. Nothing in this setter prevents changing the key after the
                // row is loaded.
                if (_RomaneioProduto != value)
                {
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        #endregion RomaneioProduto

        #region SerieNfEntrada

        private string _SerieNfEntrada;
        /// <summary>
        /// Limited to six characters, with Display Order 23.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA]")]
        [BeltaroStringLength(6)]
        [XmlAttribute,
        DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true),
        Display(Name = "Serie Nf Entrada", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.SERIE_NF_ENTRADA"),
        RoundtripOriginalAttribute]
        public string SerieNfEntrada
        {
            get { return _SerieNfEntrada; }
            set
            {
                if (_SerieNfEntrada != value)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        #endregion SerieNfEntrada

        #region StatusTransito

        /// <summary>
        /// A single-character status code; BeltaroStringLength(1) rejects any longer value.
        /// </summary>
        private string _StatusTransito;
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.STATUS_TRANSITO]")]
        [BeltaroStringLength(1)]
        [XmlAttribute,
        DataMember(Name = "StatusTransito", EmitDefaultValue = true),
        Display(Name = "Status Transito", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.STATUS_TRANSITO"),
        RoundtripOriginalAttribute]
        public string StatusTransito
        {
            get { return _StatusTransito; }
            set
            {
                // A one-character status is still compared ordinally, so "a" replacing "A" is a
                // change that runs validation and both notifications.
                if (_StatusTransito != value)
                {
                    ValidateProperty("StatusTransito", value);
                    RaiseDataMemberChanging("StatusTransito");
                    _StatusTransito = value;
                    RaiseDataMemberChanged("StatusTransito");
                }
            }
        }

        #endregion StatusTransito

        #region TipoEntradaSaida

        private string _TipoEntradaSaida;
        /// <summary>
        /// A two-character code, the same width as CodigoTabPreco, with Display Order 25.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA]")]
        [BeltaroStringLength(2)]
        [XmlAttribute,
        DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true),
        Display(Name = "Tipo Entrada Saida", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA"),
        RoundtripOriginalAttribute]
        public string TipoEntradaSaida
        {
            get { return _TipoEntradaSaida; }
            set
            {
                if (_TipoEntradaSaida != value)
                {
                    ValidateProperty("TipoEntradaSaida", value);
                    RaiseDataMemberChanging("TipoEntradaSaida");
                    _TipoEntradaSaida = value;
                    RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }

        #endregion TipoEntradaSaida

        #region ValorNaoConferido

        private decimal? _ValorNaoConferido;
        /// <summary>
        /// Precision[14:2] with N2, so 1234.5 formats as 1,234.50 under an English culture.
        /// Cultures that use a comma for decimals swap the two separators.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO]")]
        [XmlAttribute,
        DataMember(Name = "ValorNaoConferido", EmitDefaultValue = true),
        Display(Name = "Valor Nao Conferido", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO"),
        RoundtripOriginalAttribute]
        public decimal? ValorNaoConferido
        {
            get { return _ValorNaoConferido; }
            set
            {
                // The scale-insensitive decimal comparison applies here as it does for FatorPreco,
                // so 10.0 replacing 10.00 raises nothing.
                if (_ValorNaoConferido != value)
                {
                    ValidateProperty("ValorNaoConferido", value);
                    RaiseDataMemberChanging("ValorNaoConferido");
                    _ValorNaoConferido = value;
                    RaiseDataMemberChanged("ValorNaoConferido");
                }
            }
        }

        #endregion ValorNaoConferido

        #region ValorTotal

        private decimal? _ValorTotal;
        /// <summary>
        /// It shares Precision[14:2] and N2 with ValorNaoConferido. Null is allowed and is distinct
        /// from 0.00.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_TOTAL]")]
        [XmlAttribute,
        DataMember(Name = "ValorTotal", EmitDefaultValue = true),
        Display(Name = "Valor Total", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null),
        Editable(true),
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_DIF.VALOR_TOTAL"),
        RoundtripOriginalAttribute]
        public decimal? ValorTotal
        {
            get { return _ValorTotal; }
            set
            {
                if (_ValorTotal != value)
                {
                    // The value is stored exactly as assigned. Nothing recalculates it from
                    // ValorNaoConferido or from the quantities.
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        #endregion ValorTotal

        #endregion Propriedades

        #region Customizações

        /// <summary>
        /// Cria os assistentes para a entidade informada
        /// </summary>
        /// <returns>lista de assistentes para a entidade informada</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // This ends up pointing either at the entry the base list already holds for this
            // entity set or at a new one built below. The property maps are then added to
            // whichever entry it is.
            EdmEntityMetaData entitySet;

            // Starting from the base class's maps keeps whatever they contain, and this override
            // only adds to that list.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // QualifiedEntitySetName is matched with ordinal, case-sensitive string equality.
            // FirstOrDefault returns null when no entry holds exactly POS9503.LOJA_ENTRADAS_DIF,
            // which sends control into the creation branch.
            entitySet = maps.Where(e => e.QualifiedEntitySetName == @"POS9503.LOJA_ENTRADAS_DIF").FirstOrDefault();
            if (entitySet == null)
            {
                // The new entry binds the entity set to the EDM type LOJA_ENTRADAS_DIF in the
                // Beltaro.POS9503.EDM namespace, the namespace the class-level EdmName also points
                // into, and sets CheckExistence to false.
                entitySet = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_ENTRADAS_DIF),
                    QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF"
                };
                // Adding the new entry to maps is what puts it in the returned list. Without this
                // step, the property maps below would go onto an object that no caller receives.
                maps.Add(entitySet);
            }

            // Each entry pairs a property name (Source) with its column (Target), which is the
            // same column that property's EdmKey names, and repeats the entity set name and
            // RelationPropertyName. The entries are added in a different order from the property
            // declarations, and IsFK is false on all of them.
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"Obs", Target = @"OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            // Filial's entry is one of two with IsKey true and an empty TargetKeyName, matching
            // its Key() attribute and its place in PrimaryKeys.
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"Filial", Target = @"FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"Emissao", Target = @"EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DataSaida", Target = @"DATA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"Fornecedor", Target = @"FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"QtdeTotal", Target = @"QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"EntradaPor", Target = @"ENTRADA_POR", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"FatorPreco", Target = @"FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"Responsavel", Target = @"RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"ValorTotal", Target = @"VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"FilialOrigem", Target = @"FILIAL_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"CgcFornecedor", Target = @"CGC_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"StatusTransito", Target = @"STATUS_TRANSITO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"CodigoTabPreco", Target = @"CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            // RomaneioProduto is the other IsKey entry and completes the composite key with
            // Filial. All the remaining entries have IsKey false.
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"RomaneioProduto", Target = @"ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"SerieNfEntrada", Target = @"SERIE_NF_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"EntradaCancelada", Target = @"ENTRADA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"EntradaConferida", Target = @"ENTRADA_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"RomaneioNfSaida", Target = @"ROMANEIO_NF_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"PedidoStatusLoja", Target = @"PEDIDO_STATUS_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"QtdeNaoConferida", Target = @"QTDE_NAO_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"TipoEntradaSaida", Target = @"TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"ValorNaoConferido", Target = @"VALOR_NAO_CONFERIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"EntradaSemProdutos", Target = @"ENTRADA_SEM_PRODUTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DataParaTransferencia", Target = @"DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DescTipoEntradaSaida", Target = @"DESC_TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            // This is the last of 27 entries, one for each data property. A new column needs both
            // its property and an entry here, or this method leaves it out of the map.
            entitySet.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"NumeroNfTransferencia", Target = @"NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName = "LOJA_ENTRADAS_DIF" });
            // Returns the base list itself, which now holds this entity set with its property maps
            // added.
            return maps;
        }

        #region IAfterAdd Members

        /// <summary>
        /// método que é acionado logo após o adicionamento de uma entidade
        /// </summary>
        public void OnAfterAdd()
        {
        }

        #endregion IAfterAdd Members

        #region IBeforeSave Members

        /// <summary>
        /// Empty hook, so deleting this entity runs no extra step defined here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion IBeforeSave Members

        #endregion Customizações

        #region StateRules

        /// <summary>
        /// Start of the per-field VisualStateRule holders, one for each of the 27 data properties
        /// and named after the property with a StateRule suffix. Each starts as null until
        /// something assigns a rule.
        /// </summary>
        private VisualStateRule _CgcFornecedorStateRule;
        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep these rules out of XmlSerializer and
        /// DataContractSerializer output, so a rule set on one side is not carried along with the
        /// serialized entity.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CgcFornecedorStateRule
        {
            get { return _CgcFornecedorStateRule; }
            set
            {
                // Assigning the rule already held returns without a notification. Only a different
                // value is stored and announced.
                if (_CgcFornecedorStateRule != value)
                {
                    _CgcFornecedorStateRule = value;
                    // This setter calls RaisePropertyChanged instead of the DataMemberChanging and
                    // DataMemberChanged pair and skips ValidateProperty, so setting a rule goes
                    // through none of the steps the data properties use.
                    RaisePropertyChanged("CgcFornecedorStateRule");
                }
            }
        }
        private VisualStateRule _CodigoTabPrecoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get { return _CodigoTabPrecoStateRule; }
            set
            {
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore, IgnoreDataMember]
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
        private VisualStateRule _DataSaidaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataSaidaStateRule
        {
            get { return _DataSaidaStateRule; }
            set
            {
                if (_DataSaidaStateRule != value)
                {
                    _DataSaidaStateRule = value;
                    RaisePropertyChanged("DataSaidaStateRule");
                }
            }
        }
        private VisualStateRule _DescTipoEntradaSaidaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescTipoEntradaSaidaStateRule
        {
            get { return _DescTipoEntradaSaidaStateRule; }
            set
            {
                if (_DescTipoEntradaSaidaStateRule != value)
                {
                    _DescTipoEntradaSaidaStateRule = value;
                    RaisePropertyChanged("DescTipoEntradaSaidaStateRule");
                }
            }
        }
        private VisualStateRule _EmissaoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EmissaoStateRule
        {
            get { return _EmissaoStateRule; }
            set
            {
                if (_EmissaoStateRule != value)
                {
                    _EmissaoStateRule = value;
                    RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }
        private VisualStateRule _EntradaCanceladaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EntradaCanceladaStateRule
        {
            get { return _EntradaCanceladaStateRule; }
            set
            {
                if (_EntradaCanceladaStateRule != value)
                {
                    _EntradaCanceladaStateRule = value;
                    RaisePropertyChanged("EntradaCanceladaStateRule");
                }
            }
        }
        private VisualStateRule _EntradaConferidaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EntradaConferidaStateRule
        {
            get { return _EntradaConferidaStateRule; }
            set
            {
                if (_EntradaConferidaStateRule != value)
                {
                    _EntradaConferidaStateRule = value;
                    RaisePropertyChanged("EntradaConferidaStateRule");
                }
            }
        }
        private VisualStateRule _EntradaPorStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EntradaPorStateRule
        {
            get { return _EntradaPorStateRule; }
            set
            {
                if (_EntradaPorStateRule != value)
                {
                    _EntradaPorStateRule = value;
                    RaisePropertyChanged("EntradaPorStateRule");
                }
            }
        }
        private VisualStateRule _EntradaSemProdutosStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EntradaSemProdutosStateRule
        {
            get { return _EntradaSemProdutosStateRule; }
            set
            {
                if (_EntradaSemProdutosStateRule != value)
                {
                    _EntradaSemProdutosStateRule = value;
                    RaisePropertyChanged("EntradaSemProdutosStateRule");
                }
            }
        }
        private VisualStateRule _FatorPrecoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FatorPrecoStateRule
        {
            get { return _FatorPrecoStateRule; }
            set
            {
                if (_FatorPrecoStateRule != value)
                {
                    _FatorPrecoStateRule = value;
                    RaisePropertyChanged("FatorPrecoStateRule");
                }
            }
        }
        /// <summary>
        /// FilialStateRule is tied to Filial by name only. No code in this class reads it or
        /// applies it to the key property.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore, IgnoreDataMember]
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
        private VisualStateRule _FilialOrigemStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FilialOrigemStateRule
        {
            get { return _FilialOrigemStateRule; }
            set
            {
                if (_FilialOrigemStateRule != value)
                {
                    _FilialOrigemStateRule = value;
                    RaisePropertyChanged("FilialOrigemStateRule");
                }
            }
        }
        private VisualStateRule _FornecedorStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FornecedorStateRule
        {
            get { return _FornecedorStateRule; }
            set
            {
                if (_FornecedorStateRule != value)
                {
                    _FornecedorStateRule = value;
                    RaisePropertyChanged("FornecedorStateRule");
                }
            }
        }
        private VisualStateRule _NumeroNfTransferenciaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NumeroNfTransferenciaStateRule
        {
            get { return _NumeroNfTransferenciaStateRule; }
            set
            {
                if (_NumeroNfTransferenciaStateRule != value)
                {
                    _NumeroNfTransferenciaStateRule = value;
                    RaisePropertyChanged("NumeroNfTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _ObsStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ObsStateRule
        {
            get { return _ObsStateRule; }
            set
            {
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        private VisualStateRule _PedidoStatusLojaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule PedidoStatusLojaStateRule
        {
            get { return _PedidoStatusLojaStateRule; }
            set
            {
                if (_PedidoStatusLojaStateRule != value)
                {
                    _PedidoStatusLojaStateRule = value;
                    RaisePropertyChanged("PedidoStatusLojaStateRule");
                }
            }
        }
        private VisualStateRule _QtdeNaoConferidaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule QtdeNaoConferidaStateRule
        {
            get { return _QtdeNaoConferidaStateRule; }
            set
            {
                if (_QtdeNaoConferidaStateRule != value)
                {
                    _QtdeNaoConferidaStateRule = value;
                    RaisePropertyChanged("QtdeNaoConferidaStateRule");
                }
            }
        }
        private VisualStateRule _QtdeTotalStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule QtdeTotalStateRule
        {
            get { return _QtdeTotalStateRule; }
            set
            {
                if (_QtdeTotalStateRule != value)
                {
                    _QtdeTotalStateRule = value;
                    RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }
        private VisualStateRule _ResponsavelStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ResponsavelStateRule
        {
            get { return _ResponsavelStateRule; }
            set
            {
                if (_ResponsavelStateRule != value)
                {
                    _ResponsavelStateRule = value;
                    RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }
        private VisualStateRule _RomaneioNfSaidaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule RomaneioNfSaidaStateRule
        {
            get { return _RomaneioNfSaidaStateRule; }
            set
            {
                if (_RomaneioNfSaidaStateRule != value)
                {
                    _RomaneioNfSaidaStateRule = value;
                    RaisePropertyChanged("RomaneioNfSaidaStateRule");
                }
            }
        }
        private VisualStateRule _RomaneioProdutoStateRule;
        [XmlIgnore, IgnoreDataMember]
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
        private VisualStateRule _SerieNfEntradaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get { return _SerieNfEntradaStateRule; }
            set
            {
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        private VisualStateRule _StatusTransitoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule StatusTransitoStateRule
        {
            get { return _StatusTransitoStateRule; }
            set
            {
                if (_StatusTransitoStateRule != value)
                {
                    _StatusTransitoStateRule = value;
                    RaisePropertyChanged("StatusTransitoStateRule");
                }
            }
        }
        private VisualStateRule _TipoEntradaSaidaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TipoEntradaSaidaStateRule
        {
            get { return _TipoEntradaSaidaStateRule; }
            set
            {
                if (_TipoEntradaSaidaStateRule != value)
                {
                    _TipoEntradaSaidaStateRule = value;
                    RaisePropertyChanged("TipoEntradaSaidaStateRule");
                }
            }
        }
        private VisualStateRule _ValorNaoConferidoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorNaoConferidoStateRule
        {
            get { return _ValorNaoConferidoStateRule; }
            set
            {
                if (_ValorNaoConferidoStateRule != value)
                {
                    _ValorNaoConferidoStateRule = value;
                    RaisePropertyChanged("ValorNaoConferidoStateRule");
                }
            }
        }
        /// <summary>
        /// Last of the state rule properties. Adding a data property without a matching StateRule
        /// property here would break the one-to-one pairing the rest of the class keeps.
        /// </summary>
        private VisualStateRule _ValorTotalStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ValorTotalStateRule
        {
            get { return _ValorTotalStateRule; }
            set
            {
                if (_ValorTotalStateRule != value)
                {
                    _ValorTotalStateRule = value;
                    RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }

        #endregion StateRules

        #region Rules Implementation
        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep it out of serialization. The getter returns null on
        /// every call and there is no setter, so any caller asking this entity for a business
        /// context must handle null.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion

        #region Methods
        #endregion
    }
}
