/*
 * Holds one row of a stock-balance-by-tax table: item, colour, size and branch codes, a tax
 * identifier, total quantity, tax bases, unit substitute-ICMS values, a manual-adjustment flag and
 * three optional dates, all keyed by an integer Id. Every mapped property setter follows the same
 * order: skip if unchanged, validate the incoming value, raise the changing notice, store, then
 * raise the changed notice. CreateMetaDataMaps adds to the base class's metadata list a map from
 * each of these properties to its upper-case database column, with Id as the only key. OnAfterAdd
 * gives a new row a random non-negative Id through the Id setter. A second set of per-field
 * VisualStateRule properties carries display state that is left out of serialization.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    #region ControleSaldoSt
    /// <summary>
    /// The data contract uses IsReference = false, so serializers write any shared instance as
    /// separate copies and do not preserve object identity. The class-level attribute names Id as
    /// the temporary key and CONTROLE_SALDO_ST as the single backing entity. The publication
    /// attribute sets IsUpdatable to false.
    /// </summary>
    [DataContract(Name = "ControleSaldoSt", IsReference = false)] [Serializable] [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ControleSaldoSt];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[CONTROLE_SALDO_ST:Id];SubQueryInfo[];EdmEntityName[CONTROLE_SALDO_ST];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "CONTROLE_SALDO_ST.ID", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class ControleSaldoSt : Beltaro.Data.Entity
    {
        #region Private Fields

        /// <summary>
        /// Backing fields for the mapped properties. After construction they hold language defaults
        /// until a loader or the setters fill them: false for the flag, 0 for the decimals, ints
        /// and the byte, and null for the strings and every nullable value, including the required
        /// strings.
        /// </summary>
        private bool _AjusteManual;
        private decimal _BaseImposto;
        private System.Nullable<decimal> _BaseImpostoUltNota;
        private string _CodTabelaFilha;
        private string _CorItem;
        private System.Nullable<System.DateTime> _DataFechamento;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private System.Nullable<System.DateTime> _DataReprocessado;
        private string _Filial;
        private int _Id;
        private byte _IdImposto;
        private string _Item;
        private decimal _MediaBaseImposto;
        private int _QtdeTotal;
        private string _Tamanho;
        private System.Nullable<decimal> _ValorUnIcmsSubstituto;
        private System.Nullable<decimal> _ValorUnIcmsSubstitutoUltNota;
        /// <summary>
        /// Backing store for TemporaryId. Its getter copies _Id into it when the field is reported
        /// empty, so it is filled lazily rather than in the constructor.
        /// </summary>
        private int _TemporaryId;

        /// <summary>
        /// One display rule per mapped property. These start as null and are only reached through
        /// the StateRule properties near the end of the class.
        /// </summary>
        private VisualStateRule _AjusteManualStateRule;
        private VisualStateRule _BaseImpostoStateRule;
        private VisualStateRule _BaseImpostoUltNotaStateRule;
        private VisualStateRule _CodTabelaFilhaStateRule;
        private VisualStateRule _CorItemStateRule;
        private VisualStateRule _DataFechamentoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataReprocessadoStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _IdStateRule;
        private VisualStateRule _IdImpostoStateRule;
        private VisualStateRule _ItemStateRule;
        private VisualStateRule _MediaBaseImpostoStateRule;
        private VisualStateRule _QtdeTotalStateRule;
        private VisualStateRule _TamanhoStateRule;
        private VisualStateRule _ValorUnIcmsSubstitutoStateRule;
        private VisualStateRule _ValorUnIcmsSubstitutoUltNotaStateRule;

        #endregion

        #region Bindeable Properties

        #region AjusteManual

        /// <summary>
        /// The flag is a non-nullable bool, so the data contract marks it required. A missing value
        /// cannot arrive as null and is read as false.
        /// </summary>
        [DataMember(Name = "AjusteManual", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.AJUSTE_MANUAL")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Ajuste Manual", Description = "", GroupName = "", Order = (1))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.AJUSTE_MANUAL]")] 
        public bool AjusteManual
        {
            get
            {
                return _AjusteManual;
            }
            set
            {
                // A bool can change only between false and true, so re-assigning the current value
                // raises no validation and no change notices.
                if (_AjusteManual != value)
                {
                    // Validation runs on the incoming value before any notice or store. If it
                    // throws, the field keeps its old value and neither change notice fires.
                    // Listeners on the changing notice still see the old value, because the store
                    // comes after it.
                    this.ValidateProperty("AjusteManual", value);
                    this.RaiseDataMemberChanging("AjusteManual");
                    _AjusteManual = value;
                    this.RaiseDataMemberChanged("AjusteManual");
                }
            }
        }

        #endregion "end of AjusteManual declaration"

        #region BaseImposto

        /// <summary>
        /// A non-nullable decimal with precision 14:2 in its metadata string and N2 display
        /// formatting. The FunctionalPoint string marks it as not null.
        /// </summary>
        [DataMember(Name = "BaseImposto", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.BASE_IMPOSTO")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Base Imposto", Description = "", GroupName = "", Order = (2))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.BASE_IMPOSTO]")] 
        public decimal BaseImposto
        {
            get
            {
                return _BaseImposto;
            }
            set
            {
                // Decimal equality compares numeric value, so 10.0m and 10.00m count as equal.
                // Assigning 10.00m over 10.0m raises nothing and keeps the stored scale.
                if (_BaseImposto != value)
                {
                    this.ValidateProperty("BaseImposto", value);
                    this.RaiseDataMemberChanging("BaseImposto");
                    _BaseImposto = value;
                    this.RaiseDataMemberChanged("BaseImposto");
                }
            }
        }

        #endregion "end of BaseImposto declaration"

        #region BaseImpostoUltNota

        /// <summary>
        /// Nullable counterpart of BaseImposto. The data contract does not require it, and the
        /// metadata string allows null.
        /// </summary>
        [DataMember(Name = "BaseImpostoUltNota", IsRequired = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.BASE_IMPOSTO_ULT_NOTA")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Base Imposto Ult Nota", Description = "", GroupName = "", Order = (3))]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.BASE_IMPOSTO_ULT_NOTA]")] 
        public System.Nullable<decimal> BaseImpostoUltNota
        {
            get
            {
                return _BaseImpostoUltNota;
            }
            set
            {
                // The lifted != on decimal? treats null and null as equal but null and 0 as
                // different. Clearing a stored 0 to null therefore runs validation and raises both
                // notices.
                if (_BaseImpostoUltNota != value)
                {
                    this.ValidateProperty("BaseImpostoUltNota", value);
                    this.RaiseDataMemberChanging("BaseImpostoUltNota");
                    _BaseImpostoUltNota = value;
                    this.RaiseDataMemberChanged("BaseImpostoUltNota");
                }
            }
        }

        #endregion "end of BaseImpostoUltNota declaration"

        #region CodTabelaFilha

        /// <summary>
        /// A required one-character code, limited by the string-length attribute of 1.
        /// Precision[1:0] in the metadata string repeats that limit.
        /// </summary>
        [DataMember(Name = "CodTabelaFilha", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.COD_TABELA_FILHA")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Cod Tabela Filha", Description = "", GroupName = "", Order = (3))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][BeltaroStringLength(1)][FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.COD_TABELA_FILHA]")] 
        public string CodTabelaFilha
        {
            get
            {
                return _CodTabelaFilha;
            }
            set
            {
                // String != compares text by value and case-sensitively, so another string
                // instance with the same characters is treated as unchanged. "a" replacing "A"
                // counts as a change.
                if (_CodTabelaFilha != value)
                {
                    this.ValidateProperty("CodTabelaFilha", value);
                    this.RaiseDataMemberChanging("CodTabelaFilha");
                    _CodTabelaFilha = value;
                    this.RaiseDataMemberChanged("CodTabelaFilha");
                }
            }
        }

        #endregion "end of CodTabelaFilha declaration"

        #region CorItem

        /// <summary>
        /// A required code limited to 10 characters by its string-length attribute.
        /// </summary>
        [DataMember(Name = "CorItem", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.COR_ITEM")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Cor Item", Description = "", GroupName = "", Order = (4))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][BeltaroStringLength(10)][FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.COR_ITEM]")] 
        public string CorItem
        {
            get
            {
                return _CorItem;
            }
            set
            {
                // Same value-based string comparison as the other text fields. Setting null over
                // null is a no-op, and setting "" over null is a change that reaches validation.
                if (_CorItem != value)
                {
                    this.ValidateProperty("CorItem", value);
                    this.RaiseDataMemberChanging("CorItem");
                    _CorItem = value;
                    this.RaiseDataMemberChanged("CorItem");
                }
            }
        }

        #endregion "end of CorItem declaration"

        #region DataFechamento

        /// <summary>
        /// An optional date displayed with the short date format "d". Because it is nullable, the
        /// data contract does not require it.
        /// </summary>
        [DataMember(Name = "DataFechamento", IsRequired = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.DATA_FECHAMENTO")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Data Fechamento", Description = "", GroupName = "", Order = (5))]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.DATA_FECHAMENTO]")] 
        public System.Nullable<System.DateTime> DataFechamento
        {
            get
            {
                return _DataFechamento;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A local and a UTC value
                // with the same ticks count as unchanged, so the Kind of the stored value is kept.
                if (_DataFechamento != value)
                {
                    this.ValidateProperty("DataFechamento", value);
                    this.RaiseDataMemberChanging("DataFechamento");
                    _DataFechamento = value;
                    this.RaiseDataMemberChanged("DataFechamento");
                }
            }
        }

        #endregion "end of DataFechamento declaration"

        #region DataParaTransferencia

        /// <summary>
        /// An optional date with the same nullable comparison and notice order as DataFechamento.
        /// It is displayed with the short date format.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", IsRequired = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.DATA_PARA_TRANSFERENCIA")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Data Para Transferencia", Description = "", GroupName = "", Order = (6))]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.DATA_PARA_TRANSFERENCIA]")] 
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        #endregion "end of DataParaTransferencia declaration"

        #region DataReprocessado

        /// <summary>
        /// Another optional short-format date. Assigning null over a set date is a real change and
        /// runs validation with a null value.
        /// </summary>
        [DataMember(Name = "DataReprocessado", IsRequired = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.DATA_REPROCESSADO")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Data Reprocessado", Description = "", GroupName = "", Order = (7))]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.DATA_REPROCESSADO]")] 
        public System.Nullable<System.DateTime> DataReprocessado
        {
            get
            {
                return _DataReprocessado;
            }
            set
            {
                if (_DataReprocessado != value)
                {
                    this.ValidateProperty("DataReprocessado", value);
                    this.RaiseDataMemberChanging("DataReprocessado");
                    _DataReprocessado = value;
                    this.RaiseDataMemberChanged("DataReprocessado");
                }
            }
        }

        #endregion "end of DataReprocessado declaration"

        #region Filial

        /// <summary>
        /// A required branch code limited to 25 characters. It is one of the four text columns the
        /// metadata map stores next to the tax identifier.
        /// </summary>
        [DataMember(Name = "Filial", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.FILIAL")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Filial", Description = "", GroupName = "", Order = (8))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][BeltaroStringLength(25)][FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.FILIAL]")] 
        public string Filial
        {
            get
            {
                return _Filial;
            }
            set
            {
                // The unchanged check comes first, so reassigning the current branch code skips
                // validation entirely. An existing invalid value is not rechecked by writing it
                // again.
                if (_Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        #endregion "end of Filial declaration"

        #region Id

        /// <summary>
        /// The only property marked with [Key] and the only map flagged IsKey in
        /// CreateMetaDataMaps. Its metadata string reports automatic sequencing. OnAfterAdd,
        /// however, writes a random value through this setter.
        /// </summary>
        [DataMember(Name = "Id", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.ID")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Id", Description = "", GroupName = "", Order = (9))]
        [Key()]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.ID]")] 
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Because every Id change goes through validation and both notices, the random
                // assignment in OnAfterAdd is visible to any listener watching Id.
                if (_Id != value)
                {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    _Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        #endregion "end of Id declaration"

        #region IdImposto

        /// <summary>
        /// A byte, so values run only from 0 to 255. Its metadata string gives a precision of three
        /// digits, which matches that range.
        /// </summary>
        [DataMember(Name = "IdImposto", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.ID_IMPOSTO")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Id Imposto", Description = "", GroupName = "", Order = (10))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.ID_IMPOSTO]")] 
        public byte IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                // An out-of-range number such as 300 cannot reach this check: it fails when cast
                // to byte, before the setter runs.
                if (_IdImposto != value)
                {
                    this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }

        #endregion "end of IdImposto declaration"

        #region Item

        /// <summary>
        /// A required item code limited to 12 characters. Its metadata string shows the same 12 as
        /// precision.
        /// </summary>
        [DataMember(Name = "Item", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.ITEM")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Item", Description = "", GroupName = "", Order = (11))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][BeltaroStringLength(12)][FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.ITEM]")] 
        public string Item
        {
            get
            {
                return _Item;
            }
            set
            {
                if (_Item != value)
                {
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    _Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }

        #endregion "end of Item declaration"

        #region MediaBaseImposto

        /// <summary>
        /// A required decimal at 14:2 precision. The class only stores it; nothing here computes it
        /// from the other fields.
        /// </summary>
        [DataMember(Name = "MediaBaseImposto", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.MEDIA_BASE_IMPOSTO")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Media Base Imposto", Description = "", GroupName = "", Order = (12))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.MEDIA_BASE_IMPOSTO]")] 
        public decimal MediaBaseImposto
        {
            get
            {
                return _MediaBaseImposto;
            }
            set
            {
                if (_MediaBaseImposto != value)
                {
                    this.ValidateProperty("MediaBaseImposto", value);
                    this.RaiseDataMemberChanging("MediaBaseImposto");
                    _MediaBaseImposto = value;
                    this.RaiseDataMemberChanged("MediaBaseImposto");
                }
            }
        }

        #endregion "end of MediaBaseImposto declaration"

        #region QtdeTotal

        /// <summary>
        /// A required integer quantity. The int type bounds it to the Int32 range, and nothing in
        /// this class checks its sign.
        /// </summary>
        [DataMember(Name = "QtdeTotal", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.QTDE_TOTAL")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Qtde Total", Description = "", GroupName = "", Order = (13))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.QTDE_TOTAL]")] 
        public int QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }
            set
            {
                if (_QtdeTotal != value)
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        #endregion "end of QtdeTotal declaration"

        #region Tamanho

        /// <summary>
        /// A required size code limited to 8 characters. It is validated and notified like the
        /// other text columns.
        /// </summary>
        [DataMember(Name = "Tamanho", IsRequired = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.TAMANHO")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Tamanho", Description = "", GroupName = "", Order = (14))]
		[RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")][BeltaroStringLength(8)][FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.TAMANHO]")] 
        public string Tamanho
        {
            get
            {
                return _Tamanho;
            }
            set
            {
                if (_Tamanho != value)
                {
                    this.ValidateProperty("Tamanho", value);
                    this.RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        #endregion "end of Tamanho declaration"

        #region ValorUnIcmsSubstituto

        /// <summary>
        /// An optional unit value at 14:2 precision. Null and zero are distinct states under the
        /// nullable comparison in the setter.
        /// </summary>
        [DataMember(Name = "ValorUnIcmsSubstituto", IsRequired = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Valor Un Icms Substituto", Description = "", GroupName = "", Order = (16))]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO]")] 
        public System.Nullable<decimal> ValorUnIcmsSubstituto
        {
            get
            {
                return _ValorUnIcmsSubstituto;
            }
            set
            {
                // Same lifted decimal? comparison as BaseImpostoUltNota. 1.50m over 1.5m is
                // unchanged, and null over 0m is a change.
                if (_ValorUnIcmsSubstituto != value)
                {
                    this.ValidateProperty("ValorUnIcmsSubstituto", value);
                    this.RaiseDataMemberChanging("ValorUnIcmsSubstituto");
                    _ValorUnIcmsSubstituto = value;
                    this.RaiseDataMemberChanged("ValorUnIcmsSubstituto");
                }
            }
        }

        #endregion "end of ValorUnIcmsSubstituto declaration"

        #region ValorUnIcmsSubstitutoUltNota

        /// <summary>
        /// Optional unit value stored next to ValorUnIcmsSubstituto, using the same nullable
        /// handling and display format.
        /// </summary>
        [DataMember(Name = "ValorUnIcmsSubstitutoUltNota", IsRequired = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA")][XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = true,Name = "Valor Un Icms Substituto Ult Nota", Description = "", GroupName = "", Order = (17))]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA]")] 
        public System.Nullable<decimal> ValorUnIcmsSubstitutoUltNota
        {
            get
            {
                return _ValorUnIcmsSubstitutoUltNota;
            }
            set
            {
                // Validation receives the boxed nullable value. A null assignment therefore
                // reaches ValidateProperty as null, not as zero.
                if (_ValorUnIcmsSubstitutoUltNota != value)
                {
                    this.ValidateProperty("ValorUnIcmsSubstitutoUltNota", value);
                    this.RaiseDataMemberChanging("ValorUnIcmsSubstitutoUltNota");
                    _ValorUnIcmsSubstitutoUltNota = value;
                    this.RaiseDataMemberChanged("ValorUnIcmsSubstitutoUltNota");
                }
            }
        }

        #endregion "end of ValorUnIcmsSubstitutoUltNota declaration"

        #region TemporaryId

        /// <summary>
        /// This is a Temporary Key used when the entity doesn't have a Primary Key
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)][Display(AutoGenerateField = false, Name = "Id (Tmp)", Description = "Temporary Key", GroupName = "", Order = (9))]
        public int TemporaryId
        {
            get
            {
                // Whenever the extension check reports the field empty, it is refilled from _Id.
                // Once it holds a value the check accepts, later changes to Id no longer flow
                // through. On the wire it travels as EntityKeyLocalRelation, not under the
                // property name.
                if (_TemporaryId.IsNullOrEmpty())
                {
                    _TemporaryId = _Id;
                }
                return _TemporaryId;
            }
            set
            {
                // Unlike the mapped properties, this setter skips validation and raises no
                // notices. Bindings watching TemporaryId are not told when it changes.
                if (_TemporaryId != value)
                {
                    _TemporaryId = value;
                }
            }
        }

        #endregion "end of TemporaryId declaration"
        #endregion Bindeable Properties

        #region MetaData Internal Operations

        /// <summary>
        /// Creates the DB Meta Data Map created in EDMX
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;

            // Starts from the base class's list, so entries the base contributes are kept and this
            // type's entry is appended to or merged into them.
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();

            // Looks for an existing entry by qualified entity-set name. FirstOrDefault yields null
            // when none matches, and if several match only the first is used.
            metaData = (from e in metaDataList
                 where e.QualifiedEntitySetName == "POS9531.CONTROLE_SALDO_ST" select e).FirstOrDefault();

            // Creates the entry only when none was found. A second metadata entry for the same set
            // is never added by this method.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData(); 
                // A newly created entry has CheckExistence set to false. An entry found in the
                // base list keeps whatever setting it already had.
                metaData.CheckExistence = false; 
                metaData.EdmEntityType = typeof(Beltaro.POS9531.EDM.CONTROLE_SALDO_ST); 
                metaData.QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST"; 
                metaDataList.Add(metaData); 
            }

            // Source is the entity property name and Target the column name. Id is the only map
            // flagged as a key, and the only one that sets TargetKeyName, to an empty string.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            // The remaining maps are plain columns with IsKey and IsFK both false. They all point
            // at the same entity set and relation name as the key map.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorItem", Target = "COR_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdImposto", Target = "ID_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "BaseImposto", Target = "BASE_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AjusteManual", Target = "AJUSTE_MANUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataFechamento", Target = "DATA_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodTabelaFilha", Target = "COD_TABELA_FILHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataReprocessado", Target = "DATA_REPROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MediaBaseImposto", Target = "MEDIA_BASE_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "BaseImpostoUltNota", Target = "BASE_IMPOSTO_ULT_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorUnIcmsSubstituto", Target = "VALOR_UN_ICMS_SUBSTITUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            // This completes one map for each of the 17 mapped properties. TemporaryId and the
            // StateRule properties have no column. The lookup above does not stop these maps from
            // being added again to an entry that already contains them.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorUnIcmsSubstitutoUltNota", Target = "VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST", RelationPropertyName = "CONTROLE_SALDO_ST" });

            // Returns the same list object built from the base result, with this entity's maps
            // added.
            return metaDataList;
        }

        #endregion MetaData Internal Operations

        #region ETL
#pragma warning disable 1591

		/// <summary>
		/// Assigns through the Id property rather than the field, so validation and both Id change
		/// notices run with the random value. The method does not check the result against existing
		/// keys.
		/// </summary>
		public void OnAfterAdd()
        {
            // The first four bytes of a fresh Guid are read as an Int32 and made non-negative, so
            // the key is random rather than sequential. For example, bytes 01 00 00 80 read
            // little-endian give -2147483647, and masking off the sign bit turns that into 1.
            // Any Id set before this call is overwritten.
            Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
         }

        /// <summary>
        /// Has an empty body, so a delete leaves every field and notice on the entity as it was.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion
#pragma warning restore 1591
        #region Control Flags & Business Control

        /// <summary>
        /// Controle de fluxo de logica para criar verbos
        /// </summary>
        [XmlIgnore()][IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Returns null on every call, so any caller that reads BusinessControl must handle
                // a null value.
                return null;
            }
        }

        /// <summary>
        /// Rule attribute to AjusteManual
        /// </summary> 
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AjusteManualStateRule
        {
            get
            {
                return _AjusteManualStateRule;
            }
            set
            {
                // Compares with != before storing, so assigning the rule that is already held
                // raises no notice.
                if (_AjusteManualStateRule != value)
                {
                    _AjusteManualStateRule = value;
                    // State rules use the plain property-changed notice, not the
                    // validate/changing/changed sequence of the mapped fields, and skip
                    // validation.
                    this.RaisePropertyChanged("AjusteManualStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to BaseImposto
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule BaseImpostoStateRule
        {
            get
            {
                return _BaseImpostoStateRule;
            }
            set
            {
                // Same guard as the other rule setters: only a different rule value is stored and
                // announced.
                if (_BaseImpostoStateRule != value)
                {
                    _BaseImpostoStateRule = value;
                    this.RaisePropertyChanged("BaseImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to BaseImpostoUltNota
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule BaseImpostoUltNotaStateRule
        {
            get
            {
                return _BaseImpostoUltNotaStateRule;
            }
            set
            {
                // Excluded from both XML and data-contract serialization, so this rule is lost
                // whenever the entity is serialized.
                if (_BaseImpostoUltNotaStateRule != value)
                {
                    _BaseImpostoUltNotaStateRule = value;
                    this.RaisePropertyChanged("BaseImpostoUltNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to CodTabelaFilha
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule CodTabelaFilhaStateRule
        {
            get
            {
                return _CodTabelaFilhaStateRule;
            }
            set
            {
                // Changing this rule leaves CodTabelaFilha and its validation untouched. Only the
                // name "CodTabelaFilhaStateRule" is announced.
                if (_CodTabelaFilhaStateRule != value)
                {
                    _CodTabelaFilhaStateRule = value;
                    this.RaisePropertyChanged("CodTabelaFilhaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to CorItem
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule CorItemStateRule
        {
            get
            {
                return _CorItemStateRule;
            }
            set
            {
                // Announces under the rule's own property name, so bindings must watch
                // CorItemStateRule, not CorItem.
                if (_CorItemStateRule != value)
                {
                    _CorItemStateRule = value;
                    this.RaisePropertyChanged("CorItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to DataFechamento
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule DataFechamentoStateRule
        {
            get
            {
                return _DataFechamentoStateRule;
            }
            set
            {
                // Setting null over a stored rule counts as a change and raises the notice.
                if (_DataFechamentoStateRule != value)
                {
                    _DataFechamentoStateRule = value;
                    this.RaisePropertyChanged("DataFechamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to DataParaTransferencia
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Follows the same store-then-notify order as the other rule setters, so handlers
                // read the new rule.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to DataReprocessado
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule DataReprocessadoStateRule
        {
            get
            {
                return _DataReprocessadoStateRule;
            }
            set
            {
                // Not mapped in CreateMetaDataMaps, so this rule never reaches the database.
                if (_DataReprocessadoStateRule != value)
                {
                    _DataReprocessadoStateRule = value;
                    this.RaisePropertyChanged("DataReprocessadoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to Filial
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                // Keeps no link to the Filial value. The caller decides the rule independently of
                // the branch code.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to Id
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule IdStateRule
        {
            get
            {
                return _IdStateRule;
            }
            set
            {
                // The rule for Id is a separate field. The random assignment in OnAfterAdd does
                // not change it.
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to IdImposto
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule IdImpostoStateRule
        {
            get
            {
                return _IdImpostoStateRule;
            }
            set
            {
                // Only a different rule value is stored, and then the notice fires once.
                if (_IdImpostoStateRule != value)
                {
                    _IdImpostoStateRule = value;
                    this.RaisePropertyChanged("IdImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to Item
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule ItemStateRule
        {
            get
            {
                return _ItemStateRule;
            }
            set
            {
                // Serialization skips this rule just like the others, so a deserialized copy has
                // it null.
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to MediaBaseImposto
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule MediaBaseImpostoStateRule
        {
            get
            {
                return _MediaBaseImpostoStateRule;
            }
            set
            {
                // Display state for MediaBaseImposto is held here and has no effect on the stored
                // decimal.
                if (_MediaBaseImpostoStateRule != value)
                {
                    _MediaBaseImpostoStateRule = value;
                    this.RaisePropertyChanged("MediaBaseImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to QtdeTotal
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return _QtdeTotalStateRule;
            }
            set
            {
                // Same guard and notice pattern. The quantity value itself is untouched.
                if (_QtdeTotalStateRule != value)
                {
                    _QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to Tamanho
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                // Store comes before notify, so a handler reading TamanhoStateRule sees the new
                // rule.
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    this.RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to ValorUnIcmsSubstituto
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule ValorUnIcmsSubstitutoStateRule
        {
            get
            {
                return _ValorUnIcmsSubstitutoStateRule;
            }
            set
            {
                // Not persisted or serialized. A reload leaves it null until code sets it again.
                if (_ValorUnIcmsSubstitutoStateRule != value)
                {
                    _ValorUnIcmsSubstitutoStateRule = value;
                    this.RaisePropertyChanged("ValorUnIcmsSubstitutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule attribute to ValorUnIcmsSubstitutoUltNota
        /// </summary> 
        [XmlIgnore()][IgnoreDataMember()]
        public VisualStateRule ValorUnIcmsSubstitutoUltNotaStateRule
        {
            get
            {
                return _ValorUnIcmsSubstitutoUltNotaStateRule;
            }
            set
            {
                // Only the rule's own name is raised. Bindings on ValorUnIcmsSubstitutoUltNota
                // itself are not notified.
                if (_ValorUnIcmsSubstitutoUltNotaStateRule != value)
                {
                    _ValorUnIcmsSubstitutoUltNotaStateRule = value;
                    this.RaisePropertyChanged("ValorUnIcmsSubstitutoUltNotaStateRule");
                }
            }
        }
        #endregion Control Flags & Business Control

        #region Constructors

        /// <summary>
        /// Does no initialisation beyond the base constructor. Every field keeps its language
        /// default, so required strings stay null and Id stays 0 until a loader, a setter or
        /// OnAfterAdd fills them.
        /// </summary>
        public ControleSaldoSt()
            : base()
        {
        }
        #endregion Constructors
    }
    #endregion "ControleSaldoSt Class"
}
