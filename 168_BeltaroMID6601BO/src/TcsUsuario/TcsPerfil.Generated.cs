/*
 * Holds one profile as a data entity, with an int key IdPerfil and a description DescPerfil. Both
 * data setters compare, validate, raise a changing event, store, and raise a changed event.
 * TemporaryIdPerfil keeps a separate key value that its getter copies from IdPerfil when the
 * stored value tests empty. CreateMetaDataMaps adds key and column maps for TCS_PERFIL to the base
 * list. OnAfterAdd assigns a random non-negative key through the IdPerfil setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.TcsUsuario;
using System.Web.ApplicationServices;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// The publication attribute names a single primary key, TCS_PERFIL.ID_PERFIL, which matches
    /// IdPerfil being the only property marked [Key].
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsPerfil];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfil];ReadOnly[false];Entities[TCS_PERFIL:IdPerfil];SubQueryInfo[];EdmEntityName[TCS_PERFIL];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsPerfil")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_PERFIL.ID_PERFIL", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsPerfil : Beltaro.Data.Entity
    {
        #region Attributes
        
        /// <summary>
        /// The temporary key field is separate from _IdPerfil and is written only by the
        /// TemporaryIdPerfil accessors.
        /// </summary>
        private string _DescPerfil;
        private int _IdPerfil;
        private int _TemporaryIdPerfil;
        private VisualStateRule _DescPerfilStateRule;
        private VisualStateRule _IdPerfilStateRule;
        #endregion Attributes

        #region Base Custom Attributes
        #endregion Base Custom Attributes

        #region Properties
        #region DescPerfil
        /// <summary>
        /// Unlike the same-named property on the user-profile row, this one is flagged IsEditable
        /// true, and CreateMetaDataMaps maps it to the DESC_PERFIL column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescPerfil", EmitDefaultValue = true)]
        [Display(Name = "Desc Perfil", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.DESC_PERFIL]")]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL.DESC_PERFIL")]
        [RoundtripOriginal]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        public string DescPerfil
        {
            get
            {
                return _DescPerfil;
            }
            set
            {
                // String != compares by value, so assigning an equal string skips validation and
                // both events.
                if(_DescPerfil != value)
                {
                    ValidateProperty("DescPerfil", value);
                    RaiseDataMemberChanging("DescPerfil");
                    _DescPerfil = value;
                    RaiseDataMemberChanged("DescPerfil");
                }
            }
        }
        #endregion
        #region IdPerfil
        /// <summary>
        /// This is the single key property; CreateMetaDataMaps maps it to ID_PERFIL with IsKey
        /// true.
        /// </summary>
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_PERFIL.ID_PERFIL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_PERFIL.ID_PERFIL")]
        [RoundtripOriginal]
        [Display(Name = "Id Perfil", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [Key]
        [DataMember(IsRequired = true, Name = "IdPerfil", EmitDefaultValue = true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdPerfil
        {
            get
            {
                return _IdPerfil;
            }
            set
            {
                if(_IdPerfil != value)
                {
                    ValidateProperty("IdPerfil", value);
                    RaiseDataMemberChanging("IdPerfil");
                    _IdPerfil = value;
                    RaiseDataMemberChanged("IdPerfil");
                }
            }
        }
        #endregion
        #region TemporaryIdPerfil
        /// <summary>
        /// Serialized under the data member name EntityKeyLocalRelation, not its property name; it
        /// is not a key and has no RoundtripOriginal attribute.
        /// </summary>
        [Display(Name = "Id Perfil (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public int TemporaryIdPerfil
        {
            get
            {
                // The copy from IdPerfil happens on read, not when IdPerfil changes. Whether a
                // later read copies again depends only on what IsNullOrEmpty returns for the
                // stored value.
                if(_TemporaryIdPerfil.IsNullOrEmpty())
                {
                    _TemporaryIdPerfil = _IdPerfil;
                }
                return _TemporaryIdPerfil;
            }
            set
            {
                // Stores the value with no validation and no change event, unlike the other data
                // setters.
                if(_TemporaryIdPerfil != value)
                {
                    _TemporaryIdPerfil = value;
                }
            }
        }
        #endregion
        #endregion Properties

        #region Class Methods
        
        #region EDM Methods

        /// <summary>
        /// Reuses the base entry for TCS0101.TCS_PERFIL if one exists, otherwise creates and adds
        /// it, then appends two property maps; FirstOrDefault picks the first entry if the name
        /// repeats.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();

            var tcsPerfilMap = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PERFIL").FirstOrDefault();
            if(tcsPerfilMap == null)
            {
                tcsPerfilMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_PERFIL), QualifiedEntitySetName = "TCS0101.TCS_PERFIL" };
                maps.Add(tcsPerfilMap);
            }

            // The key map sets TargetKeyName to an empty string.
            tcsPerfilMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            // The description map leaves TargetKeyName unset, so it keeps whatever value
            // EdmEntityPropertydMap gives it by default.
            tcsPerfilMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescPerfil", Target = "DESC_PERFIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
                        
            return maps;
        }
        #endregion EDM Methods

        #region Entity Methods
        
        /// <summary>
        /// Runs after a record is added. IdPerfil becomes the first four bytes of a new Guid read
        /// as an Int32 with the sign bit masked off, giving 0 to int.MaxValue; for example, -1
        /// becomes int.MaxValue. Uniqueness is not checked here.
        /// </summary>
        public void OnAfterAdd()
        {
            // Goes through the IdPerfil setter, so the new key is validated and raises events;
            // TemporaryIdPerfil is not assigned here.
            IdPerfil = System.BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
		
        /// <summary>
        /// Has an empty body, so nothing runs here before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion Entity Methods

        #region Base Overridable Methods
        
        /// <summary>
        /// Always returns null, and is excluded from data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion Base Overridable Methods

        #region Base Methods
        #endregion Base Methods

        #region Custom Methods
        #endregion Custom Methods
        
        #endregion Class Methods

        #region Interface IStateRuleAssociated
        #region DescPerfilStateRule
        /// <summary>
        /// The rule setters skip validation and raise RaisePropertyChanged rather than the
        /// data-member events; a value equal under != to the current one raises nothing.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescPerfilStateRule
        {
            get
            {
                return _DescPerfilStateRule;
            }
            set
            {
                if(_DescPerfilStateRule != value)
                {
                    _DescPerfilStateRule = value;
                    RaisePropertyChanged("DescPerfilStateRule");
                }
            }
        }
        #endregion
        #region IdPerfilStateRule
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdPerfilStateRule
        {
            get
            {
                return _IdPerfilStateRule;
            }
            set
            {
                if(_IdPerfilStateRule != value)
                {
                    _IdPerfilStateRule = value;
                    // The event name is a string literal, so renaming this property also requires
                    // changing it.
                    RaisePropertyChanged("IdPerfilStateRule");
                }
            }
        }
        #endregion
        #endregion
    }
}
