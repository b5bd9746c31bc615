/*
 * Defines TcsArquivoLog, an entity for the TCS_ARQUIVO_LOG table in which each row holds a dated,
 * typed text entry tied to a parent TCS_ARQUIVO row through IdArquivoFk. Each persisted property
 * setter ignores an unchanged value. Otherwise it validates the value and wraps the write in the
 * changing and changed notifications inherited from Entity. CreateMetaDataMaps tells the data
 * layer which property feeds which column. OnAfterAdd assigns the key of a new entry, and
 * TemporaryIdArquivoLog takes a copy of that key. The VisualStateRule properties hold per-field
 * display state and are left out of both serializers.
 */
#define BeltaroDotNet
#define NET4
#define DEBUG
#define TRACE
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.TCS0101.BO.Domains;
    
    
    /// <summary>
    /// The publication view names ID_ARQUIVO_LOG as the primary key and marks the view as not
    /// updatable. SubQueryInfo joins a log row to its parent by matching ID_ARQUIVO_FK to the
    /// parent's ID_ARQUIVO. The #Alias# and #ParentAlias# placeholders are left for the framework
    /// to substitute.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys="TCS_ARQUIVO_LOG.ID_ARQUIVO_LOG", IsUpdatable=false, EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Logs];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivoLog];ReadOnly[false];Entities[TCS_ARQUIVO_LOG:IdArquivoLog];SubQueryInfo[Select 1 From TCS_ARQUIVO_LOG as #Alias#  where #Alias#.ID_ARQUIVO_FK == #ParentAlias#.ID_ARQUIVO];EdmEntityName[TCS_ARQUIVO_LOG];EdmParentEntityName[TCS_ARQUIVO];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="TcsArquivoLog")]
    [Serializable()]
    public class TcsArquivoLog : Entity
    {
        private System.DateTime _DataLog;
        
        private string _DescLog;
        
        private int _IdArquivoFk;
        
        private int _IdArquivoLog;
        
        private int _LxTipoLog;
        
        /// <summary>
        /// Stores a copy of the key under the serialized name EntityKeyLocalRelation. It is filled
        /// lazily from _IdArquivoLog by the TemporaryIdArquivoLog getter.
        /// </summary>
        private int _TemporaryIdArquivoLog;
        
        /// <summary>
        /// Holds the parent object for the navigation property. Writing it does not change
        /// _IdArquivoFk.
        /// </summary>
        private TcsArquivo _TcsArquivo;
        
        /// <summary>
        /// These five rules, one per persisted field, are plain UI state. Their properties raise
        /// only PropertyChanged and are never serialized.
        /// </summary>
        private VisualStateRule _DataLogStateRule;
        
        private VisualStateRule _DescLogStateRule;
        
        private VisualStateRule _IdArquivoFkStateRule;
        
        private VisualStateRule _IdArquivoLogStateRule;
        
        private VisualStateRule _LxTipoLogStateRule;
        
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_LOG.DATA_LOG")]
        [DataMember(IsRequired=true, Name="DataLog", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.DATA_LOG]")]
        public System.DateTime DataLog
        {
            get
            {
                return this._DataLog;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value that has the
                // same ticks but a different Kind is therefore treated as unchanged, and no event
                // is raised for it.
                if ((this._DataLog != value))
                {
                    // Validation runs on the incoming value before any notification and before the
                    // field is written. A rule that reads the entity at this point still sees the
                    // old DataLog.
                    this.ValidateProperty("DataLog", value);
                    this.RaiseDataMemberChanging("DataLog");
                    this._DataLog = value;
                    this.RaiseDataMemberChanged("DataLog");
                }
            }
        }
        
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_LOG.DESC_LOG")]
        [DataMember(Name="DescLog", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição do Log", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(1000)]
        [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.DESC_LOG]")]
        public string DescLog
        {
            get
            {
                return this._DescLog;
            }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // does nothing. Unlike DataLog, this field carries no BeltaroRequired, but
                // BeltaroStringLength caps it at 1000 characters.
                if ((this._DescLog != value))
                {
                    this.ValidateProperty("DescLog", value);
                    this.RaiseDataMemberChanging("DescLog");
                    this._DescLog = value;
                    this.RaiseDataMemberChanged("DescLog");
                }
            }
        }
        
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_LOG.ID_ARQUIVO_FK")]
        [DataMember(IsRequired=true, Name="IdArquivoFk", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Arquivo Fk", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.ID_ARQUIVO_FK]")]
        public int IdArquivoFk
        {
            get
            {
                return this._IdArquivoFk;
            }
            set
            {
                // This is the raw foreign key value. Assigning it does not load or replace the
                // TcsArquivo object, and the two can differ until something else brings them back
                // in line.
                if ((this._IdArquivoFk != value))
                {
                    this.ValidateProperty("IdArquivoFk", value);
                    this.RaiseDataMemberChanging("IdArquivoFk");
                    this._IdArquivoFk = value;
                    this.RaiseDataMemberChanged("IdArquivoFk");
                }
            }
        }
        
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_LOG.ID_ARQUIVO_LOG")]
        [DataMember(IsRequired=true, Name="IdArquivoLog", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name="ID Log", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.ID_ARQUIVO_LOG]")]
        public int IdArquivoLog
        {
            get
            {
                return this._IdArquivoLog;
            }
            set
            {
                // OnAfterAdd also writes the key through this setter, so a generated key goes
                // through validation and change notification like a user edit.
                if ((this._IdArquivoLog != value))
                {
                    this.ValidateProperty("IdArquivoLog", value);
                    this.RaiseDataMemberChanging("IdArquivoLog");
                    this._IdArquivoLog = value;
                    this.RaiseDataMemberChanged("IdArquivoLog");
                }
            }
        }
        
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_ARQUIVO_LOG.LX_TIPO_LOG")]
        [DataMember(IsRequired=true, Name="LxTipoLog", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tipo de Log", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoLog];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.LX_TIPO_LOG]")]
        public int LxTipoLog
        {
            get
            {
                return this._LxTipoLog;
            }
            set
            {
                // This is the only property whose BeltaroRequired uses ForceAlways=true. Its
                // FunctionalPoint ties it to the TipoLog domain, shown as a combo box whose
                // options come from GetLxTipoLogValues.
                if ((this._LxTipoLog != value))
                {
                    this.ValidateProperty("LxTipoLog", value);
                    this.RaiseDataMemberChanging("LxTipoLog");
                    this._LxTipoLog = value;
                    this.RaiseDataMemberChanged("LxTipoLog");
                }
            }
        }
        
        [Display(Name="ID Log (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        public int TemporaryIdArquivoLog
        {
            get
            {
                // When the extension reports the stored copy as empty, the getter copies the
                // current IdArquivoLog into it and keeps that value. Once set, it does not follow
                // later changes to IdArquivoLog unless it is reported empty again.
                if (this._TemporaryIdArquivoLog.IsNullOrEmpty())
                {
                    this._TemporaryIdArquivoLog = this._IdArquivoLog;
                }
                return this._TemporaryIdArquivoLog;
            }
            set
            {
                // Unlike the persisted properties, this setter runs no validation and raises no
                // change events. A value set here replaces the lazily copied key until it is
                // reported empty.
                if ((this._TemporaryIdArquivoLog != value))
                {
                    this._TemporaryIdArquivoLog = value;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="TcsArquivo", EmitDefaultValue=true)]
        [Include()]
        [Display(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_TcsArquivo_TcsArquivoLog", "IdArquivoFk", "IdArquivo", IsForeignKey=true)]
        public TcsArquivo TcsArquivo
        {
            get
            {
                return this._TcsArquivo;
            }
            set
            {
                // The check uses whatever != means for TcsArquivo. A change raises only
                // PropertyChanged, without the validation or data-member events that the persisted
                // fields use.
                if ((this._TcsArquivo != value))
                {
                    this._TcsArquivo = value;
                    this.RaisePropertyChanged("TcsArquivo");
                }
            }
        }
        
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmMetaData;
            // The base class supplies the starting list. The entry for TCS0101.TCS_ARQUIVO_LOG is
            // reused if the base list already has one, so the maps below are appended to its
            // existing PropertiesMap.
            System.Collections.Generic.List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            edmMetaData = metaDataList.Where(e => (e.QualifiedEntitySetName == "TCS0101.TCS_ARQUIVO_LOG")).FirstOrDefault();
            if ((edmMetaData == null))
            {
                // This entry is created only when the base list lacks one, with CheckExistence
                // turned off and the EDM type TCS_ARQUIVO_LOG attached.
                edmMetaData = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_ARQUIVO_LOG), QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_LOG"};
                metaDataList.Add(edmMetaData);
            }
            // Each map pairs a property (Source) with its column (Target). For example, DataLog
            // maps to DATA_LOG, so a value of DataLog is carried to the DATA_LOG column.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataLog", Target = "DATA_LOG", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_LOG", RelationPropertyName = "TCS_ARQUIVO_LOG"});
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DescLog", Target = "DESC_LOG", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_LOG", RelationPropertyName = "TCS_ARQUIVO_LOG"});
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "LxTipoLog", Target = "LX_TIPO_LOG", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_LOG", RelationPropertyName = "TCS_ARQUIVO_LOG"});
            // IdArquivoFk is mapped as an ordinary column with IsFK false, even though the
            // Association attribute treats it as the foreign key.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdArquivoFk", Target = "ID_ARQUIVO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_LOG", RelationPropertyName = "TCS_ARQUIVO_LOG"});
            // Only IdArquivoLog is flagged IsKey, which matches the PrimaryKeys named on the
            // class. It is also the only map that sets TargetKeyName.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdArquivoLog", Target = "ID_ARQUIVO_LOG", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_ARQUIVO_LOG", RelationPropertyName = "TCS_ARQUIVO_LOG"});
            return metaDataList;
        }
        
        public void OnAfterAdd()
        {
            // Builds the key from the first four bytes of a fresh Guid, read as a little-endian
            // Int32, so the result lies between 0 and int.MaxValue. For example, bytes FB FF FF FF
            // read as -5 and are stored as 2147483643. Since the value comes from random bits, two
            // entries can in principle receive the same key.
            this.IdArquivoLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete()
        {
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so code that reads this property gets no business context
                // from this entity.
                return null;
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataLogStateRule
        {
            get
            {
                return this._DataLogStateRule;
            }
            set
            {
                if ((this._DataLogStateRule != value))
                {
                    this._DataLogStateRule = value;
                    // The event names the property, so a bound view can refresh the visual state
                    // of the DataLog field alone.
                    this.RaisePropertyChanged("DataLogStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescLogStateRule
        {
            get
            {
                return this._DescLogStateRule;
            }
            set
            {
                if ((this._DescLogStateRule != value))
                {
                    this._DescLogStateRule = value;
                    this.RaisePropertyChanged("DescLogStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdArquivoFkStateRule
        {
            get
            {
                return this._IdArquivoFkStateRule;
            }
            set
            {
                if ((this._IdArquivoFkStateRule != value))
                {
                    this._IdArquivoFkStateRule = value;
                    this.RaisePropertyChanged("IdArquivoFkStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdArquivoLogStateRule
        {
            get
            {
                return this._IdArquivoLogStateRule;
            }
            set
            {
                if ((this._IdArquivoLogStateRule != value))
                {
                    this._IdArquivoLogStateRule = value;
                    this.RaisePropertyChanged("IdArquivoLogStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxTipoLogStateRule
        {
            get
            {
                return this._LxTipoLogStateRule;
            }
            set
            {
                if ((this._LxTipoLogStateRule != value))
                {
                    this._LxTipoLogStateRule = value;
                    this.RaisePropertyChanged("LxTipoLogStateRule");
                }
            }
        }
        
        /// <summary>
        /// Hands back whatever the TipoLog domain returns. It is the same domain named in the
        /// FunctionalPoint of LxTipoLog, so its pairs are the choices offered for that combo box.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoLogValues()
        {
            return TipoLog.GetValues();
        }
    }
}
