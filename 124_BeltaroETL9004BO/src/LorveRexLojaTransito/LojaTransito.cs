/*
 * Defines the LojaTransito entity with a two-part key (Filial and RomaneioProduto), its composed
 * list of LojaTransitoProduto detail rows, and a set of visual-state rule holders for the client.
 * Each data property setter runs the same sequence: skip when the value is unchanged, call
 * ValidateProperty with the proposed value, raise the changing notification, store the value, then
 * raise the changed notification. Attributes on every property carry serialization, display,
 * length and publication-key metadata, and CreateMetaDataMaps repeats the property-to-column pairs
 * as runtime maps for the POS9508.LOJA_TRANSITO entity set. Detail rows reach the entity in one of
 * two ways: FillDetails queries the domain service and filters by the two key values, and
 * AdjustHierarchyForSaving links unattached child entries found in a RIA Services change set. The
 * state rule properties are left out of data contract and XML serialization and raise only plain
 * property-changed notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using SolsaDex.EDM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    /// <summary>
    /// The attributes publish the entity as a non-reference data contract named LojaTransito. Its
    /// composite primary key is LOJA_TRANSITO.FILIAL plus LOJA_TRANSITO.ROMANEIO_PRODUTO, which
    /// matches the two properties that carry [Key], so renaming either column or property means
    /// changing both places. The injected GetIdentity snippet turns a null _filial or
    /// _romaneioProduto into String.Empty, the same normalization the server-side getters perform.
    /// An identity built from a fresh entity therefore holds two empty strings rather than nulls.
    /// The FunctionalPoint text names LojaTransito.LojaTransitoProduto as the composition child and
    /// sets LoadDetailsOnDemand[true].
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaTransito")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_TRANSITO.FILIAL,LOJA_TRANSITO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaTransitoDomainService:LxStatusTransito];CompositionHierarchy[LojaTransito,LojaTransito.LojaTransitoProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_TRANSITO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojaTransito: Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the serialized columns. Only the property setters write them, except
        /// _Filial and _RomaneioProduto, which their getters also overwrite with an empty string.
        /// Reference-type and Nullable fields start as null, so every optional column reads as null
        /// until a value is assigned or deserialized.
        /// </summary>
        private string _CgcFornecedor;
        private string _ChaveNfe;
        private string _CodigoFilial;
        private string _CodigoTabPreco;
        /// <summary>
        /// _Emissao is a plain DateTime, so a new entity holds default(DateTime), which is
        /// DateTime.MinValue, instead of null. Assigning that same value later raises no
        /// notification because the setter sees no change.
        /// </summary>
        private DateTime _Emissao;
        /// <summary>
        /// _EntradaPor, _QtdeTotal, _FatorPreco and _ValorTotal are Nullable, so a blank column
        /// stays distinct from zero. Their setters compare with lifted equality, which means going
        /// from null to 0 counts as a change and is validated and announced.
        /// </summary>
        private Nullable<int> _EntradaPor;
        private Nullable<decimal> _QtdeTotal;
        private string _Fornecedor;
        /// <summary>
        /// _Filial is the first half of the entity key. It is read through a getter that replaces
        /// null or empty with string.Empty and stores that result back here.
        /// </summary>
        private string _Filial;
        private Nullable<decimal> _FatorPreco;
        private string _FilialOrigem;
        private string _Responsavel;
        private string _Obs;
        /// <summary>
        /// _RomaneioProduto is the second half of the key and gets the same null-to-empty treatment
        /// in its getter as _Filial.
        /// </summary>
        private string _RomaneioProduto;
        private string _RomaneioNfSaida;
        private Nullable<decimal> _ValorTotal;
        /// <summary>
        /// _LancadoLoja is a non-nullable bool, so it cannot represent a missing value: an entity
        /// built in code reports false until it is set.
        /// </summary>
        private bool _LancadoLoja;
        private string _SerieNf;
        private string _SerieNfEntrada;
        private string _TipoEntradaSaida;
        /// <summary>
        /// _DataParaTransferencia is nullable, unlike _Emissao, so an entity may have no transfer
        /// date at all.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        private string _NumeroNfTransferencia;
        /// <summary>
        /// _FiltroRep and _TabelaRep back properties whose publication keys are expressions rather
        /// than plain columns. Nothing in this class assigns them, so they hold whatever a caller
        /// or the deserializer puts there.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// One VisualStateRule per data property, each exposed by a matching property whose name
        /// ends in StateRule. None of them is initialized anywhere in this class, so each stays
        /// null until a caller assigns a rule.
        /// </summary>
        private VisualStateRule _CgcFornecedorStateRule;
        private VisualStateRule _ChaveNfeStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _EmissaoStateRule;
        private VisualStateRule _EntradaPorStateRule;
        private VisualStateRule _FatorPrecoStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _FilialOrigemStateRule;
        private VisualStateRule _FornecedorStateRule;
        private VisualStateRule _LancadoLojaStateRule;
        private VisualStateRule _NumeroNfTransferenciaStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _QtdeTotalStateRule;
        private VisualStateRule _ResponsavelStateRule;
        private VisualStateRule _RomaneioNfSaidaStateRule;
        private VisualStateRule _RomaneioProdutoStateRule;
        private VisualStateRule _SerieNfStateRule;
        private VisualStateRule _SerieNfEntradaStateRule;
        private VisualStateRule _TipoEntradaSaidaStateRule;
        private VisualStateRule _ValorTotalStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        
        #region Links to LojaTransitoProduto
        
        /// <summary>
        /// Composed detail rows that share this entity's Filial and RomaneioProduto. The field
        /// itself can be null, but the public getter replaces null with an empty List before
        /// returning it.
        /// </summary>
        private IEnumerable<LojaTransitoProduto> _LojaTransitoProdutoList;

        #endregion

        #region  Dynamic data support
        
        /// <summary>
        /// Optional CGC_FORNECEDOR text limited to 19 characters. The 19 appears twice, as
        /// BeltaroStringLength(19) and as Precision[19:0] in the FunctionalPoint text, so a length
        /// change must update both. Because EmitDefaultValue is true, a null value is still written
        /// as an explicit element by the data contract serializer. RoundtripOriginal is the RIA
        /// Services marker that sends the original value back alongside an update.
        /// </summary>
        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CGC_FORNECEDOR]")]
        [Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CGC_FORNECEDOR")]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        public string CgcFornecedor
        {
            // Returns the field exactly as stored, so an unset value reads as null. Only Filial
            // and RomaneioProduto normalize null on read.
            get
            {
                return _CgcFornecedor;
            }
            set
            {
                // String != compares contents, so reassigning an equal string does nothing:
                // ValidateProperty is not called and no notification goes out. A change from null
                // to an empty string does count as a change.
                if (_CgcFornecedor != value)
                {
                    // Validation sees the proposed value before anything is stored or announced.
                    // If ValidateProperty throws, _CgcFornecedor keeps its old value and neither
                    // notification fires.
                    ValidateProperty("CgcFornecedor", value);
                    // The changing notification is raised while the field still holds the old
                    // value, and the changed notification comes after the store. Listeners on each
                    // side therefore see a consistent before and after, which is why the
                    // assignment must stay between the two calls.
                    RaiseDataMemberChanging("CgcFornecedor");
                    _CgcFornecedor = value;
                    RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Optional CHAVE_NFE text of at most 44 characters, declared both as
        /// BeltaroStringLength(44) and as Precision[44:0]. Display Order = 2 places it second in
        /// generated field lists.
        /// </summary>
        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CHAVE_NFE]")]
        [Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CHAVE_NFE")]
        [RoundtripOriginal()]
        [BeltaroStringLength(44)]
        public string ChaveNfe
        {
            get
            {
                return _ChaveNfe;
            }
            set
            {
                if (_ChaveNfe != value)
                {
                    ValidateProperty("ChaveNfe", value);
                    RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }
        
        /// <summary>
        /// Required code of at most 6 characters. Its filter key, LOJA_TRANSITO.FILIAIS.COD_FILIAL,
        /// goes through the FILIAIS relation instead of a column of LOJA_TRANSITO itself. Together
        /// with FiltroRep and TabelaRep, it is left out of the maps built by CreateMetaDataMaps.
        /// DataMember IsRequired makes the data contract serializer reject a payload that omits
        /// this element.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAIS.COD_FILIAL]")]
        [Display(Name = "Cod Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAIS.COD_FILIAL")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // The equality check runs first, so assigning null to a field that is already null
                // skips ValidateProperty entirely. The BeltaroRequired rule on this property is
                // therefore not evaluated by that assignment.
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
        /// Optional two-character CODIGO_TAB_PRECO value, mapped to the same column name in
        /// CreateMetaDataMaps. Renaming the property needs the Source there, the FilterDataKey here
        /// and the notification strings in the setter updated together.
        /// </summary>
        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CODIGO_TAB_PRECO]")]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CODIGO_TAB_PRECO")]
        [RoundtripOriginal()]
        [BeltaroStringLength(2)]
        public string CodigoTabPreco
        {
            get
            {
                return _CodigoTabPreco;
            }
            set
            {
                if (_CodigoTabPreco != value)
                {
                    // The property name is passed as a string literal to ValidateProperty and to
                    // both notification calls. A rename that misses these literals would validate
                    // and announce under the old name.
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Nullable date column DATA_PARA_TRANSFERENCIA. The metadata shows it with the short-date
        /// format d and edits it with a DateTimeTextBox; null means no transfer date has been set.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Nullable<DateTime> comparison is lifted, so null against any date is unequal.
                // Clearing a set date and filling an empty one both go through validation and
                // notifications. Assigning the date the field already holds, including the same
                // time of day, does not.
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
        /// Required date column EMISSAO. The type is not nullable, so the serializer always has a
        /// value to write. IsRequired = true makes a payload that lacks Emissao fail
        /// deserialization instead of silently leaving the default.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.EMISSAO]")]
        [Display(Name = "Emissao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.EMISSAO")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public DateTime Emissao
        {
            get
            {
                return _Emissao;
            }
            set
            {
                // DateTime equality compares ticks only. Two values that differ only in
                // DateTimeKind count as equal, so such an assignment neither validates nor
                // notifies.
                if (_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }
        
        /// <summary>
        /// Optional whole-number column ENTRADA_POR, stored as Nullable&lt;int&gt;. The metadata
        /// records Precision[12:0], but the C# type limits stored values to the int range, up to
        /// 2147483647.
        /// </summary>
        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ENTRADA_POR]")]
        [Display(Name = "Entrada Por", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ENTRADA_POR")]
        [RoundtripOriginal()]
        public Nullable<int> EntradaPor
        {
            get
            {
                return _EntradaPor;
            }
            set
            {
                if (_EntradaPor != value)
                {
                    ValidateProperty("EntradaPor", value);
                    RaiseDataMemberChanging("EntradaPor");
                    _EntradaPor = value;
                    RaiseDataMemberChanged("EntradaPor");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal factor with Precision[5:2] and display format N2. That allows three
        /// digits before the point and two after; for example, 1.5 is shown as 1.50. The setter
        /// stores the value as given and does no rounding or clamping of its own.
        /// </summary>
        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FATOR_PRECO]")]
        [Display(Name = "Fator Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FATOR_PRECO")]
        [RoundtripOriginal()]
        public Nullable<decimal> FatorPreco
        {
            get
            {
                return _FatorPreco;
            }
            set
            {
                if (_FatorPreco != value)
                {
                    ValidateProperty("FatorPreco", value);
                    RaiseDataMemberChanging("FatorPreco");
                    _FatorPreco = value;
                    RaiseDataMemberChanged("FatorPreco");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key: it carries [Key], appears in the class PrimaryKeys list
        /// and is marked IsKey in its column map. It is required, limited to 25 characters and
        /// flagged IsAutomaticSequency[true] in the metadata. The FiltroRep expression pads it to
        /// that same width of 25. It shares Display Order = 8 with CodigoFilial.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL]")]
        [Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL")]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        public string Filial
        {
            get
            {
                // Reading Filial never returns null. When the IsNullOrEmpty extension reports null
                // or empty, the field is overwritten with string.Empty and that value is returned.
                // This write bypasses ValidateProperty and raises no notification, so after a
                // single read a fresh entity holds "" without any listener being told. FillDetails
                // and AdjustHierarchyForSaving compare child rows against this normalized value.
                if (_Filial.IsNullOrEmpty()) { _Filial = string.Empty; } return _Filial;
            }
            set
            {
                // The comparison reads the raw field, not the normalizing getter. On an entity
                // whose Filial was never read, assigning string.Empty is a change from null and
                // runs the full sequence. After one read, the same assignment does nothing.
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Optional FILIAL_ORIGEM text of up to 25 characters, the same width as Filial. Unlike
        /// Filial it is not part of the key, and its getter returns null when the value is unset.
        /// </summary>
        [DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]")]
        [Display(Name = "Filial Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL_ORIGEM")]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        public string FilialOrigem
        {
            get
            {
                return _FilialOrigem;
            }
            set
            {
                if (_FilialOrigem != value)
                {
                    ValidateProperty("FilialOrigem", value);
                    RaiseDataMemberChanging("FilialOrigem");
                    _FilialOrigem = value;
                    RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }
        
        /// <summary>
        /// Optional FORNECEDOR text capped at 40 characters, placed tenth in generated field lists
        /// by Display Order = 10.
        /// </summary>
        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FORNECEDOR]")]
        [Display(Name = "Fornecedor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FORNECEDOR")]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        public string Fornecedor
        {
            get
            {
                return _Fornecedor;
            }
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
        
        /// <summary>
        /// Required flag column LANCADO_LOJA, shown as a CheckBox according to the metadata.
        /// Because false is an ordinary value of a bool, BeltaroRequired on this property cannot
        /// detect a missing value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LancadoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.LANCADO_LOJA]")]
        [Display(Name = "Lancado Loja", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.LANCADO_LOJA")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool LancadoLoja
        {
            get
            {
                return _LancadoLoja;
            }
            set
            {
                // Toggling between false and true always passes this test, so each toggle
                // validates and notifies once. Setting the value the flag already has does
                // nothing.
                if (_LancadoLoja != value)
                {
                    ValidateProperty("LancadoLoja", value);
                    RaiseDataMemberChanging("LancadoLoja");
                    _LancadoLoja = value;
                    RaiseDataMemberChanged("LancadoLoja");
                }
            }
        }
        
        /// <summary>
        /// Required text of up to 15 characters, marked IsNull[false] in the metadata, unlike
        /// RomaneioNfSaida, which has the same width but is optional. IsRequired makes the element
        /// mandatory in serialized payloads, but the field can still be null in memory until it is
        /// assigned.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA]")]
        [Display(Name = "Numero Nf Transferencia", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        public string NumeroNfTransferencia
        {
            get
            {
                return _NumeroNfTransferencia;
            }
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
        
        /// <summary>
        /// Free-text OBS column with no BeltaroStringLength and Precision[0:0], edited through an
        /// EditBox according to the metadata. The entity applies no length limit of its own to this
        /// value.
        /// </summary>
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.OBS]")]
        [Display(Name = "Obs", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.OBS")]
        [RoundtripOriginal()]
        public string Obs
        {
            get
            {
                return _Obs;
            }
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
        
        /// <summary>
        /// Optional quantity with three decimal places, from Precision[10:3] and format N3; for
        /// example, 12.5 is shown as 12.500. The value is stored as assigned and is not computed
        /// from the detail rows anywhere in this class.
        /// </summary>
        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.QTDE_TOTAL]")]
        [Display(Name = "Qtde Total", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.QTDE_TOTAL")]
        [RoundtripOriginal()]
        public Nullable<decimal> QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }
            set
            {
                if (_QtdeTotal != value)
                {
                    ValidateProperty("QtdeTotal", value);
                    RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }
        
        /// <summary>
        /// Optional RESPONSAVEL text of at most 25 characters, mapped one to one in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.RESPONSAVEL]")]
        [Display(Name = "Responsavel", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.RESPONSAVEL")]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        public string Responsavel
        {
            get
            {
                return _Responsavel;
            }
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
        
        /// <summary>
        /// Optional 15-character ROMANEIO_NF_SAIDA value. It is not part of the key, although its
        /// width matches RomaneioProduto.
        /// </summary>
        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]")]
        [Display(Name = "Romaneio Nf Saida", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_NF_SAIDA")]
        [RoundtripOriginal()]
        [BeltaroStringLength(15)]
        public string RomaneioNfSaida
        {
            get
            {
                return _RomaneioNfSaida;
            }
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
        
        /// <summary>
        /// Second half of the composite key, required and limited to 15 characters. The detail
        /// association pairs RomaneioProduto with RomaneioProduto and Filial with Filial, in that
        /// order on both sides.
        /// </summary>
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
        [Display(Name = "Romaneio Produto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_PRODUTO")]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
        public string RomaneioProduto
        {
            get
            {
                // Same normalization as Filial: a null or empty value becomes string.Empty, stored
                // in the field without any notification. For example, an entity deserialized
                // without this value reads as "", so FillDetails keeps only detail rows whose
                // RomaneioProduto equals "".
                if (_RomaneioProduto.IsNullOrEmpty()) { _RomaneioProduto = string.Empty; } return _RomaneioProduto;
            }
            set
            {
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
        /// Optional six-character SERIE_NF. SerieNfEntrada has the same width but its own column,
        /// so the two are set independently and neither copies the other.
        /// </summary>
        [DataMember(Name = "SerieNf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.SERIE_NF]")]
        [Display(Name = "Serie Nf", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF")]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        public string SerieNf
        {
            get
            {
                return _SerieNf;
            }
            set
            {
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        
        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.SERIE_NF_ENTRADA]")]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF_ENTRADA")]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        public string SerieNfEntrada
        {
            get
            {
                return _SerieNfEntrada;
            }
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
        
        /// <summary>
        /// Optional two-character TIPO_ENTRADA_SAIDA code. The entity accepts any string up to that
        /// length, because no list of allowed codes is checked here.
        /// </summary>
        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.TIPO_ENTRADA_SAIDA]")]
        [Display(Name = "Tipo Entrada Saida", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.TIPO_ENTRADA_SAIDA")]
        [RoundtripOriginal()]
        [BeltaroStringLength(2)]
        public string TipoEntradaSaida
        {
            get
            {
                return _TipoEntradaSaida;
            }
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
        
        /// <summary>
        /// Optional monetary total with Precision[14:2] and N2 format; for example, 1234.5 is shown
        /// as 1,234.50 under an English culture. Like QtdeTotal, it is stored as assigned, not
        /// summed from LojaTransitoProdutoList.
        /// </summary>
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.VALOR_TOTAL]")]
        [Display(Name = "Valor Total", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.VALOR_TOTAL")]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                if (_ValorTotal != value)
                {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        /// <summary>
        /// Required string whose publication key is an expression rather than a column. The
        /// expression builds "FILIAL=", then Filial padded with spaces and cut to 25 characters by
        /// EntityFunctions.Left, then "{#}ROMANEIO_PRODUTO=", then RomaneioProduto. For Filial
        /// LOJA01 and RomaneioProduto 123, the result is FILIAL=LOJA01 followed by 19 spaces and
        /// then {#}ROMANEIO_PRODUTO=123. The fixed width keeps the Filial segment the same length
        /// for any Filial within the 25-character limit. ExcludedAsFilter[true] keeps it out of
        /// filter fields.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_TRANSITO.FILIAL + '                         ',25) + '{#}ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"FILIAL=\" + System.Data.Objects.EntityFunctions.Left(LOJA_TRANSITO.FILIAL + \"                         \",25) + \"{#}ROMANEIO_PRODUTO=\" + LOJA_TRANSITO.ROMANEIO_PRODUTO")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string FiltroRep
        {
              // Unlike the key getters, this getter returns the field unchanged. FiltroRep is
              // therefore null on an entity built in code until something assigns it, because
              // nothing here derives it from Filial and RomaneioProduto.
              get {
                return _FiltroRep;
              }
              set {
                // Same change-guarded sequence as the data columns. A value that comes from the
                // publication expression still passes through ValidateProperty whenever it differs
                // from the current field.
                if (_FiltroRep != value) {
                  ValidateProperty("FiltroRep", value);
                  RaiseDataMemberChanging("FiltroRep");
                  _FiltroRep = value;
                  RaiseDataMemberChanged("FiltroRep");
                }
              }
        }

        /// <summary>
        /// Required string published from the constant expression "LOJA_TRANSITO", so every row
        /// loaded through that expression carries the same table name. Like FiltroRep, it has an
        /// empty Display Name and Order 0 and is marked ExcludedAsFilter[true].
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_TRANSITO']")]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_TRANSITO\"")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string TabelaRep
        {
              get {
                return _TabelaRep;
              }
              set {
                if (_TabelaRep != value) {
                  ValidateProperty("TabelaRep", value);
                  RaiseDataMemberChanging("TabelaRep");
                  _TabelaRep = value;
                  RaiseDataMemberChanged("TabelaRep");
                }
              }
        }
        #endregion
        
        #region Related entities
        
        /// <summary>
        /// Composition with Include makes the detail rows part of this entity's hierarchy in RIA
        /// Services: they travel with the parent, and their changes are submitted as part of it.
        /// IsForeignKey = false marks this side as the one that does not hold the foreign key.
        /// Display AutoGenerateField = false keeps the list out of generated field lists.
        /// </summary>
        [DataMember(Name = "LojaTransitoProdutoList", EmitDefaultValue = true)]
        [Composition, Association("FK_LojaTransito_LojaTransitoProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = false), Include]
        [XmlIgnore, SoapIgnore, XmlAttribute()]
        [Display(AutoGenerateField=false)]
        public IEnumerable<LojaTransitoProduto> LojaTransitoProdutoList
        {
            get
            {
                // Lazy creation lets callers such as AdjustHierarchyForSaving call Count() without
                // a null check. Creating the empty list raises no PropertyChanged.
                if (_LojaTransitoProdutoList == null)
                {
                    _LojaTransitoProdutoList = new List<LojaTransitoProduto>();
                }
                return _LojaTransitoProdutoList;
            }
            set
            {
                // The check is ReferenceEquals, not a content comparison. Assigning the same list
                // instance again is ignored even if its items changed, and assigning a new
                // collection with identical rows still notifies. Assigning null is accepted and
                // becomes a fresh empty list on the next read.
                if (!ReferenceEquals(_LojaTransitoProdutoList, value))
                {
                    _LojaTransitoProdutoList = value;
                    // Only PropertyChanged is raised. Unlike the data columns, this path calls
                    // neither ValidateProperty nor the data-member changing and changed hooks.
                    RaisePropertyChanged("LojaTransitoProdutoList");
                }
            }
        }

        #endregion

        
        /// <summary>
        /// Once the main entity is retrieved, downloads its details
        /// </summary>
        public virtual void FillDetails(LorveRexLojaTransitoDomainService context, string serializedEntitySearch = null)
        {
            // Fetches detail rows with the serialized search passed through unchanged, including
            // the default null. The rows are then narrowed to this entity's key, so several
            // parents that share one search each keep only their own rows.
            var req63 = context.GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedEntitySearch);
            // Keeps rows whose RomaneioProduto and Filial equal this entity's normalized key
            // values, then materializes them with ToArray, so the assigned array does not re-run
            // the query later. For example, with parent key (A,1) and returned rows (A,1), (A,2)
            // and (B,1), only (A,1) is kept. Each call assigns a new array, so the list setter
            // always notifies.
            LojaTransitoProdutoList = req63.Where(r => r.RomaneioProduto == this.RomaneioProduto && r.Filial == this.Filial).ToArray();
        }
        
        /// <summary>
        /// Check for fatherless children
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Links child entries that arrived in the change set without any association to this
            // parent. A child qualifies when it is a LojaTransitoProduto, its LojaTransito
            // reference is null, both Associations and OriginalAssociations are null, and its
            // RomaneioProduto and Filial equal this entity's. The method returns true only when it
            // wired at least one child.
            bool addedAssociation = false;
            // ToList evaluates the filter exactly once. Re-running it after the loop would find
            // nothing, because each matched child gets LojaTransito set and Associations filled.
            var childrenFound = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTransitoProduto && ((LojaTransitoProduto)e.Entity).LojaTransito == null && e.Associations == null && e.OriginalAssociations == null && ((LojaTransitoProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaTransitoProduto)e.Entity).Filial == this.Filial).ToList();
            // Wiring happens only when matches exist and this parent's detail list is still empty.
            // If the list already holds rows, the unattached children are left untouched and the
            // method returns false.
            if (childrenFound.Count > 0 && LojaTransitoProdutoList.Count() == 0)
            {
                // The detail list is replaced by exactly the matched entities, kept in change-set
                // order.
                LojaTransitoProdutoList = childrenFound.Select(e => (LojaTransitoProduto)e.Entity).ToList();
                var childrenIndexes = new List<int>();
                // Indexes are positions in ChangeSetEntries. IndexOf returns -1 when the entry is
                // absent, so the caller must pass this entity's own entry from the same change
                // set.
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var child in childrenFound)
                {
                    // For example, with entries [0 parent (A,1), 1 child (A,1), 2 child (A,1), 3
                    // child (B,1)], childrenIndexes becomes [1, 2]. Entry 3 never matched because
                    // its Filial differs.
                    childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((LojaTransitoProduto)child.Entity).LojaTransito = this;
                    // Each child gets a new Associations dictionary that points back at the
                    // parent, such as {"LojaTransito": [0]}. Building it fresh discards nothing,
                    // because the filter admitted only children whose Associations were null.
                    child.Associations = new Dictionary<string, int[]>();
                    child.Associations.Add("LojaTransito", new int[] { thisIndex });
                }
                // The flag is set once all matched children are wired, and is returned to tell the
                // caller that the change set was modified.
                addedAssociation = true;
                
                // An existing Associations dictionary on the parent is kept and extended.
                // Dictionary.Add throws ArgumentException when the key is already present, so this
                // step expects LojaTransitoProdutoList to be absent from it.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Continuing the example, the parent entry ends with {"LojaTransitoProdutoList":
                // [1, 2]}, mirroring the back references written to each child.
                entity.Associations.Add("LojaTransitoProdutoList", childrenIndexes.ToArray());
            }
            return addedAssociation;
        }

        /// <summary>
        /// This meta data will allow us to copy meta data from legacy database both for POA and Vision
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and adds one EdmEntityPropertydMap per persisted
            // property to the POS9508.LOJA_TRANSITO entry.
            var metamaps = base.CreateMetaDataMaps();
            
            // Finds the entry by its qualified entity-set name. FirstOrDefault yields null when
            // the base supplied none, and the block below then creates it.
            var edm = metamaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_TRANSITO").FirstOrDefault();
            if (edm == null)
            {
                // The new entry has CheckExistence = false and its EdmEntityType set to the
                // LOJA_TRANSITO EDM class. It is added to the returned list so that later lookups
                // by name find it.
                edm = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof (Beltaro.POS9508.EDM.LOJA_TRANSITO),
                    QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                };
                metamaps.Add(edm);
            }   
            // Each map pairs a Source property of this class with a Target column name, and every
            // map here shares the same QualifiedEntitySetName and RelationPropertyName. The maps
            // are appended whether the entry was just created or came from the base.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Obs",
                Target = "OBS",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            // Filial and RomaneioProduto are the two maps with IsKey = true and an empty
            // TargetKeyName, matching the [Key] attributes. No map here sets IsFK.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            // Emissao is mapped as a plain column even though it is non-nullable in the class, so
            // the target column must accept a value on every row.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Emissao",
                Target = "EMISSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "SerieNf",
                Target = "SERIE_NF",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ChaveNfe",
                Target = "CHAVE_NFE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Fornecedor",
                Target = "FORNECEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "QtdeTotal",
                Target = "QTDE_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "EntradaPor",
                Target = "ENTRADA_POR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "FatorPreco",
                Target = "FATOR_PRECO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "Responsavel",
                Target = "RESPONSAVEL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "ValorTotal",
                Target = "VALOR_TOTAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            // LancadoLoja maps the bool flag straight to its column, with no conversion declared
            // in the map.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "LancadoLoja",
                Target = "LANCADO_LOJA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "FilialOrigem",
                Target = "FILIAL_ORIGEM",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CgcFornecedor",
                Target = "CGC_FORNECEDOR",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "CodigoTabPreco",
                Target = "CODIGO_TAB_PRECO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            // Second key map. If the key columns change, this map, the Filial map, the Key
            // attributes and the class PrimaryKeys list must change together.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "RomaneioProduto",
                Target = "ROMANEIO_PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "SerieNfEntrada",
                Target = "SERIE_NF_ENTRADA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "RomaneioNfSaida",
                Target = "ROMANEIO_NF_SAIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "TipoEntradaSaida",
                Target = "TIPO_ENTRADA_SAIDA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            }); 
            // Last map, which brings the total to 21 mapped properties. CodigoFilial, FiltroRep
            // and TabelaRep are left out; their publication keys are a related-table column or
            // expressions.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                Source = "NumeroNfTransferencia",
                Target = "NUMERO_NF_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                RelationPropertyName = "LOJA_TRANSITO",
            });
            // Returns the same list object the base produced, now holding the extended entry.
            return metamaps;
        }
        
        /// <summary>
        /// Called after a property change
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base class. Any handling added here would run after the base
            // has processed the change.
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Called upon a new creation
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        
        /// <summary>
        /// Called before a deletion
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region Client interface for visual rules
        #pragma warning disable 1591
        /// <summary>
        /// BusinessControl always returns null and has no setter. It is excluded from both the data
        /// contract and XML serializers.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {get {return null;}}

        /// <summary>
        /// Client state rule for CgcFornecedor. Like every StateRule property below, it is not
        /// written by the data contract or XML serializers. It raises plain PropertyChanged rather
        /// than the data-member hooks, so setting it never runs validation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CgcFornecedorStateRule {
          get {
            return _CgcFornecedorStateRule;
          }
          set {
            // The != check makes the notification fire only on a real change; assigning the same
            // rule again is silent.
            if (_CgcFornecedorStateRule != value) {
              _CgcFornecedorStateRule = value;
              // The notification string must stay identical to the property name, or bindings to
              // CgcFornecedorStateRule will not refresh.
              RaisePropertyChanged("CgcFornecedorStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ChaveNfeStateRule {
          get {
            return _ChaveNfeStateRule;
          }
          set {
            if (_ChaveNfeStateRule != value) {
              _ChaveNfeStateRule = value;
              RaisePropertyChanged("ChaveNfeStateRule");
            }
          }
        }

        /// <summary>
        /// A rule holder exists for CodigoFilial although its metadata marks it IsEditable[false].
        /// The rule object is what a client uses to change that field's visual state, and this
        /// class assigns none.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule {
          get {
            return _CodigoFilialStateRule;
          }
          set {
            if (_CodigoFilialStateRule != value) {
              _CodigoFilialStateRule = value;
              RaisePropertyChanged("CodigoFilialStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoTabPrecoStateRule {
          get {
            return _CodigoTabPrecoStateRule;
          }
          set {
            if (_CodigoTabPrecoStateRule != value) {
              _CodigoTabPrecoStateRule = value;
              RaisePropertyChanged("CodigoTabPrecoStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule {
          get {
            return _DataParaTransferenciaStateRule;
          }
          set {
            if (_DataParaTransferenciaStateRule != value) {
              _DataParaTransferenciaStateRule = value;
              RaisePropertyChanged("DataParaTransferenciaStateRule");
            }
          }
        }

        /// <summary>
        /// EmissaoStateRule is independent of the Emissao value. Changing the date neither replaces
        /// nor clears this rule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule EmissaoStateRule {
          get {
            return _EmissaoStateRule;
          }
          set {
            if (_EmissaoStateRule != value) {
              _EmissaoStateRule = value;
              RaisePropertyChanged("EmissaoStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule EntradaPorStateRule {
          get {
            return _EntradaPorStateRule;
          }
          set {
            if (_EntradaPorStateRule != value) {
              _EntradaPorStateRule = value;
              RaisePropertyChanged("EntradaPorStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FatorPrecoStateRule {
          get {
            return _FatorPrecoStateRule;
          }
          set {
            if (_FatorPrecoStateRule != value) {
              _FatorPrecoStateRule = value;
              RaisePropertyChanged("FatorPrecoStateRule");
            }
          }
        }

        /// <summary>
        /// Rule for the first key column. Assigning it touches neither _Filial nor the getter's
        /// normalization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FilialStateRule {
          get {
            return _FilialStateRule;
          }
          set {
            if (_FilialStateRule != value) {
              _FilialStateRule = value;
              RaisePropertyChanged("FilialStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FilialOrigemStateRule {
          get {
            return _FilialOrigemStateRule;
          }
          set {
            if (_FilialOrigemStateRule != value) {
              _FilialOrigemStateRule = value;
              RaisePropertyChanged("FilialOrigemStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FornecedorStateRule {
          get {
            return _FornecedorStateRule;
          }
          set {
            if (_FornecedorStateRule != value) {
              _FornecedorStateRule = value;
              RaisePropertyChanged("FornecedorStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LancadoLojaStateRule {
          get {
            return _LancadoLojaStateRule;
          }
          set {
            if (_LancadoLojaStateRule != value) {
              _LancadoLojaStateRule = value;
              RaisePropertyChanged("LancadoLojaStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NumeroNfTransferenciaStateRule {
          get {
            return _NumeroNfTransferenciaStateRule;
          }
          set {
            if (_NumeroNfTransferenciaStateRule != value) {
              _NumeroNfTransferenciaStateRule = value;
              RaisePropertyChanged("NumeroNfTransferenciaStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ObsStateRule {
          get {
            return _ObsStateRule;
          }
          set {
            if (_ObsStateRule != value) {
              _ObsStateRule = value;
              RaisePropertyChanged("ObsStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeTotalStateRule {
          get {
            return _QtdeTotalStateRule;
          }
          set {
            if (_QtdeTotalStateRule != value) {
              _QtdeTotalStateRule = value;
              RaisePropertyChanged("QtdeTotalStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ResponsavelStateRule {
          get {
            return _ResponsavelStateRule;
          }
          set {
            if (_ResponsavelStateRule != value) {
              _ResponsavelStateRule = value;
              RaisePropertyChanged("ResponsavelStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule RomaneioNfSaidaStateRule {
          get {
            return _RomaneioNfSaidaStateRule;
          }
          set {
            if (_RomaneioNfSaidaStateRule != value) {
              _RomaneioNfSaidaStateRule = value;
              RaisePropertyChanged("RomaneioNfSaidaStateRule");
            }
          }
        }

        /// <summary>
        /// Rule for the second key column, independent of the RomaneioProduto key value in the same
        /// way FilialStateRule is independent of Filial.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule RomaneioProdutoStateRule {
          get {
            return _RomaneioProdutoStateRule;
          }
          set {
            if (_RomaneioProdutoStateRule != value) {
              _RomaneioProdutoStateRule = value;
              RaisePropertyChanged("RomaneioProdutoStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SerieNfStateRule {
          get {
            return _SerieNfStateRule;
          }
          set {
            if (_SerieNfStateRule != value) {
              _SerieNfStateRule = value;
              RaisePropertyChanged("SerieNfStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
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

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TipoEntradaSaidaStateRule {
          get {
            return _TipoEntradaSaidaStateRule;
          }
          set {
            if (_TipoEntradaSaidaStateRule != value) {
              _TipoEntradaSaidaStateRule = value;
              RaisePropertyChanged("TipoEntradaSaidaStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorTotalStateRule {
          get {
            return _ValorTotalStateRule;
          }
          set {
            if (_ValorTotalStateRule != value) {
              _ValorTotalStateRule = value;
              RaisePropertyChanged("ValorTotalStateRule");
            }
          }
        }

        /// <summary>
        /// Rule holders exist for FiltroRep and TabelaRep as well, even though both have empty
        /// display names. Assigning them only raises this object's notification.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FiltroRepStateRule {
          get {
            return _FiltroRepStateRule;
          }
          set {
            if (_FiltroRepStateRule != value) {
              _FiltroRepStateRule = value;
              RaisePropertyChanged("FiltroRepStateRule");
            }
          }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TabelaRepStateRule {
          get {
            return _TabelaRepStateRule;
          }
          set {
            if (_TabelaRepStateRule != value) {
              _TabelaRepStateRule = value;
              RaisePropertyChanged("TabelaRepStateRule");
            }
          }
        }
        #region Visual rules for related lists
        
        /// <summary>
        /// Backing field for the lazily created rule holder of the detail rows. It is filled on the
        /// first read of LojaTransitoProdutoListStateRule.
        /// </summary>
        private LojaTransitoProdutoVisualStateRule _LojaTransitoProdutoListStateRule;

        /// <summary>
        /// Holds one VisualStateRule per column of the LojaTransitoProduto detail rows, plus All,
        /// and notifies bound views whenever any of them is replaced. It implements
        /// INotifyPropertyChanged itself because it is a plain nested class, not an entity.
        /// </summary>
        public class LojaTransitoProdutoVisualStateRule: INotifyPropertyChanged {
          /// <summary>
          /// Occurs when a property value has been changed (needed to refresh visual state of components)
          /// </summary>
          public event PropertyChangedEventHandler PropertyChanged;
          protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
          {
            // Handlers are invoked only when ObjectExtension.IsNull reports the event as non-null,
            // so raising a notification with no subscribers does nothing.
            if (!ObjectExtension.IsNull(PropertyChanged)) { PropertyChanged(this, e); }
          }
          /// <summary>
          /// Wraps the name in PropertyChangedEventArgs. Each setter passes its own property name,
          /// such as "En12".
          /// </summary>
          protected void RaisePropertyChanged(string propertyName)
          {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
          }
          
          /// <summary>
          /// _All backs a rule that is not tied to a single column. The remaining fields are named
          /// after detail columns, including En1 to En48.
          /// </summary>
          private VisualStateRule _All;
          private VisualStateRule _CorProduto;
          private VisualStateRule _DataParaTransferencia;
          private VisualStateRule _En1;
          private VisualStateRule _En10;
          private VisualStateRule _En11;
          private VisualStateRule _En12;
          private VisualStateRule _En13;
          private VisualStateRule _En14;
          private VisualStateRule _En15;
          private VisualStateRule _En16;
          private VisualStateRule _En17;
          private VisualStateRule _En18;
          private VisualStateRule _En19;
          private VisualStateRule _En2;
          private VisualStateRule _En20;
          private VisualStateRule _En21;
          private VisualStateRule _En22;
          private VisualStateRule _En23;
          private VisualStateRule _En24;
          private VisualStateRule _En25;
          private VisualStateRule _En26;
          private VisualStateRule _En27;
          private VisualStateRule _En28;
          private VisualStateRule _En29;
          private VisualStateRule _En3;
          private VisualStateRule _En30;
          private VisualStateRule _En31;
          private VisualStateRule _En32;
          private VisualStateRule _En33;
          private VisualStateRule _En34;
          private VisualStateRule _En35;
          private VisualStateRule _En36;
          private VisualStateRule _En37;
          private VisualStateRule _En38;
          private VisualStateRule _En39;
          private VisualStateRule _En4;
          private VisualStateRule _En40;
          private VisualStateRule _En41;
          private VisualStateRule _En42;
          private VisualStateRule _En43;
          private VisualStateRule _En44;
          private VisualStateRule _En45;
          private VisualStateRule _En46;
          private VisualStateRule _En47;
          private VisualStateRule _En48;
          private VisualStateRule _En5;
          private VisualStateRule _En6;
          private VisualStateRule _En7;
          private VisualStateRule _En8;
          private VisualStateRule _En9;
          private VisualStateRule _EntregaPedido;
          private VisualStateRule _Filial;
          private VisualStateRule _PedidoCompra;
          private VisualStateRule _Preco1;
          private VisualStateRule _Preco2;
          private VisualStateRule _Preco3;
          private VisualStateRule _Preco4;
          private VisualStateRule _Produto;
          private VisualStateRule _QtdeSaida;
          private VisualStateRule _RomaneioProduto;
          private VisualStateRule _Valor;
          
          /// <summary>
          /// Setting All raises only the All notification. It does not copy its rule into the
          /// per-column properties.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule All {
            get {
              return _All;
            }
            set {
              if (_All != value) {
                _All = value;
                RaisePropertyChanged("All");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule CorProduto {
            get {
              return _CorProduto;
            }
            set {
              if (_CorProduto != value) {
                _CorProduto = value;
                RaisePropertyChanged("CorProduto");
              }
            }
          }

          /// <summary>
          /// This DataParaTransferencia is a rule for the detail column and is unrelated to the
          /// parent's DataParaTransferencia date property of the same name.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule DataParaTransferencia {
            get {
              return _DataParaTransferencia;
            }
            set {
              if (_DataParaTransferencia != value) {
                _DataParaTransferencia = value;
                RaisePropertyChanged("DataParaTransferencia");
              }
            }
          }

          /// <summary>
          /// En1 through En48 all follow this pattern. They are declared in text order (En1, En10
          /// to En19, En2, and so on), which has no effect on behaviour.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En1 {
            get {
              return _En1;
            }
            set {
              if (_En1 != value) {
                _En1 = value;
                RaisePropertyChanged("En1");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En10 {
            get {
              return _En10;
            }
            set {
              if (_En10 != value) {
                _En10 = value;
                RaisePropertyChanged("En10");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En11 {
            get {
              return _En11;
            }
            set {
              if (_En11 != value) {
                _En11 = value;
                RaisePropertyChanged("En11");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En12 {
            get {
              return _En12;
            }
            set {
              if (_En12 != value) {
                _En12 = value;
                RaisePropertyChanged("En12");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En13 {
            get {
              return _En13;
            }
            set {
              if (_En13 != value) {
                _En13 = value;
                RaisePropertyChanged("En13");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En14 {
            get {
              return _En14;
            }
            set {
              if (_En14 != value) {
                _En14 = value;
                RaisePropertyChanged("En14");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En15 {
            get {
              return _En15;
            }
            set {
              if (_En15 != value) {
                _En15 = value;
                RaisePropertyChanged("En15");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En16 {
            get {
              return _En16;
            }
            set {
              if (_En16 != value) {
                _En16 = value;
                RaisePropertyChanged("En16");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En17 {
            get {
              return _En17;
            }
            set {
              if (_En17 != value) {
                _En17 = value;
                RaisePropertyChanged("En17");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En18 {
            get {
              return _En18;
            }
            set {
              if (_En18 != value) {
                _En18 = value;
                RaisePropertyChanged("En18");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En19 {
            get {
              return _En19;
            }
            set {
              if (_En19 != value) {
                _En19 = value;
                RaisePropertyChanged("En19");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En2 {
            get {
              return _En2;
            }
            set {
              if (_En2 != value) {
                _En2 = value;
                RaisePropertyChanged("En2");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En20 {
            get {
              return _En20;
            }
            set {
              if (_En20 != value) {
                _En20 = value;
                RaisePropertyChanged("En20");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En21 {
            get {
              return _En21;
            }
            set {
              if (_En21 != value) {
                _En21 = value;
                RaisePropertyChanged("En21");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En22 {
            get {
              return _En22;
            }
            set {
              if (_En22 != value) {
                _En22 = value;
                RaisePropertyChanged("En22");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En23 {
            get {
              return _En23;
            }
            set {
              if (_En23 != value) {
                _En23 = value;
                RaisePropertyChanged("En23");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En24 {
            get {
              return _En24;
            }
            set {
              if (_En24 != value) {
                _En24 = value;
                RaisePropertyChanged("En24");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En25 {
            get {
              return _En25;
            }
            set {
              if (_En25 != value) {
                _En25 = value;
                RaisePropertyChanged("En25");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En26 {
            get {
              return _En26;
            }
            set {
              if (_En26 != value) {
                _En26 = value;
                RaisePropertyChanged("En26");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En27 {
            get {
              return _En27;
            }
            set {
              if (_En27 != value) {
                _En27 = value;
                RaisePropertyChanged("En27");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En28 {
            get {
              return _En28;
            }
            set {
              if (_En28 != value) {
                _En28 = value;
                RaisePropertyChanged("En28");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En29 {
            get {
              return _En29;
            }
            set {
              if (_En29 != value) {
                _En29 = value;
                RaisePropertyChanged("En29");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En3 {
            get {
              return _En3;
            }
            set {
              if (_En3 != value) {
                _En3 = value;
                RaisePropertyChanged("En3");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En30 {
            get {
              return _En30;
            }
            set {
              if (_En30 != value) {
                _En30 = value;
                RaisePropertyChanged("En30");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En31 {
            get {
              return _En31;
            }
            set {
              if (_En31 != value) {
                _En31 = value;
                RaisePropertyChanged("En31");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En32 {
            get {
              return _En32;
            }
            set {
              if (_En32 != value) {
                _En32 = value;
                RaisePropertyChanged("En32");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En33 {
            get {
              return _En33;
            }
            set {
              if (_En33 != value) {
                _En33 = value;
                RaisePropertyChanged("En33");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En34 {
            get {
              return _En34;
            }
            set {
              if (_En34 != value) {
                _En34 = value;
                RaisePropertyChanged("En34");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En35 {
            get {
              return _En35;
            }
            set {
              if (_En35 != value) {
                _En35 = value;
                RaisePropertyChanged("En35");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En36 {
            get {
              return _En36;
            }
            set {
              if (_En36 != value) {
                _En36 = value;
                RaisePropertyChanged("En36");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En37 {
            get {
              return _En37;
            }
            set {
              if (_En37 != value) {
                _En37 = value;
                RaisePropertyChanged("En37");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En38 {
            get {
              return _En38;
            }
            set {
              if (_En38 != value) {
                _En38 = value;
                RaisePropertyChanged("En38");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En39 {
            get {
              return _En39;
            }
            set {
              if (_En39 != value) {
                _En39 = value;
                RaisePropertyChanged("En39");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En4 {
            get {
              return _En4;
            }
            set {
              if (_En4 != value) {
                _En4 = value;
                RaisePropertyChanged("En4");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En40 {
            get {
              return _En40;
            }
            set {
              if (_En40 != value) {
                _En40 = value;
                RaisePropertyChanged("En40");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En41 {
            get {
              return _En41;
            }
            set {
              if (_En41 != value) {
                _En41 = value;
                RaisePropertyChanged("En41");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En42 {
            get {
              return _En42;
            }
            set {
              if (_En42 != value) {
                _En42 = value;
                RaisePropertyChanged("En42");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En43 {
            get {
              return _En43;
            }
            set {
              if (_En43 != value) {
                _En43 = value;
                RaisePropertyChanged("En43");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En44 {
            get {
              return _En44;
            }
            set {
              if (_En44 != value) {
                _En44 = value;
                RaisePropertyChanged("En44");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En45 {
            get {
              return _En45;
            }
            set {
              if (_En45 != value) {
                _En45 = value;
                RaisePropertyChanged("En45");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En46 {
            get {
              return _En46;
            }
            set {
              if (_En46 != value) {
                _En46 = value;
                RaisePropertyChanged("En46");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En47 {
            get {
              return _En47;
            }
            set {
              if (_En47 != value) {
                _En47 = value;
                RaisePropertyChanged("En47");
              }
            }
          }

          /// <summary>
          /// En48 is the highest-numbered En rule. Adding another would need a field, a property
          /// following this pattern and a binding that uses the exact name.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En48 {
            get {
              return _En48;
            }
            set {
              if (_En48 != value) {
                _En48 = value;
                RaisePropertyChanged("En48");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En5 {
            get {
              return _En5;
            }
            set {
              if (_En5 != value) {
                _En5 = value;
                RaisePropertyChanged("En5");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En6 {
            get {
              return _En6;
            }
            set {
              if (_En6 != value) {
                _En6 = value;
                RaisePropertyChanged("En6");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En7 {
            get {
              return _En7;
            }
            set {
              if (_En7 != value) {
                _En7 = value;
                RaisePropertyChanged("En7");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En8 {
            get {
              return _En8;
            }
            set {
              if (_En8 != value) {
                _En8 = value;
                RaisePropertyChanged("En8");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule En9 {
            get {
              return _En9;
            }
            set {
              if (_En9 != value) {
                _En9 = value;
                RaisePropertyChanged("En9");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule EntregaPedido {
            get {
              return _EntregaPedido;
            }
            set {
              if (_EntregaPedido != value) {
                _EntregaPedido = value;
                RaisePropertyChanged("EntregaPedido");
              }
            }
          }

          /// <summary>
          /// This Filial is a VisualStateRule for the detail column, not the parent's key string.
          /// It raises the name "Filial" on this holder's own event.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule Filial {
            get {
              return _Filial;
            }
            set {
              if (_Filial != value) {
                _Filial = value;
                RaisePropertyChanged("Filial");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule PedidoCompra {
            get {
              return _PedidoCompra;
            }
            set {
              if (_PedidoCompra != value) {
                _PedidoCompra = value;
                RaisePropertyChanged("PedidoCompra");
              }
            }
          }

          /// <summary>
          /// Preco1 to Preco4 are four independent rules, and setting one notifies only its own
          /// name.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule Preco1 {
            get {
              return _Preco1;
            }
            set {
              if (_Preco1 != value) {
                _Preco1 = value;
                RaisePropertyChanged("Preco1");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule Preco2 {
            get {
              return _Preco2;
            }
            set {
              if (_Preco2 != value) {
                _Preco2 = value;
                RaisePropertyChanged("Preco2");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule Preco3 {
            get {
              return _Preco3;
            }
            set {
              if (_Preco3 != value) {
                _Preco3 = value;
                RaisePropertyChanged("Preco3");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule Preco4 {
            get {
              return _Preco4;
            }
            set {
              if (_Preco4 != value) {
                _Preco4 = value;
                RaisePropertyChanged("Preco4");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule Produto {
            get {
              return _Produto;
            }
            set {
              if (_Produto != value) {
                _Produto = value;
                RaisePropertyChanged("Produto");
              }
            }
          }

          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule QtdeSaida {
            get {
              return _QtdeSaida;
            }
            set {
              if (_QtdeSaida != value) {
                _QtdeSaida = value;
                RaisePropertyChanged("QtdeSaida");
              }
            }
          }

          /// <summary>
          /// Rule for the detail rows' RomaneioProduto column, which FillDetails matches against
          /// the parent key; the rule itself carries no key value.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule RomaneioProduto {
            get {
              return _RomaneioProduto;
            }
            set {
              if (_RomaneioProduto != value) {
                _RomaneioProduto = value;
                RaisePropertyChanged("RomaneioProduto");
              }
            }
          }

          /// <summary>
          /// Last rule in the holder. The class has no bulk reset, so clearing everything means
          /// assigning null to each property, and each one changing from non-null raises its own
          /// notification.
          /// </summary>
          [IgnoreDataMember()]
          [XmlIgnore()]
          public VisualStateRule Valor {
            get {
              return _Valor;
            }
            set {
              if (_Valor != value) {
                _Valor = value;
                RaisePropertyChanged("Valor");
              }
            }
          }
        }
        
        /// <summary>
        /// Created on first read and kept for the life of the entity, so views bind to one stable
        /// instance. The property has no setter, and the holder is not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public LojaTransitoProdutoVisualStateRule LojaTransitoProdutoListStateRule
        {
            get
            {
                // After the first read, the getter returns the same instance every time, so
                // handlers subscribed to it stay attached.
                if (_LojaTransitoProdutoListStateRule == null)
                {
                    _LojaTransitoProdutoListStateRule = new LojaTransitoProdutoVisualStateRule();
                }
                return _LojaTransitoProdutoListStateRule;
            }
        }
        #endregion
        #pragma warning restore 1591
        #endregion
    }
}
