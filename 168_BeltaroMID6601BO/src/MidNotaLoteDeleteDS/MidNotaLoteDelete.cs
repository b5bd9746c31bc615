/*
 * Represents one row of the MID_NOTA_LOTE_DELETE table as a serializable entity: a key, four other
 * integer columns, one of them nullable, and a boolean flag. Each data property validates a new
 * value and raises changing and changed notifications around the write. CreateMetaDataMaps links
 * each property to its table column for the framework's data layer. OnAfterAdd gives a new row a
 * random non-negative key, and a separate temporary key copies the real key when first read. The
 * service provider class at the end returns one domain service instance for any requested type.
 */
namespace Beltaro.MID6601.BO.MidNotaLoteDeleteDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Resources;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using System.Web.Configuration;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.MID6601.BO;
    using Beltaro.Tools;

    /// <summary>
    /// Description for MidNotaLoteDelete
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteDelete];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteDelete];ReadOnly[false];Entities[MID_NOTA_LOTE_DELETE:IdNotaLoteDelete];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE_DELETE];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_DELETE", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference = false, Name = "MidNotaLoteDelete")]
    public class MidNotaLoteDelete : Entity
    {
        #region Declarations

        /// <summary>
        /// Backing fields for the six mapped columns, written only through their property setters,
        /// which skip values equal to the current one. _TemporaryIdNotaLoteDelete is a separate
        /// copy of the key that no column map refers to.
        /// </summary>
        int _IdNota;
        int _IdNotaLote;
        int _IdNotaLoteDelete;
        int _IdNotaLoteMov;
        /// <summary>
        /// Backing field of the one nullable column; it starts as null until a value is assigned.
        /// </summary>
        Nullable<int> _IdNotaLoteMovEmail;
        bool _IndicaProcesso;
        private int _TemporaryIdNotaLoteDelete;

        #endregion


        #region Properties

        /// <summary>
        /// Required column, first in display order (Order 1). The key has Order 2, IdNotaLote 3,
        /// IdNotaLoteMovEmail 4, IdNotaLoteMov 5 and IndicaProcesso 6, so generated fields are not
        /// shown in declaration order.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_FK]")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Id Nota Fk", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_FK")]
        [DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                // Assigning the current value does nothing: no validation runs and no notification
                // is raised.
                if (this._IdNota != value)
                {
                    // The order is validate, raise changing, write the field, raise changed, so
                    // listeners on the changing event still read the old value. Every data
                    // property setter in this class uses the same sequence.
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }

        /// <summary>
        /// Required column, shown third by its Display Order of 3.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_FK]")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Id Nota Lote Fk", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_FK")]
        [DataMember(IsRequired = true, Name = "IdNotaLote", EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdNotaLote
        {
            get
            {
                return this._IdNotaLote;
            }
            set
            {
                if (this._IdNotaLote != value)
                {
                    this.ValidateProperty("IdNotaLote", value);
                    this.RaiseDataMemberChanging("IdNotaLote");
                    this._IdNotaLote = value;
                    this.RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }

        /// <summary>
        /// This is the only property marked as key. It must stay consistent with the PrimaryKeys of
        /// BeltaroPublicationView and with the IsKey entry in CreateMetaDataMaps.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_DELETE]")]
        [Key()]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Id Nota Lote Delete", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_DELETE")]
        [DataMember(IsRequired = true, Name = "IdNotaLoteDelete", EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdNotaLoteDelete
        {
            get
            {
                return this._IdNotaLoteDelete;
            }
            set
            {
                // OnAfterAdd also sets the key through this setter, so a generated key is
                // validated and announced like any edit.
                if (this._IdNotaLoteDelete != value)
                {
                    this.ValidateProperty("IdNotaLoteDelete", value);
                    this.RaiseDataMemberChanging("IdNotaLoteDelete");
                    this._IdNotaLoteDelete = value;
                    this.RaiseDataMemberChanged("IdNotaLoteDelete");
                }
            }
        }

        /// <summary>
        /// Required column, shown fifth although it is declared fourth.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_FK]")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Id Nota Lote Mov Fk", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_FK")]
        [DataMember(IsRequired = true, Name = "IdNotaLoteMov", EmitDefaultValue = true)]
        [XmlAttribute]
        public int IdNotaLoteMov
        {
            get
            {
                return this._IdNotaLoteMov;
            }
            set
            {
                if (this._IdNotaLoteMov != value)
                {
                    this.ValidateProperty("IdNotaLoteMov", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMov");
                    this._IdNotaLoteMov = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }

        /// <summary>
        /// The only optional column. It has no BeltaroRequired, and its DataMember is not
        /// IsRequired, so a message may omit it and it stays null.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_EMAIL_FK]")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Id Nota Lote Mov Email Fk", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_EMAIL_FK")]
        [DataMember(Name = "IdNotaLoteMovEmail", EmitDefaultValue = true)]
        [XmlAttribute]
        public Nullable<int> IdNotaLoteMovEmail
        {
            get
            {
                return this._IdNotaLoteMovEmail;
            }
            set
            {
                // The comparison uses lifted nullable equality: null against null counts as equal
                // and skips the update, while null against 5 or 5 against null counts as a change
                // and runs the setter body.
                if (this._IdNotaLoteMovEmail != value)
                {
                    this.ValidateProperty("IdNotaLoteMovEmail", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMovEmail");
                    this._IdNotaLoteMovEmail = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMovEmail");
                }
            }
        }

        /// <summary>
        /// Boolean flag with Precision 0:0, shown as a check box; a new instance holds false until
        /// it is set.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_DELETE.INDICA_PROCESSO]")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name = "Indica Processo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_DELETE.INDICA_PROCESSO")]
        [DataMember(IsRequired = true, Name = "IndicaProcesso", EmitDefaultValue = true)]
        [XmlAttribute]
        public bool IndicaProcesso
        {
            get
            {
                return this._IndicaProcesso;
            }
            set
            {
                if (this._IndicaProcesso != value)
                {
                    this.ValidateProperty("IndicaProcesso", value);
                    this.RaiseDataMemberChanging("IndicaProcesso");
                    this._IndicaProcesso = value;
                    this.RaiseDataMemberChanged("IndicaProcesso");
                }
            }
        }

        /// <summary>
        /// Carries no required check and no mapping attribute, and AutoGenerateField is false, so
        /// it is kept out of generated fields even though it shares Order 2 with the real key. It
        /// is serialized under the data member name EntityKeyLocalRelation.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Nota Lote Delete (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        public int TemporaryIdNotaLoteDelete
        {
            get
            {
                // When the helper reports the stored value as null or empty, the getter copies the
                // current key into it. After a value is stored it stays: if 42 is copied and the
                // key later becomes 7, this still returns 42 unless the helper treats 42 as empty.
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdNotaLoteDelete))
                {
                    this._TemporaryIdNotaLoteDelete = this._IdNotaLoteDelete;
                }
                return this._TemporaryIdNotaLoteDelete;
            }
            set
            {
                // Unlike the data properties, this setter runs no validation and raises no
                // notification.
                if (this._TemporaryIdNotaLoteDelete != value)
                {
                    this._TemporaryIdNotaLoteDelete = value;
                }
            }
        }

        #endregion


        #region MetaData methods

        /// <summary>
        /// Builds on the list from the base class, finds or creates this entity's metadata entry
        /// and adds one property-to-column map for each of the six data properties. It returns the
        /// base list it added to.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData MetaData;
            List<EdmEntityMetaData> MetaDataList = base.CreateMetaDataMaps();
            
            // BELTARO PROPERTIES MAP
            MetaData = MetaDataList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE_DELETE").FirstOrDefault();
            // When the base list has no entry for this entity set, a new one is made with
            // CheckExistence false, typed to the EDM entity class, and added to the list, so the
            // map additions below always have a target.
            if (MetaData == null)
            {
                MetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE_DELETE), QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE" };
                MetaDataList.Add(MetaData);
            }

            // Each map links a property name (Source) to a column name (Target). Every entry is
            // marked IsFK false, including the columns whose names end in _FK, and all name the
            // same entity set and relation property.
            MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
            MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaLote", Target = "ID_NOTA_LOTE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
            MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaProcesso", Target = "INDICA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
            // The one entry with IsKey true, and the only one that sets TargetKeyName, given as an
            // empty string. It has to match the [Key] property and the PrimaryKeys of the class
            // attribute.
            MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaLoteDelete", Target = "ID_NOTA_LOTE_DELETE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
            MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaLoteMov", Target = "ID_NOTA_LOTE_MOV_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });
            MetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaLoteMovEmail", Target = "ID_NOTA_LOTE_MOV_EMAIL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_DELETE", RelationPropertyName = "MID_NOTA_LOTE_DELETE" });

            // The returned list is the one the base call produced, with any new entry and the maps
            // added to it.
            return MetaDataList;
        }
        #endregion


        #region Entity DAO events
        /// <summary>
        /// Public and parameterless. It replaces any key set earlier on this instance with a newly
        /// generated one.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is the first four bytes of a fresh GUID read as an Int32, made non-negative
            // by masking off the sign bit, so new rows get a random key rather than the next in a
            // sequence. For example, bytes that read as -1 give the key int.MaxValue. It is
            // assigned through the property setter, so it is validated and raises the same change
            // notifications as any edit.
            IdNotaLoteDelete = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
        #endregion

        
        #region Navigation Properties
        #endregion


        #region Business Control
        /// <summary>
        /// Excluded from both XML and data contract serialization. The getter always returns null.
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
        #endregion


        #region Visual Properties
        /// <summary>
        /// Each visual state rule field backs a property that is not serialized. Its setter raises
        /// the plain property-changed event instead of the data member events and runs no
        /// validation.
        /// </summary>
        VisualStateRule _IdNotaStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            set
            {
                // The update and the notification happen only when the new rule differs from the
                // stored one according to the != comparison; assigning the same rule raises
                // nothing.
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        VisualStateRule _IdNotaLoteStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteStateRule
        {
            get
            {
                return _IdNotaLoteStateRule;
            }
            set
            {
                if (_IdNotaLoteStateRule != value)
                {
                    _IdNotaLoteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }

        VisualStateRule _IdNotaLoteDeleteStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteDeleteStateRule
        {
            get
            {
                return _IdNotaLoteDeleteStateRule;
            }
            set
            {
                if (_IdNotaLoteDeleteStateRule != value)
                {
                    _IdNotaLoteDeleteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteDeleteStateRule");
                }
            }
        }

        VisualStateRule _IdNotaLoteMovStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            get
            {
                return _IdNotaLoteMovStateRule;
            }
            set
            {
                if (_IdNotaLoteMovStateRule != value)
                {
                    _IdNotaLoteMovStateRule = value;
                    RaisePropertyChanged("IdNotaLoteMovStateRule");
                }
            }
        }

        VisualStateRule _IdNotaLoteMovEmailStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteMovEmailStateRule
        {
            get
            {
                return _IdNotaLoteMovEmailStateRule;
            }
            set
            {
                if (_IdNotaLoteMovEmailStateRule != value)
                {
                    _IdNotaLoteMovEmailStateRule = value;
                    RaisePropertyChanged("IdNotaLoteMovEmailStateRule");
                }
            }
        }

        VisualStateRule _IndicaProcessoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaProcessoStateRule
        {
            get
            {
                return _IndicaProcessoStateRule;
            }
            set
            {
                if (_IndicaProcessoStateRule != value)
                {
                    _IndicaProcessoStateRule = value;
                    RaisePropertyChanged("IndicaProcessoStateRule");
                }
            }
        }
        #endregion


        #region Fetch Logic
        static Func<EdmEntityMetaData, bool> dao = null;
        #endregion
    }
    #region ServiceProvider

    /// <summary>
    /// Hands out the domain service instance it was constructed with, so code asking this provider
    /// for a service gets that object.
    /// </summary>
    public class MidNotaLoteDeleteDSServiceProvider : IServiceProvider
    {
        private MidNotaLoteDeleteDSDomainService instance;
        public MidNotaLoteDeleteDSServiceProvider(MidNotaLoteDeleteDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// The serviceType argument is never inspected: every request, whatever its type, returns
        /// the same stored instance. That instance is null only if the constructor received null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }

    #endregion
}
