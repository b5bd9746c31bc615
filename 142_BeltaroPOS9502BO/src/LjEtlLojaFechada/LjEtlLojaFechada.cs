/*
 * Defines an entity for the LJ_LOJA_FECHADA table, keyed by the pair CodigoFilial and Data, with
 * an Inativo flag and an optional Motivo. It also defines a service provider that hands out one
 * fixed domain service. Each data property setter runs only when the value changes, and then calls
 * ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, in that
 * order. CreateMetaDataMaps links each property to its EDM column, and both key columns are
 * flagged IsKey. The four state rule properties are view state only: they are left out of data
 * contract and XML serialization and raise a plain property change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.POS9502.BO;
using Beltaro.Data;
using Beltaro.Tools;
using EDM = Beltaro.POS9502.EDM;

namespace Beltaro.POS9502.BO.LjEtlLojaFechada
{
    /// <summary>
    /// The publication view names CODIGO_FILIAL and DATA as the composite primary key and sets
    /// IsUpdatable to false. The injected client-side snippet adds a null-to-empty default for the
    /// branch code inside GetIdentity.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjLojaFechada];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LOJA_FECHADA];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [DataContract(IsReference = false, Name = "LjLojaFechada")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_LOJA_FECHADA.CODIGO_FILIAL,LJ_LOJA_FECHADA.DATA", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [Serializable()]
    public class LjLojaFechada : Entity
    {
        /// <summary>
        /// Backing fields for the four persisted columns. The last four hold per-property visual
        /// state and are never serialized.
        /// </summary>
        private String _CodigoFilial;
        private DateTime _Data;
        private Boolean _Inativo;
        private String _Motivo;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _MotivoStateRule;

        /// <summary>
        /// First half of the composite key. It is required, has a [Key] attribute, and holds at
        /// most 6 characters, matching Precision[6:0].
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LOJA_FECHADA.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LOJA_FECHADA.CODIGO_FILIAL")]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        #pragma warning disable 618
        public String CodigoFilial
        {
            get 
            { 
                   // A null or empty value is turned into String.Empty inside the getter. Reading
                   // the property therefore changes the field without raising any change
                   // notification, and callers never get null back.
                   if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = String.Empty;
                    return _CodigoFilial;
            }
            set
            {
                // String != compares by value, so assigning an equal string skips validation and
                // raises no events.
                if (_CodigoFilial != value)
                {
                    // Validation sees the incoming value while the old value is still stored. The
                    // Changing and Changed notifications bracket the assignment, so listeners see
                    // the state before and after it.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        #pragma warning restore 618

        /// <summary>
        /// Second half of the composite key. It is a DateTime, so an unset entity carries
        /// DateTime's default value, not null. DataFormatString[d] asks for short-date display.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LOJA_FECHADA.DATA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LOJA_FECHADA.DATA")]
        [Display(Name = "Data", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Data", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        #pragma warning disable 618
        public DateTime Data
        {
            // Unlike CodigoFilial, the getter returns the stored value without normalizing it.
            get { return _Data; }
            set
            {
                if (_Data != value)
                {
                    ValidateProperty("Data", value);
                    RaiseDataMemberChanging("Data");
                    _Data = value;
                    RaiseDataMemberChanged("Data");
                }
            }
        }
        #pragma warning restore 618

        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LOJA_FECHADA.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LOJA_FECHADA.INATIVO")]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [DataMember(Name = "Inativo", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        #pragma warning disable 618
        public Boolean Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        #pragma warning restore 618

        /// <summary>
        /// This is the only nullable column (IsNull[true]), limited to 255 characters. It is shown
        /// as a combo box whose choices come from the DmvMotivoLjFechada domain, which
        /// GetMotivoValues exposes.
        /// </summary>
        [FunctionalPoint("Precision[255:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[DmvMotivoLjFechada];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LOJA_FECHADA.MOTIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LOJA_FECHADA.MOTIVO")]
        [Display(Name = "Motivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Motivo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroStringLength(255)]
        [RoundtripOriginal]
        [System.Xml.Serialization.XmlAttribute]
        #pragma warning disable 618
        public String Motivo
        {
            // May return null, because no default is applied here, unlike CodigoFilial.
            get { return _Motivo; }
            set
            {
                if (_Motivo != value)
                {
                    ValidateProperty("Motivo", value);
                    RaiseDataMemberChanging("Motivo");
                    _Motivo = value;
                    RaiseDataMemberChanged("Motivo");
                }
            }
        }
        #pragma warning restore 618

        /// <summary>
        /// Starts from the base class's metadata list and finds the entry for
        /// POS9502.LJ_LOJA_FECHADA. It creates that entry if it is missing, then appends one
        /// property map per data property. Source names the entity property and Target names the
        /// column, for example CodigoFilial to CODIGO_FILIAL.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            var primaryMetaData = (from e in metaData
                                       where e.QualifiedEntitySetName == "POS9502.LJ_LOJA_FECHADA"
                                       select e).FirstOrDefault();
            // Fallback entry for when the base list has no entry for this entity set.
            // CheckExistence is false on it, and it is tied to the EDM.LJ_LOJA_FECHADA type.
            if (primaryMetaData == null)
            {
                primaryMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(EDM.LJ_LOJA_FECHADA), QualifiedEntitySetName = "POS9502.LJ_LOJA_FECHADA" };
                metaData.Add(primaryMetaData);
            }

            // Data and CodigoFilial are flagged IsKey true, matching their [Key] attributes and
            // the view's PrimaryKeys. No column is flagged as a foreign key.
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Data", Target = "DATA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_LOJA_FECHADA", RelationPropertyName = "LJ_LOJA_FECHADA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Motivo", Target = "MOTIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_LOJA_FECHADA", RelationPropertyName = "LJ_LOJA_FECHADA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_LOJA_FECHADA", RelationPropertyName = "LJ_LOJA_FECHADA" });
            primaryMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_LOJA_FECHADA", RelationPropertyName = "LJ_LOJA_FECHADA" });

            return metaData;
        }

        /// <summary>
        /// Hook with an empty body, so adding an entity runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {

        }  

        /// <summary>
        /// Hook with an empty body, so deleting an entity runs no extra logic here.
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// Always returns null. Both XmlIgnore and IgnoreDataMember keep it out of serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The state rule properties call RaisePropertyChanged, not the data member
        /// changing/changed pair, and skip ValidateProperty. Their ignore attributes keep them off
        /// the wire.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                // Assigning a value equal to the current one, as VisualStateRule's != defines it,
                // raises no notification.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataStateRule
        {
            get { return _DataStateRule; }
            set
            {
                if (_DataStateRule != value)
                {
                    _DataStateRule = value;
                    RaisePropertyChanged("DataStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MotivoStateRule
        {
            get { return _MotivoStateRule; }
            set
            {
                if (_MotivoStateRule != value)
                {
                    _MotivoStateRule = value;
                    RaisePropertyChanged("MotivoStateRule");
                }
            }
        }

        /// <summary>
        /// Returns the dictionary from the DmvMotivoLjFechada domain class, the same domain named
        /// in Motivo's DomainName. It is the source for the Motivo combo box.
        /// </summary>
        public Dictionary<String, String> GetMotivoValues()
        {
            return POS9502.BO.Domains.DmvMotivoLjFechada.GetValues();
        }

    }

    /// <summary>
    /// An IServiceProvider that wraps one LjEtlLojaFechadaDomainService given at construction.
    /// </summary>
    public class LjEtlLojaFechadaServiceProvider : IServiceProvider
    {
        private LjEtlLojaFechadaDomainService instance;

        public LjEtlLojaFechadaServiceProvider(LjEtlLojaFechadaDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType and returns the stored instance for every requested type, including
        /// types it does not implement. It returns null only if the constructor received null.
        /// </summary>
        public Object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
