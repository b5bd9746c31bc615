/*
 * Represents one row of the LJV_CTRL_LOG table, flattened together with columns of its parent
 * LJV_CTRL row, as a serializable entity. Each property carries display, filter and publication
 * metadata as attributes, and its EdmKey shows which table and column it comes from. Every setter
 * runs the same sequence: ignore an unchanged value, validate, raise the changing notification,
 * store, then raise the changed notification. CreateMetaDataMaps takes the maps built by the base
 * class, finds or creates the entry for the LJV_CTRL_LOG entity set, and appends property maps for
 * the log's own columns and for the foreign key to LJV_CTRL.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;

namespace SolsaDex.BV.LjvEtlCtrl
{
    /// <summary>
    /// Define la entidad LjvCtrlLog.
    /// </summary>
    [DataContract(IsReference = false, Name = "LjvCtrlLog")]
    [Serializable()]
    [FunctionalPoint(
        "ClassDescription[ ];" +
        "DisplayName[];" +
        "SizeGridConfigurations[];" +
        "ReplicationKey[];" +
        "CompositionHierarchy[];" +
        "IsOlap[false];" +
        "OlapCatalogName[];" +
        "CubeName[];" +
        "IsAggregationView[false];" +
        "ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];" +
        "TemporaryKeyName[IdControleLog];" +
        "ReadOnly[false];" +
        "Entities[LJV_CTRL_LOG:IdControleLog];" +
        "SubQueryInfo[Select 1 From #ParentAlias#.LJV_CTRL_LOG_LISTA as #Alias#];" +
        "EdmEntityName[LJV_CTRL_LOG];" +
        "EntityRelations[LJV_CTRL(LJV_CTRL)];" +
        "EdmParentEntityName[LJV_CTRL];" +
        "IsIQueryable[true]")
    ]
    public class LjvCtrlLogParentComposition : Entity
    {
        /// <summary>
        /// Backing fields for the properties below; until a setter runs they hold the type defaults
        /// (DateTime.MinValue, Guid.Empty, 0), and those defaults are still serialized because
        /// every DataMember sets EmitDefaultValue to true.
        /// </summary>
        private DateTime _DataHoraLog;
        private Guid _IdControle;
        private Guid _IdControleLog;
        private int _IdOperadorCaixa;
        private byte _LxStatusOperacao;
        /// <summary>
        /// The fields from here down back properties whose EdmKey names the parent table LJV_CTRL
        /// rather than LJV_CTRL_LOG.
        /// </summary>
        private int _CodigoLoja;
        private DateTime _DataCtrl;
        private int _IdFilialPfj;
        private int _IdGerenteLoja;
        private int _IdGpecon;
        private byte _LxStatusRegistro;
        /// <summary>
        /// Timestamp column DATA_HORA_LOG of the log row; DataFormatString[d] shows it as a short
        /// date, and RoundtripOriginal makes the original value travel back with updates so the
        /// server can compare old and new.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DataHoraLog", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Log", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[d];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CTRL_LOG.DATA_HORA_LOG];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.DATA_HORA_LOG")]
        public DateTime DataHoraLog
        {
            // Plain read of the backing field; no validation or notification runs on reads.
            get
            {
                return _DataHoraLog;
            }
            // Each setter in this class follows this sequence, so a change to one setter's order
            // should be repeated in all of them.
            set
            {
                // DateTime equality compares only Ticks and ignores Kind, so assigning the same
                // instant with a different Kind counts as unchanged and raises no events.
                if ((_DataHoraLog != value))
                {
                    // Validation runs before anything is changed; if it throws, the lines below
                    // never run, so the field keeps its old value and no change notification is
                    // raised.
                    this.ValidateProperty("DataHoraLog", value);
                    // Raised while the field still holds the old value, so handlers of the
                    // changing notification that read DataHoraLog see the previous time.
                    this.RaiseDataMemberChanging("DataHoraLog");
                    _DataHoraLog = value;
                    // Raised after the assignment, so handlers now read the new value.
                    this.RaiseDataMemberChanged("DataHoraLog");
                }
            }
        }
        /// <summary>
        /// Key of the parent LJV_CTRL row; edited through a LookUpTextBox, and its FilterDataKey
        /// walks from LJV_CTRL_LOG through LJV_CTRL to ID_CONTROLE, matching the foreign-key map
        /// added in CreateMetaDataMaps.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Controle", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.ID_CONTROLE];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.LJV_CTRL.ID_CONTROLE")]
        public Guid IdControle
        {
            // Returns Guid.Empty until a parent key has been assigned.
            get
            {
                return _IdControle;
            }
            set
            {
                // Guid equality compares all sixteen bytes, so only a different identifier passes
                // this check.
                if ((_IdControle != value))
                {
                    // Same validate-then-notify order as DataHoraLog; a rejected key leaves the
                    // old parent link in place.
                    this.ValidateProperty("IdControle", value);
                    this.RaiseDataMemberChanging("IdControle");
                    _IdControle = value;
                    // Listeners learn of the new parent key only after the field holds it.
                    this.RaiseDataMemberChanged("IdControle");
                }
            }
        }
        /// <summary>
        /// The only property marked KeyAttribute; it matches TemporaryKeyName[IdControleLog] in the
        /// class attribute and is mapped with IsKey = true, and IsAutomaticSequency[true] marks it
        /// as generated automatically.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdControleLog", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Controle Log", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [KeyAttribute()]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[true];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[TextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CTRL_LOG.ID_CONTROLE_LOG];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.ID_CONTROLE_LOG")]
        public Guid IdControleLog
        {
            // Returns Guid.Empty for a log entry whose key has not been set yet.
            get
            {
                return _IdControleLog;
            }
            set
            {
                // Reassigning the current key is a no-op, so no events fire for it.
                if ((_IdControleLog != value))
                {
                    // The key goes through the same validation as any other property before it can
                    // change.
                    this.ValidateProperty("IdControleLog", value);
                    this.RaiseDataMemberChanging("IdControleLog");
                    _IdControleLog = value;
                    // Because RoundtripOriginal is applied, the previous key value is still
                    // available for the update after this change.
                    this.RaiseDataMemberChanged("IdControleLog");
                }
            }
        }
        /// <summary>
        /// Operator column ID_OPERADOR_CAIXA of the log row, an int edited in a NumericTextBox and
        /// mapped to the table in CreateMetaDataMaps.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdOperadorCaixa", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Operador Caixa", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CTRL_LOG.ID_OPERADOR_CAIXA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.ID_OPERADOR_CAIXA")]
        public int IdOperadorCaixa
        {
            // Returns 0 when no operator has been set.
            get
            {
                return _IdOperadorCaixa;
            }
            set
            {
                // Integer comparison; writing the same number again does nothing.
                if ((_IdOperadorCaixa != value))
                {
                    // Validation is called with the boxed int; an exception here leaves the field
                    // and notifications untouched.
                    this.ValidateProperty("IdOperadorCaixa", value);
                    this.RaiseDataMemberChanging("IdOperadorCaixa");
                    _IdOperadorCaixa = value;
                    // Raised only after a real change, never on a repeated value.
                    this.RaiseDataMemberChanged("IdOperadorCaixa");
                }
            }
        }
        /// <summary>
        /// Operation status column LX_STATUS_OPERACAO; it is a byte, so the values it can hold run
        /// from 0 to 255, which fits the three digits of Precision[3:0].
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "LxStatusOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Status Operacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[3:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_CTRL_LOG.LX_STATUS_OPERACAO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL_LOG.LX_STATUS_OPERACAO")]
        public byte LxStatusOperacao
        {
            // Returns 0 until a status is assigned.
            get
            {
                return _LxStatusOperacao;
            }
            set
            {
                // Byte comparison; the same status written twice raises no events.
                if ((_LxStatusOperacao != value))
                {
                    // The new status is validated before the changing notification is raised.
                    this.ValidateProperty("LxStatusOperacao", value);
                    this.RaiseDataMemberChanging("LxStatusOperacao");
                    _LxStatusOperacao = value;
                    // Handlers see the stored status once this is raised.
                    this.RaiseDataMemberChanged("LxStatusOperacao");
                }
            }
        }
        /// <summary>
        /// Store code read from the parent's ID_LOJA column (EdmKey LJV_CTRL.ID_LOJA) and shown as
        /// "Id Loja"; ExcludedAsFilter[true] keeps it out of the filter fields, and this class's
        /// CreateMetaDataMaps adds no property map for it.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "CodigoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Loja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.ID_LOJA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_LOJA")]
        public int CodigoLoja
        {
            // Returns 0 until a store code is assigned.
            get
            {
                return _CodigoLoja;
            }
            set
            {
                // The equality guard keeps repeated assignments from validating or raising events.
                if ((_CodigoLoja != value))
                {
                    // Validated under the property name CodigoLoja, not the display name.
                    this.ValidateProperty("CodigoLoja", value);
                    this.RaiseDataMemberChanging("CodigoLoja");
                    _CodigoLoja = value;
                    // Completes the changing/changed pair for the store code.
                    this.RaiseDataMemberChanged("CodigoLoja");
                }
            }
        }
        /// <summary>
        /// Control date from the parent's DATA_CTRL column, shown as a short date and excluded as a
        /// filter; it shares display Order 1 with DataHoraLog.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "DataCtrl", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Ctrl", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[10:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[d];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[DateTimeTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.DATA_CTRL];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.DATA_CTRL")]
        public DateTime DataCtrl
        {
            // Returns DateTime.MinValue when no date has been set.
            get
            {
                return _DataCtrl;
            }
            set
            {
                // As with DataHoraLog, values with equal Ticks but different Kind count as equal
                // here.
                if ((_DataCtrl != value))
                {
                    // Validation precedes both notifications, so a rejected date changes nothing.
                    this.ValidateProperty("DataCtrl", value);
                    this.RaiseDataMemberChanging("DataCtrl");
                    _DataCtrl = value;
                    // Raised after the new control date is stored.
                    this.RaiseDataMemberChanged("DataCtrl");
                }
            }
        }
        /// <summary>
        /// Branch id from the parent's ID_FILIAL_PFJ column, read-side data by EdmKey and excluded
        /// as a filter.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.ID_FILIAL_PFJ];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            // Returns 0 when unset.
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // Skips all work when the branch id is unchanged.
                if ((_IdFilialPfj != value))
                {
                    // Validated before the field changes.
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    // Raised only after the new branch id is stored.
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        /// <summary>
        /// Store manager id from the parent's ID_GERENTE_LOJA column, excluded as a filter.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdGerenteLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gerente Loja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.ID_GERENTE_LOJA];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_GERENTE_LOJA")]
        public int IdGerenteLoja
        {
            // Returns 0 when unset.
            get
            {
                return _IdGerenteLoja;
            }
            set
            {
                // The equality guard avoids raising events for a repeated id.
                if ((_IdGerenteLoja != value))
                {
                    // A validation exception leaves the stored manager id as it was.
                    this.ValidateProperty("IdGerenteLoja", value);
                    this.RaiseDataMemberChanging("IdGerenteLoja");
                    _IdGerenteLoja = value;
                    // Raised after the new manager id is stored.
                    this.RaiseDataMemberChanged("IdGerenteLoja");
                }
            }
        }
        /// <summary>
        /// Value from the parent's ID_GPECON column, excluded as a filter.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[12:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.ID_GPECON];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.ID_GPECON")]
        public int IdGpecon
        {
            // Returns 0 when unset.
            get
            {
                return _IdGpecon;
            }
            set
            {
                // No validation or notification runs for an equal value.
                if ((_IdGpecon != value))
                {
                    // Validation runs first, as in every setter of this class.
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    // Raised once the field holds the new value.
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        /// <summary>
        /// Record status from the parent's LX_STATUS_REGISTRO column; a byte (0 to 255) within
        /// Precision[3:0], excluded as a filter.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Status Registro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [FunctionalPoint(
            "Precision[3:0];" +
            "IsEditable[true];" +
            "CustomMediaTable[];" +
            "IsAutomaticSequency[false];" +
            "IsNull[false];" +
            "DomainName[];" +
            "KpiName[];" +
            "KpiRelatedAttribute[];" +
            "DefaultValue[];" +
            "DataFormatString[];" +
            "OrderByOrientation[Ascending];" +
            "OrderBySequence[-1];" +
            "AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];" +
            "ConnectedField[];" +
            "Mask[];" +            
            "MaskType[];" +
            "ExcludedAsFilter[true];" +
            "FilterDataKey[LJV_CTRL_LOG.LJV_CTRL.LX_STATUS_REGISTRO];" +
            "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CTRL.LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            // Returns 0 until a record status is assigned.
            get
            {
                return _LxStatusRegistro;
            }
            set
            {
                // A repeated status is ignored.
                if ((_LxStatusRegistro != value))
                {
                    // Validated under the property name before any notification.
                    this.ValidateProperty("LxStatusRegistro", value);
                    this.RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    // Raised after storing, which ends the setter's sequence.
                    this.RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        
        /// <summary>
        /// Crea los mapeos entre la entidad IQueryable de la PFJ y las entidades ADO EF. 
        /// </summary>
        /// <returns>Mapeos de Metadata.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Holds the entry for the LJV_CTRL_LOG entity set, whether found in the base list or
            // newly created below.
            EdmEntityMetaData EdmEntityMetaData;
            // Begins with whatever maps the base class builds, so this method only adds to them.
            var edmEntityMetaDatas = base.CreateMetaDataMaps();
            // String == is an ordinal, case-sensitive match; FirstOrDefault returns the first
            // matching entry, or null when the base list has none for SolsaDex.LJV_CTRL_LOG.
            EdmEntityMetaData = edmEntityMetaDatas.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CTRL_LOG").FirstOrDefault();
            // Only when the base class supplied no entry is one created, which keeps a single
            // entry for this entity set instead of two.
            if ( EdmEntityMetaData == null)
            {
                // The new entry ties the set name to the SolsaDex.BM.LJV_CTRL_LOG type, with
                // CheckExistence turned off.
                EdmEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.BM.LJV_CTRL_LOG),
                    QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG",
                };
                // Added to the list so the returned list holds the new entry and the property maps
                // appended to it below.
                edmEntityMetaDatas.Add(EdmEntityMetaData);
            }
           
            // Each map links a property of this class (Source) to a column (Target) under the same
            // EdmKey as the property's BeltaroPublicationField, here DataHoraLog to DATA_HORA_LOG.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_LOG.DATA_HORA_LOG", Source = "DataHoraLog", Target = "DATA_HORA_LOG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            // The key map: IsKey = true matches the KeyAttribute on IdControleLog, so this column
            // identifies the log row.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_LOG.ID_CONTROLE_LOG", Source = "IdControleLog", Target = "ID_CONTROLE_LOG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            // Operator id maps to ID_OPERADOR_CAIXA as an ordinary, updatable column.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_LOG.ID_OPERADOR_CAIXA", Source = "IdOperadorCaixa", Target = "ID_OPERADOR_CAIXA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            // Operation status maps to LX_STATUS_OPERACAO as an ordinary, updatable column.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_LOG.LX_STATUS_OPERACAO", Source = "LxStatusOperacao", Target = "LX_STATUS_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CTRL_LOG", RelationPropertyName = "LJV_CTRL_LOG" });
            // Foreign-key map: it is stored in the LJV_CTRL_LOG entry, yet its
            // QualifiedEntitySetName and RelationPropertyName point to LJV_CTRL, linking
            // IdControle to the parent table named in EdmParentEntityName.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CTRL_LOG.LJV_CTRL.ID_CONTROLE", Source = "IdControle", Target = "ID_CONTROLE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CTRL", RelationPropertyName = "LJV_CTRL" });
            // Returns the base maps together with the entry found or created above, now holding
            // five more property maps.
            return edmEntityMetaDatas;
        }
    }
}
