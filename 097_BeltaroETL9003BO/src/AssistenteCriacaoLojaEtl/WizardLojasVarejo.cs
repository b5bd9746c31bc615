/*
 * Models one row of the LOJAS_VAREJO table as an entity, keyed by the branch code CodigoFilial,
 * with a branch name Filial and a Codigo that links it to a WizardPrincipal. The data setters
 * follow one sequence: skip equal values, validate, raise the changing event, store the value,
 * then raise the changed event. The CodigoFilial getter also replaces an empty or null value with
 * String.Empty. CreateMetaDataMaps adds column mappings for CodigoFilial and Filial to the list
 * built by the base class. Unlike WizardLjLxEtlTipo, no key is generated when a row is added, and
 * the three VisualStateRule properties are kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;

namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// The publication attribute names LOJAS_VAREJO.CODIGO_FILIAL as the primary key. The injected
    /// client-side snippet for GetIdentity turns a null _codigoFilial into String.Empty, matching
    /// what the server-side getter does here.
    /// </summary>
    [global::System.Serializable()]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJAS_VAREJO as #Alias# ];EdmEntityName[LOJAS_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="WizardLojasVarejo")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LOJAS_VAREJO.CODIGO_FILIAL", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public class WizardLojasVarejo : global::Beltaro.Data.Entity
    {
        #region Private Fields


        /// <summary>
        /// Holds the value the association uses to match a WizardPrincipal by Codigo. It stays 0
        /// until it is assigned.
        /// </summary>
        private int _Codigo;



        /// <summary>
        /// Holds the key value. It may be null before its first read; after any read it is no
        /// longer null.
        /// </summary>
        private string _CodigoFilial;



        /// <summary>
        /// Holds null until it is assigned, and its getter returns it unchanged.
        /// </summary>
        private string _Filial;



        /// <summary>
        /// There are no comments for WizardPrincipal in the schema.
        /// </summary>
        private WizardPrincipal _WizardPrincipal;


        #endregion
    
        #region Private StateRules

        
        /// <summary>
        /// These three fields back the state-rule properties, which are not serialized, so they
        /// exist only on the live instance.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _CodigoStateRule;

        
        private global::Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        
        private global::Beltaro.Tools.VisualStateRule _FilialStateRule;

        #endregion
    
        /// <summary>
        /// There are no comments for Codigo in the schema.
        /// </summary>
        
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"1")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="Codigo", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                // An equal value returns at once, so neither ValidateProperty nor any event runs.
                if ((this._Codigo != value))
                {
                    // Validation runs before the field changes, so a failing ValidateProperty
                    // leaves the old Codigo in place.
                    this.ValidateProperty("Codigo", value);
                    // The changing event fires before the assignment and the changed event after
                    // it.
                    this.RaiseDataMemberChanging("Codigo");
                    this._Codigo = value;
                    this.RaiseDataMemberChanged("Codigo");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for CodigoFilial in the schema.
        /// </summary>
        
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#CodigoFilial#true#::LookUpLojasVarejo##false#false##LOJAS_VAREJO#Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl#IQueryable", EdmKey = @"LOJAS_VAREJO.CODIGO_FILIAL")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="CodigoFilial", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
        [global::Beltaro.Tools.BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
                // When IsNullOrEmpty reports true, the field is replaced with String.Empty. A row
                // whose key was never set therefore reads as "" instead of null. This write skips
                // ValidateProperty and raises no events.
                if ((_CodigoFilial.IsNullOrEmpty()))
                {
                    _CodigoFilial = String.Empty;
                }
                return this._CodigoFilial;
            }
            set
            {
                // Going from null to "" still counts as a change here, so it runs validation and
                // raises both events. After a read has already normalized the field, assigning ""
                // does nothing.
                if ((this._CodigoFilial != value))
                {
                    // The attributes describe a six-character required key. Whether an empty
                    // string passes depends on ValidateProperty.
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for Filial in the schema.
        /// </summary>
        
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#Filial#false#::LookUpLojasVarejo##false#false##LOJAS_VAREJO#Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl#IQueryable", EdmKey = @"LOJAS_VAREJO.FILIAL")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="Filial", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                // The string comparison is by content, so reassigning an equal name does nothing.
                // The attributes declare a length of 25.
                if ((this._Filial != value))
                {
                    // If ValidateProperty throws, the old value stays and no events are raised.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
    
        /// <summary>
        /// There are no comments for WizardPrincipal in the schema.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_WizardPrincipal_WizardLojasVarejo", "Codigo", "Codigo", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="WizardPrincipal", EmitDefaultValue=true)]
        public WizardPrincipal WizardPrincipal
        {
            get
            {
                return this._WizardPrincipal;
            }
            set
            {
                // Changing the reference raises only RaisePropertyChanged. The setter does not
                // validate and does not copy the partner's Codigo into this row.
                if ((this._WizardPrincipal != value))
                {
                    this._WizardPrincipal = value;
                    this.RaisePropertyChanged("WizardPrincipal");
                }
            }
        }
    
        #region IEntity methods

        /// <summary>
        /// A list of the Domain properties mapped to an entity from another schema.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base class builds the list. This override only finds or creates the entry for
            // ETL.LOJAS_VAREJO and adds two property maps to it.
            var result = base.CreateMetaDataMaps();
            var entity = result.Where(e => e.QualifiedEntitySetName == "ETL.LOJAS_VAREJO").FirstOrDefault();
            // When the base list has no entry for this entity set, a new one is created with
            // CheckExistence set to false and added, so the maps below always have an entry to
            // join.
            if (entity == null)
            {
                entity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.EDM.LOJAS_VAREJO), QualifiedEntitySetName = "ETL.LOJAS_VAREJO", };
                result.Add(entity);
            }
            // Filial maps to the FILIAL column as a plain, non-key column.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" });
            // CodigoFilial maps to CODIGO_FILIAL with IsKey set, which matches the KeyAttribute on
            // the property. Codigo gets no map here.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" });
            return result;
         }

        /// <summary>
        /// Nothing is assigned on add, so CodigoFilial keeps whatever value the caller set. If none
        /// was set, the getter's empty-string rule applies.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// There is no body, so no per-entity work runs at this point.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
    
        #endregion

        #region IController methods

        /// <summary>
        /// BusinessControl always returns null and is excluded from both serializers.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #endregion

        #region StateRules

        /// <summary>
        /// Excluding the rule from serialization keeps it from being sent with the entity.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule CodigoStateRule
        {
            get
            {
                return _CodigoStateRule;
            }
            set
            {
                // Assigning the same rule object again raises nothing. A different object,
                // including null, raises RaisePropertyChanged with the property name.
                if (_CodigoStateRule != value)
                {
                    _CodigoStateRule = value;
                    RaisePropertyChanged("CodigoStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the state rule for the key field. It follows the same guard and notification as
        /// the others.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the state rule for Filial and is not serialized, like the other two.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                // Notification fires only when the stored reference actually changes.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        #endregion
    }
}
