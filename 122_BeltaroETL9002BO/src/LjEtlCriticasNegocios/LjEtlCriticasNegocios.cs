/*
 * Defines one row of the critique table as an entity object that carries 22 column values, and
 * turns on‑screen edits into validated, change‑notified assignments. Each data property's setter
 * follows the same sequence: equality guard, validation, a changing notice, the store, then a
 * changed notice. CreateMetaDataMaps pairs each of those 22 properties with its column name so the
 * data layer can move values between this object and the mapped entity set. OnAfterAdd gives a new
 * row its primary key, and TemporaryGuidEtlCritica copies that key on first read. A parallel set
 * of state‑rule properties holds per‑field display state, which is kept out of serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    /// <summary>
    /// The class is binary‑serializable and a data contract with IsReference false, so
    /// DataContractSerializer writes shared instances as separate copies and keeps no object
    /// identity. The class‑level metadata names GuidEtlCritica as the primary key, the temporary
    /// key and the single entity key. Those names must match the key property, the key map entry in
    /// CreateMetaDataMaps and OnAfterAdd's assignment. If the key is ever renamed, change all of
    /// these places together.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjEtlCriticasNegocios")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA", EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[" + "LjEtlCriticasNegocios];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[GuidEtlCritica];ReadOnly[false];Entities[LJ_ETL_CRITICAS_NEGOCIOS:GuidEtlCritica];SubQueryInfo[];EdmEntityName[LJ_ETL_CRITICAS_NEGOCIOS];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjEtlCriticasNegocios : Data.Entity
    {
        /// <summary>
        /// Backing fields for the 22 persisted columns. Nullable value types mark columns whose
        /// metadata says IsNull[true]. The plain bool, short and Guid fields belong to the non‑null
        /// columns, and they start at false, 0 and Guid.Empty on a new instance until something
        /// assigns them.
        /// </summary>
        private System.Nullable<decimal> _CfNumero;
        
        private string _CodigoFilial;
        
        private bool _CorrigidoErp;
        
        private bool _CorrigidoLoja;
        
        private System.Nullable<System.DateTime> _Data;
        
        private System.Nullable<System.DateTime> _DataHoraCritica;
        
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        private string _Filial;
        
        /// <summary>
        /// Holds the row's primary key. It is assigned by OnAfterAdd for new rows, and it is the
        /// value TemporaryGuidEtlCritica copies when its own field fails its emptiness check.
        /// </summary>
        private System.Guid _GuidEtlCritica;
        
        private System.Nullable<System.Guid> _GuidVendaSat;
        
        private System.Nullable<int> _IdDocumentoEcf;
        
        private short _IdEtlTipo;
        
        private System.Nullable<int> _Idprocesso;
        
        private System.Nullable<int> _Idsubprocesso;
        
        private string _LancamentoCaixa;
        
        private string _MotivoCritica;
        
        private string _NfNumero;
        
        private System.Nullable<int> _Pedido;
        
        private string _RomaneioProduto;
        
        private string _SerieNf;
        
        private string _Terminal;
        
        private string _TipoRomaneio;
        
        /// <summary>
        /// This field is written only by the TemporaryGuidEtlCritica accessors. The getter fills it
        /// lazily from _GuidEtlCritica, so it can hold an older key than _GuidEtlCritica if the key
        /// changes after the first read.
        /// </summary>
        private System.Guid _TemporaryGuidEtlCritica;
        
        /// <summary>
        /// One display‑state slot per persisted column, using the same names with a StateRule
        /// suffix. These fields are never read by validation, by the metadata maps or by the
        /// data‑member notifications. Only their own properties below touch them.
        /// </summary>
        private VisualStateRule _CfNumeroStateRule;
        
        private VisualStateRule _CodigoFilialStateRule;
        
        private VisualStateRule _CorrigidoErpStateRule;
        
        private VisualStateRule _CorrigidoLojaStateRule;
        
        private VisualStateRule _DataStateRule;
        
        private VisualStateRule _DataHoraCriticaStateRule;
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        private VisualStateRule _FilialStateRule;
        
        private VisualStateRule _GuidEtlCriticaStateRule;
        
        private VisualStateRule _GuidVendaSatStateRule;
        
        private VisualStateRule _IdDocumentoEcfStateRule;
        
        private VisualStateRule _IdEtlTipoStateRule;
        
        private VisualStateRule _IdprocessoStateRule;
        
        private VisualStateRule _IdsubprocessoStateRule;
        
        private VisualStateRule _LancamentoCaixaStateRule;
        
        private VisualStateRule _MotivoCriticaStateRule;
        
        private VisualStateRule _NfNumeroStateRule;
        
        private VisualStateRule _PedidoStateRule;
        
        private VisualStateRule _RomaneioProdutoStateRule;
        
        private VisualStateRule _SerieNfStateRule;
        
        private VisualStateRule _TerminalStateRule;
        
        private VisualStateRule _TipoRomaneioStateRule;
        
        /// <summary>
        /// The decimal column is marked nullable in the metadata with format N0, the standard .NET
        /// grouped whole‑number format. For example, 1234.56 would show as 1,235 under an en‑US
        /// culture. RoundtripOriginal tells WCF RIA Services to send the original value back with
        /// updates, and the other persisted properties carry the same attribute.
        /// </summary>
        [FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Domai" +
            "nName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[]" +
            ";Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.CF_NUMERO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Cf Numero", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="CfNumero")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.CF_NUMERO")]
        public System.Nullable<decimal> CfNumero
        {
            get
            {
                return this._CfNumero;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: null against null counts as equal, so
                // nothing runs. Null against 0 counts as different, so clearing a value of 0 still
                // validates and raises both notices. Repeating the current value is always a
                // silent no‑op.
                if (this._CfNumero != value)
                {
                    // The order is fixed: validate, announce changing, store, announce changed.
                    // The field is written only after ValidateProperty and RaiseDataMemberChanging
                    // have returned. An exception from either one therefore leaves the old value
                    // in place, and no changed notice is raised.
                    this.ValidateProperty("CfNumero", value);
                    this.RaiseDataMemberChanging("CfNumero");
                    this._CfNumero = value;
                    // The changed notice is raised after the store, so a handler that reads
                    // CfNumero already sees the new value. Handlers for the changing notice,
                    // raised two lines earlier, still see the old one.
                    this.RaiseDataMemberChanged("CfNumero");
                }
            }
        }
        
        /// <summary>
        /// This is one of the five columns with IsNull[false]. Each of those five also carries the
        /// required‑field attribute and DataMember IsRequired. With IsRequired,
        /// DataContractSerializer rejects a payload that omits the member. The length limit of 6
        /// matches Precision[6:0] in the metadata string, so keep the two in step if the column is
        /// resized.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.CODIGO_FILIAL]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="CodigoFilial")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // String inequality compares content with an ordinal comparison. "01" against "01"
                // is a no‑op, while null against an empty string counts as a change and runs
                // validation plus both notices.
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// This is a non‑nullable flag, so a fresh instance already holds false. Because of the
        /// equality guard, assigning false to a new entity raises nothing and does not run
        /// validation. Only a true value or a later flip goes through the full setter path.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mas" +
            "k[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_ERP]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Corrigido Erp", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="CorrigidoErp")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_ERP")]
        public bool CorrigidoErp
        {
            get
            {
                return this._CorrigidoErp;
            }
            set
            {
                // There is no null state for bool, so the only transitions that get past this
                // guard are false→true and true→false.
                if (this._CorrigidoErp != value)
                {
                    this.ValidateProperty("CorrigidoErp", value);
                    this.RaiseDataMemberChanging("CorrigidoErp");
                    this._CorrigidoErp = value;
                    this.RaiseDataMemberChanged("CorrigidoErp");
                }
            }
        }
        
        /// <summary>
        /// This flag is paired with CorrigidoErp and has identical behaviour. It starts false, is
        /// required, and is mapped to its own column in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mas" +
            "k[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_LOJA]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Corrigido Loja", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="CorrigidoLoja")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_LOJA")]
        public bool CorrigidoLoja
        {
            get
            {
                return this._CorrigidoLoja;
            }
            set
            {
                if (this._CorrigidoLoja != value)
                {
                    this.ValidateProperty("CorrigidoLoja", value);
                    this.RaiseDataMemberChanging("CorrigidoLoja");
                    this._CorrigidoLoja = value;
                    this.RaiseDataMemberChanged("CorrigidoLoja");
                }
            }
        }
        
        /// <summary>
        /// The metadata gives format d, the .NET short‑date pattern. If that pattern is applied,
        /// any time‑of‑day stored here is hidden on display but is still kept and round‑tripped.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedFie" +
            "ld[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.DATA]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Data", Description="", Order=5, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="Data")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.DATA")]
        public System.Nullable<System.DateTime> Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if (this._Data != value)
                {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
        
        /// <summary>
        /// This uses the same short‑date format d as Data, so a timestamp such as 14:30 on a given
        /// day would display only the date part while the full DateTime stays in the field.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedFie" +
            "ld[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.DATA_HORA_CR" +
            "ITICA]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Data Hora Critica", Description="", Order=6, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="DataHoraCritica")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.DATA_HORA_CRITICA")]
        public System.Nullable<System.DateTime> DataHoraCritica
        {
            get
            {
                return this._DataHoraCritica;
            }
            set
            {
                // Nullable<DateTime> inequality compares ticks, not kind. Two values at the same
                // instant written with different DateTimeKind compare equal here, so the guard
                // treats them as no change.
                if (this._DataHoraCritica != value)
                {
                    this.ValidateProperty("DataHoraCritica", value);
                    this.RaiseDataMemberChanging("DataHoraCritica");
                    this._DataHoraCritica = value;
                    this.RaiseDataMemberChanged("DataHoraCritica");
                }
            }
        }
        
        /// <summary>
        /// A nullable date with the same display format and setter pattern as Data. It is mapped to
        /// its own column near the end of CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedFie" +
            "ld[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.DATA_PARA_TR" +
            "ANSFERENCIA]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Data Para Transferencia", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// The length limit of 25 agrees with Precision[25:0]. Unlike CodigoFilial this column is
        /// nullable and carries no required attribute, so null passes the setter's guard as an
        /// ordinary value.
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.FILIAL]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Filial", Description="", Order=8, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [DataMember(EmitDefaultValue=true, Name="Filial")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.FILIAL")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key. It is flagged with the DataAnnotations Key attribute,
        /// IsAutomaticSequency[true] and the required attribute, and it is the only map entry with
        /// IsKey true. AutoGenerateField false keeps it out of UI generators that honour Display.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Guid Etl Critica", Description="", Order=9, AutoGenerateField=false, GroupName="")]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="GuidEtlCritica")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.GUID_ETL_CRITICA")]
        public System.Guid GuidEtlCritica
        {
            get
            {
                return this._GuidEtlCritica;
            }
            set
            {
                // Guid comparison is by value. Reassigning the same Guid does nothing. Any other
                // Guid, including the one from OnAfterAdd, runs validation and raises both notices
                // like any other column.
                if (_GuidEtlCritica != value)
                {
                    this.ValidateProperty("GuidEtlCritica", value);
                    this.RaiseDataMemberChanging("GuidEtlCritica");
                    _GuidEtlCritica = value;
                    this.RaiseDataMemberChanged("GuidEtlCritica");
                }
            }
        }
        
        /// <summary>
        /// A nullable Guid column. Like the key, it is hidden from auto‑generated fields by
        /// AutoGenerateField false but is still serialized and mapped.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.GUID_VENDA_SAT]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Guid Venda Sat", Description="", Order=10, AutoGenerateField=false, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="GuidVendaSat")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.GUID_VENDA_SAT")]
        public System.Nullable<System.Guid> GuidVendaSat
        {
            get
            {
                return this._GuidVendaSat;
            }
            set
            {
                // Lifted Guid comparison: null against Guid.Empty counts as a change, while null
                // against null does not. Clearing a set value therefore always validates and
                // notifies.
                if (this._GuidVendaSat != value)
                {
                    this.ValidateProperty("GuidVendaSat", value);
                    this.RaiseDataMemberChanging("GuidVendaSat");
                    this._GuidVendaSat = value;
                    this.RaiseDataMemberChanged("GuidVendaSat");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with a numeric text box hint and the standard setter path. Its column
        /// name in FilterDataKey, in the publication EdmKey and in the CreateMetaDataMaps Target
        /// must be kept identical.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.ID_DOCUMENTO_E" +
            "CF]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Id Documento Ecf", Description="", Order=11, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="IdDocumentoEcf")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.ID_DOCUMENTO_ECF")]
        public System.Nullable<int> IdDocumentoEcf
        {
            get
            {
                return this._IdDocumentoEcf;
            }
            set
            {
                if (this._IdDocumentoEcf != value)
                {
                    this.ValidateProperty("IdDocumentoEcf", value);
                    this.RaiseDataMemberChanging("IdDocumentoEcf");
                    this._IdDocumentoEcf = value;
                    this.RaiseDataMemberChanged("IdDocumentoEcf");
                }
            }
        }
        
        /// <summary>
        /// This is a required short, so a new instance holds 0 until assigned. Setting 0 on a fresh
        /// entity is swallowed by the equality guard, and values outside −32768..32767 cannot reach
        /// the setter because the short type rejects them at compile time or at conversion.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.ID_ETL_TIPO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Id Etl Tipo", Description="", Order=12, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdEtlTipo")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.ID_ETL_TIPO")]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                if (this._IdEtlTipo != value)
                {
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        
        /// <summary>
        /// A nullable int. Its map entry appears between NfNumero and IdEtlTipo in
        /// CreateMetaDataMaps. The order of map entries does not follow the property order here.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.IDPROCESSO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Idprocesso", Description="", Order=13, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="Idprocesso")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.IDPROCESSO")]
        public System.Nullable<int> Idprocesso
        {
            get
            {
                return this._Idprocesso;
            }
            set
            {
                if (this._Idprocesso != value)
                {
                    this.ValidateProperty("Idprocesso", value);
                    this.RaiseDataMemberChanging("Idprocesso");
                    this._Idprocesso = value;
                    this.RaiseDataMemberChanged("Idprocesso");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with the same pattern as Idprocesso and its own map entry.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.IDSUBPROCESSO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Idsubprocesso", Description="", Order=14, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="Idsubprocesso")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.IDSUBPROCESSO")]
        public System.Nullable<int> Idsubprocesso
        {
            get
            {
                return this._Idsubprocesso;
            }
            set
            {
                if (this._Idsubprocesso != value)
                {
                    this.ValidateProperty("Idsubprocesso", value);
                    this.RaiseDataMemberChanging("Idsubprocesso");
                    this._Idsubprocesso = value;
                    this.RaiseDataMemberChanged("Idsubprocesso");
                }
            }
        }
        
        /// <summary>
        /// The length limit of 7 matches Precision[7:0]. Its Display Order values collide with
        /// those of Idprocesso and Idsubprocesso, so tools that sort by Order get no stable
        /// position among them.
        /// </summary>
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.LANCAMENTO_CAIXA]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Lancamento Caixa", Description="", Order=13, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(7)]
        [DataMember(EmitDefaultValue=true, Name="LancamentoCaixa")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.LANCAMENTO_CAIXA")]
        public string LancamentoCaixa
        {
            get
            {
                return this._LancamentoCaixa;
            }
            set
            {
                if (this._LancamentoCaixa != value)
                {
                    this.ValidateProperty("LancamentoCaixa", value);
                    this.RaiseDataMemberChanging("LancamentoCaixa");
                    this._LancamentoCaixa = value;
                    this.RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other string columns this one has no length attribute and Precision[0:0], and
        /// its control hint is EditBox. Nothing in this class limits its length.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.MOTIVO_CRITICA]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Motivo Critica", Description="", Order=14, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="MotivoCritica")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.MOTIVO_CRITICA")]
        public string MotivoCritica
        {
            get
            {
                return this._MotivoCritica;
            }
            set
            {
                if (this._MotivoCritica != value)
                {
                    this.ValidateProperty("MotivoCritica", value);
                    this.RaiseDataMemberChanging("MotivoCritica");
                    this._MotivoCritica = value;
                    this.RaiseDataMemberChanged("MotivoCritica");
                }
            }
        }
        
        /// <summary>
        /// The column is numeric in name but stored as a string limited to 15 characters, matching
        /// Precision[15:0]. Leading zeros such as "000123" are kept, and ordering follows string
        /// rules rather than numeric ones.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.NF_NUMERO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Nf Numero", Description="", Order=15, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(15)]
        [DataMember(EmitDefaultValue=true, Name="NfNumero")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.NF_NUMERO")]
        public string NfNumero
        {
            get
            {
                return this._NfNumero;
            }
            set
            {
                if (this._NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }
        
        /// <summary>
        /// A nullable int that shares Display Order 18 with Terminal, so generated layouts may
        /// place either one first.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField" +
            "[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.PEDIDO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Pedido", Description="", Order=18, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="Pedido")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.PEDIDO")]
        public System.Nullable<int> Pedido
        {
            get
            {
                return this._Pedido;
            }
            set
            {
                if (this._Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }
        
        /// <summary>
        /// A string column limited to 15 characters, matching Precision[15:0], with the same guard
        /// and notification path as the other strings.
        /// </summary>
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.ROMANEIO_PRODUTO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Romaneio Produto", Description="", Order=16, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(15)]
        [DataMember(EmitDefaultValue=true, Name="RomaneioProduto")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.ROMANEIO_PRODUTO")]
        public string RomaneioProduto
        {
            get
            {
                return this._RomaneioProduto;
            }
            set
            {
                if (this._RomaneioProduto != value)
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        
        /// <summary>
        /// A string column limited to 6 characters, matching Precision[6:0]. It is nullable and not
        /// required.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.SERIE_NF]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Serie Nf", Description="", Order=17, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [DataMember(EmitDefaultValue=true, Name="SerieNf")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.SERIE_NF")]
        public string SerieNf
        {
            get
            {
                return this._SerieNf;
            }
            set
            {
                if (this._SerieNf != value)
                {
                    this.ValidateProperty("SerieNf", value);
                    this.RaiseDataMemberChanging("SerieNf");
                    this._SerieNf = value;
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        
        /// <summary>
        /// A string column limited to 3 characters, matching Precision[3:0].
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.TERMINAL]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Terminal", Description="", Order=18, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(3)]
        [DataMember(EmitDefaultValue=true, Name="Terminal")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.TERMINAL")]
        public string Terminal
        {
            get
            {
                return this._Terminal;
            }
            set
            {
                if (this._Terminal != value)
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }
        
        /// <summary>
        /// A string column limited to 3 characters, matching Precision[3:0]. It is the last of the
        /// 22 persisted columns, and it maps to its own column in CreateMetaDataMaps.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];" +
            "DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask" +
            "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CRITICAS_NEGOCIOS.TIPO_ROMANEIO]")]
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Tipo Romaneio", Description="", Order=19, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(3)]
        [DataMember(EmitDefaultValue=true, Name="TipoRomaneio")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_CRITICAS_NEGOCIOS.TIPO_ROMANEIO")]
        public string TipoRomaneio
        {
            get
            {
                return this._TipoRomaneio;
            }
            set
            {
                if (this._TipoRomaneio != value)
                {
                    this.ValidateProperty("TipoRomaneio", value);
                    this.RaiseDataMemberChanging("TipoRomaneio");
                    this._TipoRomaneio = value;
                    this.RaiseDataMemberChanged("TipoRomaneio");
                }
            }
        }
        
        /// <summary>
        /// A client‑side key that is serialized under the data member name EntityKeyLocalRelation
        /// rather than its property name. It has no column metadata and no map entry, so it never
        /// reaches the entity set. It also shares Display Order 9 with GuidEtlCritica.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true, AllowInitialValue=true)]
        [Display(Name="Guid Etl Critica (Tmp)", Description="Temporary Key", Order=9, AutoGenerateField=false, GroupName="")]
        [DataMember(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
        public System.Guid TemporaryGuidEtlCritica
        {
            get
            {
                // The fallback depends on the result of the IsNullOrEmpty extension on the stored
                // value. When that check reports true, the current primary key is copied in before
                // returning.
                if ((this._TemporaryGuidEtlCritica.IsNullOrEmpty() == true))
                {
                    // This copy is made at most once per accepted value. After the copy passes the
                    // check, later reads return it even if GuidEtlCritica is reassigned. Reading
                    // this before OnAfterAdd may capture the key that was in place before the new
                    // Guid.
                    this._TemporaryGuidEtlCritica = this._GuidEtlCritica;
                }
                return this._TemporaryGuidEtlCritica;
            }
            set
            {
                // This setter stores directly: there is no validation and no changing or changed
                // notice, unlike the data properties. Bindings that rely on those notices will not
                // see updates to this key.
                if (_TemporaryGuidEtlCritica != value)
                {
                    this._TemporaryGuidEtlCritica = value;
                }
            }
        }
        
        /// <summary>
        /// Builds the list of mappings from property to column. It starts from the base class list
        /// and looks for the entry for this entity set. If none exists, it creates and adds one,
        /// then appends one map for each of the 22 persisted properties. The updated list is
        /// returned to the caller.
        /// </summary>
        public override System.Collections.Generic.List<Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData itemUnmdEntityMetaData;
            
            // Whatever the base implementation returns is kept and extended, so entries for other
            // entity sets it holds pass through untouched.
            List<Data.EdmEntityMetaData> propUnmdEntitiesMetaData = base.CreateMetaDataMaps();
            // Where followed by FirstOrDefault returns the first entry whose qualified name
            // matches exactly, or null if there is none. A second entry with the same name would
            // be ignored and left unchanged.
            itemUnmdEntityMetaData = propUnmdEntitiesMetaData.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_ETL_CRITICAS_NEGOCIOS").FirstOrDefault();
            // This branch runs only when the base list has no entry for this set. The new entry is
            // added to the same list, so it is returned along with the base entries.
            if ((itemUnmdEntityMetaData == null))
            {
                itemUnmdEntityMetaData = new Beltaro.Data.EdmEntityMetaData();
                // CheckExistence is turned off only for an entry created here. An entry found in
                // the base list keeps whatever CheckExistence setting the base gave it.
                itemUnmdEntityMetaData.CheckExistence = false;
                // The entity type is the mapped entity class whose type name matches the table
                // name. It must correspond to the same qualified set name assigned on the next
                // line.
                itemUnmdEntityMetaData.EdmEntityType = typeof(Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS);
                itemUnmdEntityMetaData.QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS";
                propUnmdEntitiesMetaData.Add(itemUnmdEntityMetaData);
            }
            // Each map pairs a property name as Source with a column name as Target. These adds
            // append to whatever PropertiesMap already holds, and nothing checks for an existing
            // map with the same Source. A property renamed here without renaming the property
            // itself leaves a Source that matches no member of this class.
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Data", Target = "DATA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Pedido", Target = "PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CfNumero", Target = "CF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Idprocesso", Target = "IDPROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CorrigidoErp", Target = "CORRIGIDO_ERP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "Idsubprocesso", Target = "IDSUBPROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "TipoRomaneio", Target = "TIPO_ROMANEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "CorrigidoLoja", Target = "CORRIGIDO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "GuidVendaSat", Target = "GUID_VENDA_SAT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "MotivoCritica", Target = "MOTIVO_CRITICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            // This is the only entry with IsKey true, and the only one that sets TargetKeyName, to
            // an empty string. It ties GuidEtlCritica to its column as the key that the class
            // metadata names in PrimaryKeys.
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "GuidEtlCritica", Target = "GUID_ETL_CRITICA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "IdDocumentoEcf", Target = "ID_DOCUMENTO_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "DataHoraCritica", Target = "DATA_HORA_CRITICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            itemUnmdEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_CRITICAS_NEGOCIOS", RelationPropertyName = "LJ_ETL_CRITICAS_NEGOCIOS"});
            // The returned list has the base entries, plus the entry for this set with 22 maps
            // appended in this call. TemporaryGuidEtlCritica and the state‑rule properties get no
            // map entry.
            return propUnmdEntitiesMetaData;
        }
        
        /// <summary>
        /// Gives an added row a fresh primary key. Because the assignment goes through the property
        /// rather than the field, it runs ValidateProperty and raises both data‑member notices for
        /// GuidEtlCritica.
        /// </summary>
        public void OnAfterAdd()
        {
            // Guid.NewGuid returns a random version 4 Guid. If this hook runs twice on the same
            // instance, the second call replaces the first key, and any copy already held by
            // TemporaryGuidEtlCritica stays on the old one.
            this.GuidEtlCritica = System.Guid.NewGuid();
        }
        
        /// <summary>
        /// The body is empty, so calling this before a delete changes no state and raises no
        /// notices.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Kept out of both XML and data‑contract serialization, and every read returns null.
        /// Callers must handle a null context control from this entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Display state for CfNumero. It is excluded from XML and data‑contract output, so it is
        /// lost on any serialization round trip and must be set again on the receiving side.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CfNumeroStateRule
        {
            get
            {
                return this._CfNumeroStateRule;
            }
            set
            {
                // The guard compares the new rule with the stored one using VisualStateRule's
                // equality. Assigning the same rule again raises nothing.
                if (this._CfNumeroStateRule != value)
                {
                    this._CfNumeroStateRule = value;
                    // State rules raise a plain property‑changed notice, not the data‑member
                    // changing/changed pair. Setting one does not run validation and does not go
                    // through the data‑member change notices the persisted properties use.
                    this.RaisePropertyChanged("CfNumeroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for CodigoFilial. It has the same guard, notice and serialization
        /// exclusion as CfNumeroStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for CorrigidoErp. It raises only its own property name, so handlers for
        /// CorrigidoErp itself are not notified.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorrigidoErpStateRule
        {
            get
            {
                return this._CorrigidoErpStateRule;
            }
            set
            {
                if (this._CorrigidoErpStateRule != value)
                {
                    this._CorrigidoErpStateRule = value;
                    this.RaisePropertyChanged("CorrigidoErpStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for CorrigidoLoja, independent of the rule for CorrigidoErp.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorrigidoLojaStateRule
        {
            get
            {
                return this._CorrigidoLojaStateRule;
            }
            set
            {
                if (this._CorrigidoLojaStateRule != value)
                {
                    this._CorrigidoLojaStateRule = value;
                    this.RaisePropertyChanged("CorrigidoLojaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Data. It is set and read only through this property and is never
        /// consulted by the Data setter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataStateRule
        {
            get
            {
                return this._DataStateRule;
            }
            set
            {
                if (this._DataStateRule != value)
                {
                    this._DataStateRule = value;
                    this.RaisePropertyChanged("DataStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for DataHoraCritica, following the same pattern as the other rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataHoraCriticaStateRule
        {
            get
            {
                return this._DataHoraCriticaStateRule;
            }
            set
            {
                if (this._DataHoraCriticaStateRule != value)
                {
                    this._DataHoraCriticaStateRule = value;
                    this.RaisePropertyChanged("DataHoraCriticaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for DataParaTransferencia. Replacing the rule with null after a value
        /// counts as a change and raises the notice.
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
        
        /// <summary>
        /// Display state for Filial.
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
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for the key column GuidEtlCritica. Nothing here links it to
        /// TemporaryGuidEtlCritica, which has no rule of its own.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule GuidEtlCriticaStateRule
        {
            get
            {
                return this._GuidEtlCriticaStateRule;
            }
            set
            {
                if (this._GuidEtlCriticaStateRule != value)
                {
                    this._GuidEtlCriticaStateRule = value;
                    this.RaisePropertyChanged("GuidEtlCriticaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for GuidVendaSat.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule GuidVendaSatStateRule
        {
            get
            {
                return this._GuidVendaSatStateRule;
            }
            set
            {
                if (this._GuidVendaSatStateRule != value)
                {
                    this._GuidVendaSatStateRule = value;
                    this.RaisePropertyChanged("GuidVendaSatStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for IdDocumentoEcf.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdDocumentoEcfStateRule
        {
            get
            {
                return this._IdDocumentoEcfStateRule;
            }
            set
            {
                if (this._IdDocumentoEcfStateRule != value)
                {
                    this._IdDocumentoEcfStateRule = value;
                    this.RaisePropertyChanged("IdDocumentoEcfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for IdEtlTipo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return this._IdEtlTipoStateRule;
            }
            set
            {
                if (this._IdEtlTipoStateRule != value)
                {
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Idprocesso.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdprocessoStateRule
        {
            get
            {
                return this._IdprocessoStateRule;
            }
            set
            {
                if (this._IdprocessoStateRule != value)
                {
                    this._IdprocessoStateRule = value;
                    this.RaisePropertyChanged("IdprocessoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Idsubprocesso.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdsubprocessoStateRule
        {
            get
            {
                return this._IdsubprocessoStateRule;
            }
            set
            {
                if (this._IdsubprocessoStateRule != value)
                {
                    this._IdsubprocessoStateRule = value;
                    this.RaisePropertyChanged("IdsubprocessoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for LancamentoCaixa.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return this._LancamentoCaixaStateRule;
            }
            set
            {
                if (this._LancamentoCaixaStateRule != value)
                {
                    this._LancamentoCaixaStateRule = value;
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for MotivoCritica.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MotivoCriticaStateRule
        {
            get
            {
                return this._MotivoCriticaStateRule;
            }
            set
            {
                if (this._MotivoCriticaStateRule != value)
                {
                    this._MotivoCriticaStateRule = value;
                    this.RaisePropertyChanged("MotivoCriticaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for NfNumero.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
                return this._NfNumeroStateRule;
            }
            set
            {
                if (this._NfNumeroStateRule != value)
                {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Pedido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                if (this._PedidoStateRule != value)
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for RomaneioProduto.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return this._RomaneioProdutoStateRule;
            }
            set
            {
                if (this._RomaneioProdutoStateRule != value)
                {
                    this._RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for SerieNf.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfStateRule
        {
            get
            {
                return this._SerieNfStateRule;
            }
            set
            {
                if (this._SerieNfStateRule != value)
                {
                    this._SerieNfStateRule = value;
                    this.RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for Terminal.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return this._TerminalStateRule;
            }
            set
            {
                if (this._TerminalStateRule != value)
                {
                    this._TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display state for TipoRomaneio. It is the last of the 22 rules, one for each persisted
        /// column. A new column needs a matching field, property, FunctionalPoint column key,
        /// publication key and map entry, plus its own rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoRomaneioStateRule
        {
            get
            {
                return this._TipoRomaneioStateRule;
            }
            set
            {
                if (this._TipoRomaneioStateRule != value)
                {
                    this._TipoRomaneioStateRule = value;
                    this.RaisePropertyChanged("TipoRomaneioStateRule");
                }
            }
        }
    }
}
