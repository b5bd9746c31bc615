/*
 * Holds one user-to-profile row as a data entity: a profile description, an int profile id and a
 * Guid user id, each id paired with a separate Fk value, all four ids marked [Key]. The data
 * property setters compare, validate, raise a changing event, store, and then raise a changed
 * event. CreateMetaDataMaps adds to the base metadata list. It maps the two Fk values as this
 * row's own key columns and the plain ids as foreign keys into TCS_PERFIL and TCS_USUARIO.
 * OnAfterAdd fills both Fk keys with fresh random values through those setters. The state-rule
 * properties hold per-field visual rules that are never serialized.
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
    /// The publication attribute lists four primary-key paths, matching the four properties marked
    /// [Key] below, and sets IsUpdatable to false; DataContract uses IsReference false, so
    /// references are not preserved when serialized.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsUsuarioPerfil];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_PERFIL:IdPerfil|TCS_USUARIO:UidUsuario];SubQueryInfo[];EdmEntityName[TCS_USUARIO_PERFIL];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TcsUsuarioPerfil")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL,TCS_USUARIO_PERFIL.ID_PERFIL,TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO,TCS_USUARIO_PERFIL.UID_USUARIO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
    public class TcsUsuarioPerfil : Beltaro.Data.Entity
    {
        #region Attributes
        
        /// <summary>
        /// Every write to these data fields in this class goes through the property setters, which
        /// keeps validation and change events in step with the stored values.
        /// </summary>
        private string _DescPerfil;
        private int _IdPerfil;
        private int _IdPerfilFk;
        private System.Guid _UidUsuario;
        private System.Guid _UidUsuarioFk;
        /// <summary>
        /// Visual rule fields sit beside the data fields but take no part in the key, the metadata
        /// maps or serialization.
        /// </summary>
        private VisualStateRule _DescPerfilStateRule;
        private VisualStateRule _IdPerfilStateRule;
        private VisualStateRule _IdPerfilFkStateRule;
        private VisualStateRule _UidUsuarioStateRule;
        private VisualStateRule _UidUsuarioFkStateRule;
        #endregion Attributes

        #region Base Custom Attributes
        #endregion Base Custom Attributes

        #region Properties
        #region DescPerfil
        /// <summary>
        /// Not a key and given no property map in CreateMetaDataMaps here; its attributes mark it
        /// required, give it a length limit of 60, and name a lookup against TCS_PERFIL.
        /// </summary>
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "DescPerfil", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Perfil", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescPerfil#false#::LookUpTcsPerfil##false#false#TCS_PERFIL#TCS_PERFIL#Beltaro.MID6601.BO.TcsUsuario#IQueryable", EdmKey = "TCS_USUARIO_PERFIL.TCS_PERFIL.DESC_PERFIL")]
        public string DescPerfil
        {
            get
            {
                return _DescPerfil;
            }
            set
            {
                // String != compares by value, so assigning an equal string skips validation and
                // both events; a change from null to text, or the reverse, counts as a change.
                if(_DescPerfil != value)
                {
                    // Validation runs before the changing event and before the write, so if it
                    // throws, the field keeps its old value and no event is raised.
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
        /// One of four [Key] properties; CreateMetaDataMaps maps it as a foreign key to ID_PERFIL
        /// in TCS0101.TCS_PERFIL, not as a key column of this row's own set.
        /// </summary>
        [Display(Name = "Id Perfil", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdPerfil", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_PERFIL.TCS_PERFIL.ID_PERFIL")]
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
        #region IdPerfilFk
        /// <summary>
        /// This is the row's own key for the ID_PERFIL column in CreateMetaDataMaps. OnAfterAdd
        /// overwrites it with a random non-negative int, so after an add it need not equal
        /// IdPerfil.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPerfilFk", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_PERFIL.ID_PERFIL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Perfil", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.ID_PERFIL]")]
        public int IdPerfilFk
        {
            get
            {
                return _IdPerfilFk;
            }
            set
            {
                if(_IdPerfilFk != value)
                {
                    ValidateProperty("IdPerfilFk", value);
                    RaiseDataMemberChanging("IdPerfilFk");
                    _IdPerfilFk = value;
                    RaiseDataMemberChanged("IdPerfilFk");
                }
            }
        }
        #endregion
        #region UidUsuario
        [XmlAttribute]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO")]
        [DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Uid Usuario", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.TCS_USUARIO.UID_USUARIO]")]
        public System.Guid UidUsuario
        {
            get
            {
                return _UidUsuario;
            }
            set
            {
                // Guid != compares by value, so assigning the same Guid again raises no events and
                // runs no validation.
                if(_UidUsuario != value)
                {
                    ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        #endregion
        #region UidUsuarioFk
        /// <summary>
        /// This is the row's own key for the UID_USUARIO column in CreateMetaDataMaps; OnAfterAdd
        /// replaces it with a new Guid.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_PERFIL.UID_USUARIO]")]
        [Display(Name = "Uid Usuario", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_USUARIO_PERFIL.UID_USUARIO")]
        [DataMember(IsRequired = true, Name = "UidUsuarioFk", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Guid UidUsuarioFk
        {
            get
            {
                return _UidUsuarioFk;
            }
            set
            {
                if(_UidUsuarioFk != value)
                {
                    ValidateProperty("UidUsuarioFk", value);
                    RaiseDataMemberChanging("UidUsuarioFk");
                    _UidUsuarioFk = value;
                    RaiseDataMemberChanged("UidUsuarioFk");
                }
            }
        }
        #endregion
        #endregion Properties

        #region Class Methods
        
        #region EDM Methods

        /// <summary>
        /// Extends the base list rather than replacing it. It reuses the entry for
        /// TCS0101.TCS_USUARIO_PERFIL if the base list already has one, or creates that entry, and
        /// then appends four property maps to it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();

            // FirstOrDefault takes the first entry with this set name, so if several match, only
            // the first receives the property maps below.
            var tcsUsuarioPerfilMap = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_PERFIL").FirstOrDefault();
            if(tcsUsuarioPerfilMap == null)
            {
                // A created entry gets CheckExistence false and the TCS_USUARIO_PERFIL EDM type,
                // and is added to the list so the caller gets it back with the rest.
                tcsUsuarioPerfilMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO_PERFIL), QualifiedEntitySetName = "TCS0101.TCS_USUARIO_PERFIL" };
                maps.Add(tcsUsuarioPerfilMap);
            }

            // The two Fk properties are the row's own keys (IsKey true, IsFK false) with an empty
            // TargetKeyName, both on the TCS_USUARIO_PERFIL relation.
            tcsUsuarioPerfilMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfilFk", Target = "ID_PERFIL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_PERFIL", RelationPropertyName = "TCS_USUARIO_PERFIL" });
            tcsUsuarioPerfilMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuarioFk", Target = "UID_USUARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_PERFIL", RelationPropertyName = "TCS_USUARIO_PERFIL" });
            // The plain ids target the same column names but as foreign keys (IsFK true) into
            // other sets, with TargetKeyName naming the referenced column; DescPerfil gets no map
            // in this method.
            tcsUsuarioPerfilMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfil", Target = "ID_PERFIL", TargetKeyName = "ID_PERFIL", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            tcsUsuarioPerfilMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "UID_USUARIO", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
                        
            return maps;
        }
        #endregion EDM Methods

        #region Entity Methods
        
        /// <summary>
        /// Assigns both Fk keys through their setters, so each new value is validated and raises
        /// changing and changed events; IdPerfil and UidUsuario are left untouched. As a second
        /// example of the masking below, the bytes 00 00 00 80 read on a little-endian machine give
        /// int.MinValue (-2147483648), which masks to 0.
        /// </summary>
        public void OnAfterAdd()
        {
            // Reads the first four bytes of a new Guid as an Int32 in machine byte order, then
            // masks off the sign bit. For example, bytes FF FF FF FF read as -1 and become
            // int.MaxValue (2147483647), giving a range of 0 to int.MaxValue.
            IdPerfilFk = System.BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Each call makes a new Guid, so calling OnAfterAdd again replaces both keys with new
            // values.
            UidUsuarioFk = System.Guid.NewGuid();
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
        /// Always returns null, and is excluded from both data-contract and XML serialization.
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
        /// Unlike the data properties, the state-rule setters skip validation and raise only
        /// RaisePropertyChanged, not the data-member events; a value equal under != to the current
        /// one raises nothing.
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
                    // The event carries the property name as a string, so renaming this property
                    // also means changing this literal, or listeners will not see the change.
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
                    RaisePropertyChanged("IdPerfilStateRule");
                }
            }
        }
        #endregion
        #region IdPerfilFkStateRule
        /// <summary>
        /// Holds the rule for IdPerfilFk, which OnAfterAdd sets; assigning that key does not touch
        /// this rule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdPerfilFkStateRule
        {
            get
            {
                return _IdPerfilFkStateRule;
            }
            set
            {
                if(_IdPerfilFkStateRule != value)
                {
                    _IdPerfilFkStateRule = value;
                    RaisePropertyChanged("IdPerfilFkStateRule");
                }
            }
        }
        #endregion
        #region UidUsuarioStateRule
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return _UidUsuarioStateRule;
            }
            set
            {
                if(_UidUsuarioStateRule != value)
                {
                    _UidUsuarioStateRule = value;
                    RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }
        #endregion
        #region UidUsuarioFkStateRule
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UidUsuarioFkStateRule
        {
            get
            {
                return _UidUsuarioFkStateRule;
            }
            set
            {
                if(_UidUsuarioFkStateRule != value)
                {
                    _UidUsuarioFkStateRule = value;
                    // As with the other rule properties, this change never reaches the data-member
                    // events, so it does not mark the row's data as changed through them.
                    RaisePropertyChanged("UidUsuarioFkStateRule");
                }
            }
        }
        #endregion
        #endregion
    }
}
