/*
 * Defines a data-service entity for rows of the MEGA_EPC_MOV_WS table. Its key combines Data and
 * IdOrigem, and it links to a parent MegaEpcMov row through IdOrigem. Every scalar property setter
 * follows the same order: change check, ValidateProperty, RaiseDataMemberChanging, field
 * assignment, then RaiseDataMemberChanged, so the change tracking inherited from Entity only sees
 * real edits. CreateMetaDataMaps tells the data layer which column of the POS9508 MEGA_EPC_MOV_WS
 * entity set each property maps to. The StateRule properties hold per-field visual rules, are kept
 * out of serialization and only raise PropertyChanged.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDL {
    using Beltaro.Data;
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Classe que representa a Entidade : MEGA_EPC_MOV_WS
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compo" +
        "sitionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[" +
        "false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKe" +
        "yName[];ReadOnly[false];SubQueryInfo[Select 1 From MEGA_EPC_MOV_WS as #Alias#  w" +
        "here #Alias#.ID_ORIGEM == #ParentAlias#.ID_ORIGEM];EdmEntityName[MEGA_EPC_MOV_WS" +
        "];EdmParentEntityName[MEGA_EPC_MOV];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MegaEpcMovWs")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.POS9508.EDM.POS9508", IsUpdatable=false, PrimaryKeys="MEGA_EPC_MOV_WS.DATA,MEGA_EPC_MOV_WS.ID_ORIGEM")]
    [System.Serializable()]
    [Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_idOrigem == null) _idOrigem =  String.Empty;")]
    public class MegaEpcMovWs
        : Entity {
        
        #region Campos
        /// <summary>
        /// Backing value of the Data key column; as a non-nullable DateTime it holds
        /// DateTime.MinValue until something assigns it.
        /// </summary>
        private System.DateTime _Data;
        
        /// <summary>
        /// Nullable backing values like this one start as null, and their setters treat null as a
        /// distinct state rather than as a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        private System.Nullable<System.DateTime> _DataProcesso;
        
        /// <summary>
        /// Backing value of the IdOrigem key; it can still be null until the IdOrigem getter first
        /// reads it and swaps in string.Empty.
        /// </summary>
        private string _IdOrigem;
        
        private System.Nullable<bool> _IndicaEstorno;
        
        private string _LogProcesso;
        
        private System.Nullable<int> _Status;
        
        /// <summary>
        /// Parent row reached through the IdOrigem association; written only through the MegaEpcMov
        /// property, which skips validation.
        /// </summary>
        private MegaEpcMov _MegaEpcMov;
        
        /// <summary>
        /// Each field's visual state rule lives in one of these fields, read and written only
        /// through the matching StateRule property further down.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataProcessoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdOrigemStateRule;
        
        private Beltaro.Tools.VisualStateRule _IndicaEstornoStateRule;
        
        private Beltaro.Tools.VisualStateRule _LogProcessoStateRule;
        
        private Beltaro.Tools.VisualStateRule _StatusStateRule;
        
        #endregion
        
        #region Propriedades
        /// <summary>
        /// User-friendly name for this field or property
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="MEGA_EPC_MOV_WS.DATA", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[MEGA_EPC_MOV_WS.DATA]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Data", ResourceType=null, Order=1)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=true, Name="Data")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime Data {
            get {
                return this._Data;
            }
            set {
                // An unchanged date skips the whole sequence, so assigning the same Data again
                // raises no events and records no edit.
                if ((this._Data != value)) {
                    // Validation runs while the field still holds the old value and before any
                    // Changing event, so it judges the incoming value in isolation.
                    this.ValidateProperty("Data", value);
                    // The assignment sits between the Changing and Changed calls, so listeners see
                    // the old value on the first call and the new one on the second; keep that
                    // bracket intact when editing any setter here.
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
        /// <summary>
        /// User-friendly name for this field or property
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="MEGA_EPC_MOV_WS.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[MEGA_EPC_MOV_WS.DATA_PARA_TRANSFERENCIA]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Data Para Transferencia", ResourceType=null, Order=2)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=false, Name="DataParaTransferencia")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            get {
                return this._DataParaTransferencia;
            }
            set {
                // A change counts when exactly one side is null, or when both have dates that
                // differ; for example null to null raises nothing, while null to a date, or a date
                // to null, runs the full sequence.
                if ((this._DataParaTransferencia.HasValue != value.HasValue || 
                   (this._DataParaTransferencia.HasValue && this._DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    // The field is stored only after validation and the Changing event, the same
                    // order every data property here follows.
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// User-friendly name for this field or property
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="MEGA_EPC_MOV_WS.DATA_PROCESSO", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[MEGA_EPC_MOV_WS.DATA_PROCESSO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Data Processo", ResourceType=null, Order=3)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=false, Name="DataProcesso")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Nullable<System.DateTime> DataProcesso {
            get {
                return this._DataProcesso;
            }
            set {
                // Same null-aware test as DataParaTransferencia: assigning the date already stored
                // is skipped, and clearing it to null is treated as a real change.
                if ((this._DataProcesso.HasValue != value.HasValue || 
                   (this._DataProcesso.HasValue && this._DataProcesso.GetValueOrDefault() != value.GetValueOrDefault()))) {
                    this.ValidateProperty("DataProcesso", value);
                    this.RaiseDataMemberChanging("DataProcesso");
                    // The new processing date is stored here, between the Changing and Changed
                    // notifications.
                    this._DataProcesso = value;
                    this.RaiseDataMemberChanged("DataProcesso");
                }
            }
        }
        /// <summary>
        /// User-friendly name for this field or property
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="MEGA_EPC_MOV_WS.ID_ORIGEM", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(36)]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[MEGA_EPC_MOV_WS.ID_ORIGEM]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false, Description="", GroupName="", Name="Id Origem", ResourceType=null, Order=4)]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=true, Name="IdOrigem")]
        [System.Xml.Serialization.XmlAttribute()]
        public string IdOrigem {
            get {
                // A backing value that ObjectExtension.IsNullOrEmpty reports is replaced by
                // string.Empty on read, so this getter never hands back null; the class attribute
                // injects the same default into client-side GetIdentity.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._IdOrigem)) {
                    this._IdOrigem = string.Empty;
                }
                return this._IdOrigem;
            }
            set {
                // The test compares against the raw field, not the getter. If the field is still
                // null and string.Empty is assigned, the two differ and every change event fires,
                // even though the getter already reported string.Empty. Assigning null to a null
                // field raises nothing.
                if ((this._IdOrigem != value)) {
                    // IdOrigem is both part of the key and the association column to MegaEpcMov;
                    // the attributes above declare it required and at most 36 characters long.
                    this.ValidateProperty("IdOrigem", value);
                    this.RaiseDataMemberChanging("IdOrigem");
                    this._IdOrigem = value;
                    this.RaiseDataMemberChanged("IdOrigem");
                }
            }
        }
        /// <summary>
        /// User-friendly name for this field or property
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="MEGA_EPC_MOV_WS.INDICA_ESTORNO", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
            "rue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[MEGA_EPC_MOV_WS.INDICA_ESTORNO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Indica Estorno", ResourceType=null, Order=5)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=false, Name="IndicaEstorno")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Nullable<bool> IndicaEstorno {
            get {
                return this._IndicaEstorno;
            }
            set {
                // Values are compared with null read as false, then nullness is compared. For
                // example, null to false has equal defaults but differing HasValue, so it still
                // counts as a change; false to false does not.
                if ((this._IndicaEstorno.GetValueOrDefault() != value.GetValueOrDefault() || 
                   (this._IndicaEstorno.HasValue != value.HasValue))) {
                    this.ValidateProperty("IndicaEstorno", value);
                    this.RaiseDataMemberChanging("IndicaEstorno");
                    this._IndicaEstorno = value;
                    this.RaiseDataMemberChanged("IndicaEstorno");
                }
            }
        }
        /// <summary>
        /// User-friendly name for this field or property
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="MEGA_EPC_MOV_WS.LOG_PROCESSO", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[MEGA_EPC_MOV_WS.LOG_PROCESSO]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Log Processo", ResourceType=null, Order=6)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=false, Name="LogProcesso")]
        [System.Xml.Serialization.XmlAttribute()]
        public string LogProcesso {
            get {
                return this._LogProcesso;
            }
            set {
                // Strings are compared by value, and null differs from an empty string, so
                // switching between the two raises the change events; the attribute above declares
                // a 250-character limit.
                if ((this._LogProcesso != value)) {
                    this.ValidateProperty("LogProcesso", value);
                    this.RaiseDataMemberChanging("LogProcesso");
                    this._LogProcesso = value;
                    this.RaiseDataMemberChanged("LogProcesso");
                }
            }
        }
        /// <summary>
        /// User-friendly name for this field or property
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="MEGA_EPC_MOV_WS.STATUS", IsSuggestion=false, LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[MEGA_EPC_MOV_WS.STATUS]")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Status", ResourceType=null, Order=7)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=false, Name="Status")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Nullable<int> Status {
            get {
                return this._Status;
            }
            set {
                // Worked case: old null and new 0 give GetValueOrDefault values of 0 and 0, which
                // are equal, but HasValue is false and true, so the change goes through. Old 3 and
                // new 3 is skipped.
                if ((this._Status.GetValueOrDefault() != value.GetValueOrDefault() || 
                   (this._Status.HasValue != value.HasValue))) {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        /// <summary>
        /// Navigation to the parent row, matched on IdOrigem at both ends and flagged as the
        /// foreign-key side; Include lets the domain service send the parent with this entity,
        /// while XmlIgnore keeps it out of XML output.
        /// </summary>
        [Include()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.Association("FK_MegaEpcMov_MegaEpcMovWs", "IdOrigem", "IdOrigem", IsForeignKey=true)]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, IsRequired=false, Name="MegaEpcMov")]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public MegaEpcMov MegaEpcMov {
            get {
                return this._MegaEpcMov;
            }
            set {
                // An update happens only when the new value is a different reference, and it
                // raises only RaisePropertyChanged. Setting the parent therefore bypasses
                // ValidateProperty and the data member Changing/Changed pair that the scalar
                // properties use.
                if ((this._MegaEpcMov != value)) {
                    this._MegaEpcMov = value;
                    this.RaisePropertyChanged("MegaEpcMov");
                }
            }
        }
        #endregion
        
        #region Métodos Auxiliares Data Services
        /// <summary>
        /// Starts from the base mapping list and finds the entry for the POS9508.MEGA_EPC_MOV_WS
        /// entity set, creating it if missing. It then appends one property map for each of the
        /// seven scalar properties and returns the same list object.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // Retorna os dados do mapeamento - metodo generico
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> mapping = base.CreateMetaDataMaps();
            // Entidade : MEGA_EPC_MOV_WS
            Beltaro.Data.EdmEntityMetaData entity = mapping.Where(e => e.QualifiedEntitySetName == "POS9508.MEGA_EPC_MOV_WS").FirstOrDefault();
            // FirstOrDefault yields null when the base list has no entry for this set; otherwise
            // the existing entry is reused, so its maps build up on one object.
            if((entity == null))
            {
                // A new entry ties the set name to the EDM type MEGA_EPC_MOV_WS and sets
                // CheckExistence to false.
                entity = new Beltaro.Data.EdmEntityMetaData() {
                        EdmEntityType = typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS),
                        QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                        CheckExistence = false
                    };
                // Only by being added to mapping does the new entry reach the returned result;
                // every map added below goes onto this same object.
                mapping.Add(entity);
            }
            // Data and IdOrigem are the only maps flagged IsKey, matching the PrimaryKeys on the
            // class, and the only two given an empty TargetKeyName. None is flagged IsFK, so the
            // IdOrigem link to MegaEpcMov is not expressed in these maps.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    Source = "Data",
                    Target = "DATA",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                    RelationPropertyName = "MEGA_EPC_MOV_WS"});
            // Mapeamento do Campo : Status
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    Source = "Status",
                    Target = "STATUS",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                    RelationPropertyName = "MEGA_EPC_MOV_WS"});
            // Second half of the composite key; the IdOrigem property maps to the ID_ORIGEM
            // column, the same column the SubQueryInfo on the class uses to join to the parent.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    Source = "IdOrigem",
                    Target = "ID_ORIGEM",
                    TargetKeyName = "",
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                    RelationPropertyName = "MEGA_EPC_MOV_WS"});
            // Mapeamento do Campo : LogProcesso
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    Source = "LogProcesso",
                    Target = "LOG_PROCESSO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                    RelationPropertyName = "MEGA_EPC_MOV_WS"});
            // Mapeamento do Campo : DataProcesso
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    Source = "DataProcesso",
                    Target = "DATA_PROCESSO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                    RelationPropertyName = "MEGA_EPC_MOV_WS"});
            // Mapeamento do Campo : IndicaEstorno
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    Source = "IndicaEstorno",
                    Target = "INDICA_ESTORNO",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                    RelationPropertyName = "MEGA_EPC_MOV_WS"});
            // Mapeamento do Campo : DataParaTransferencia
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                    Source = "DataParaTransferencia",
                    Target = "DATA_PARA_TRANSFERENCIA",
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_WS",
                    RelationPropertyName = "MEGA_EPC_MOV_WS"});
            // The entry receives seven more maps on every call, so if the base call returns an
            // entry that already holds these maps, they appear twice in the result.
            return mapping;
        }
        
        /// <summary>
        /// Empty body: calling it after an add leaves this entity's state unchanged.
        /// </summary>
        public void OnAfterAdd() {
        }
        
        /// <summary>
        /// Empty body: calling it before a delete leaves this entity's state unchanged.
        /// </summary>
        public void OnBeforeDelete() {
        }
        
        /// <summary>
        /// Used by the client to detect the Control that will be used to request data
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                // Always null here, and the property is excluded from data contract and XML
                // serialization, so no control travels with the entity.
                return null;
            }
        }
        #endregion
        
        #region Campos de Controle de Estado de Validação das Props
        /// <summary>
        /// Rule for dynamic execution of VisualState
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataStateRule {
            get {
                return this._DataStateRule;
            }
            set {
                // When the new rule differs under != it is stored and PropertyChanged is raised.
                // These rules skip ValidateProperty and the data member events that the data
                // properties use.
                if ((this._DataStateRule != value)) {
                    this._DataStateRule = value;
                    // aciona o evento da field em questão
                    this.RaisePropertyChanged("DataStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for dynamic execution of VisualState
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
            get {
                return this._DataParaTransferenciaStateRule;
            }
            set {
                // The rule for DataParaTransferencia follows the same store-then-notify pattern,
                // with no validation step.
                if ((this._DataParaTransferenciaStateRule != value)) {
                    this._DataParaTransferenciaStateRule = value;
                    // aciona o evento da field em questão
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for dynamic execution of VisualState
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataProcessoStateRule {
            get {
                return this._DataProcessoStateRule;
            }
            set {
                // The rule for DataProcesso raises PropertyChanged under its own name, so bindings
                // on the rule refresh independently of the date itself.
                if ((this._DataProcessoStateRule != value)) {
                    this._DataProcessoStateRule = value;
                    // aciona o evento da field em questão
                    this.RaisePropertyChanged("DataProcessoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for dynamic execution of VisualState
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdOrigemStateRule {
            get {
                return this._IdOrigemStateRule;
            }
            set {
                // The rule for the IdOrigem key changes without touching the key value or its
                // validation.
                if ((this._IdOrigemStateRule != value)) {
                    this._IdOrigemStateRule = value;
                    // aciona o evento da field em questão
                    this.RaisePropertyChanged("IdOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for dynamic execution of VisualState
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndicaEstornoStateRule {
            get {
                return this._IndicaEstornoStateRule;
            }
            set {
                // The rule for IndicaEstorno is stored and announced only when it differs from the
                // current one.
                if ((this._IndicaEstornoStateRule != value)) {
                    this._IndicaEstornoStateRule = value;
                    // aciona o evento da field em questão
                    this.RaisePropertyChanged("IndicaEstornoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for dynamic execution of VisualState
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LogProcessoStateRule {
            get {
                return this._LogProcessoStateRule;
            }
            set {
                // The rule for LogProcesso follows the same pattern; assigning the current rule
                // again is ignored.
                if ((this._LogProcessoStateRule != value)) {
                    this._LogProcessoStateRule = value;
                    // aciona o evento da field em questão
                    this.RaisePropertyChanged("LogProcessoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for dynamic execution of VisualState
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule StatusStateRule {
            get {
                return this._StatusStateRule;
            }
            set {
                // The rule for Status is the last of the seven per-field rules, each paired with
                // one data property above.
                if ((this._StatusStateRule != value)) {
                    this._StatusStateRule = value;
                    // aciona o evento da field em questão
                    this.RaisePropertyChanged("StatusStateRule");
                }
            }
        }
        #endregion
    }
}
