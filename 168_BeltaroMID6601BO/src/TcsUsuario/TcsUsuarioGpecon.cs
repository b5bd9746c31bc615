/*
 * Holds one TCS_USUARIO_GPECON record as a serializable entity. It has five data properties, each
 * backed by a private field and changed only through a setter that validates and raises changing
 * and changed notifications. CreateMetaDataMaps tells the base Entity how these properties map to
 * columns of TCS_USUARIO_GPECON and to the related TCS_USUARIO and TBC_GRUPO_ECONOMICO sets.
 * OnAfterAdd gives a newly added record a random key, and TemporaryIdUsuarioGpecon carries a local
 * key that falls back to that key. A parallel set of VisualStateRule properties, excluded from
 * serialization, holds one rule per data property and raises plain property-changed notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// The view is keyed on TCS_USUARIO_GPECON.ID_USUARIO_GPECON and marked IsUpdatable=false. The
    /// FunctionalPoint string lists the three entity sets this view touches, each with the property
    /// it is joined on, and names IdUsuarioGpecon as the temporary key used by
    /// TemporaryIdUsuarioGpecon below.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys="TCS_USUARIO_GPECON.ID_USUARIO_GPECON"
        ,IsUpdatable=false
        ,EdmName="Beltaro.TCS0101.EDM.TCS0101"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsUsuarioGpecon];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdUsuarioGpecon];ReadOnly[false];Entities[TCS_USUARIO_GPECON:IdUsuarioGpecon|TBC_GRUPO_ECONOMICO:IdGpecon|TCS_USUARIO:UidUsuario];SubQueryInfo[];EdmEntityName[TCS_USUARIO_GPECON];EdmParentEntityName[];IsIQueryable[true]"), Serializable(), DataContractAttribute(Name = "TcsUsuarioGpecon", IsReference = false)]
    public class TcsUsuarioGpecon : Entity    {
        /// <summary>
        /// Marked XmlIgnore and IgnoreDataMember, so neither the XML nor the data-contract
        /// serializer writes it.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}


        /// <summary>
        /// Only the setters below write these fields, with one exception:
        /// TemporaryIdUsuarioGpecon's getter can copy _IdUsuarioGpecon into
        /// _TemporaryIdUsuarioGpecon.
        /// </summary>
        private Int32 _IdGpecon;
        private Int32 _IdGpeconFk;
        private Int32 _IdUsuarioGpecon;
        private System.Guid _UidUsuario;
        private System.Guid _UidUsuarioFk;
        private Int32 _TemporaryIdUsuarioGpecon;
        
        
        /// <summary>
        /// Its EdmKey path runs through TBC_GRUPO_ECONOMICO, and LookUpInfo ties it to a lookup on
        /// that set. That is why CreateMetaDataMaps maps it with IsFK = true, unlike IdGpeconFk,
        /// which maps to a column of this table.
        /// </summary>
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(EdmKey = "TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON", IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.TcsUsuario#IQueryable"),XmlAttribute, DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdGpecon"), RoundtripOriginalAttribute, BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [EditableAttribute(true)]
        public Int32 IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Equal values return early, so assigning the current value runs no validation and
                // raises no events.
                if (_IdGpecon != value)
                {
                    // Validation sees the incoming value before the field changes. Changing is
                    // raised while the old value is still stored and Changed after, so listeners
                    // can read both states. For example, setting 7 over 5 validates 7, raises
                    // Changing while the field holds 5, stores 7, then raises Changed.
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Display Order 1 puts this first among generated fields; its EdmKey is a plain column of
        /// this table, with no lookup.
        /// </summary>
        [DisplayAttribute(Name = "Id Gpecon Fk", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(EdmKey = "TCS_USUARIO_GPECON.ID_GPECON_FK", IsSuggestion = false, LookUpInfo = ""),XmlAttribute, DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdGpeconFk"), RoundtripOriginalAttribute, BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.ID_GPECON_FK]")]
        [EditableAttribute(true)]
        public Int32 IdGpeconFk
        {
            get
            {
                return _IdGpeconFk;
            }
            set
            {
                if (_IdGpeconFk != value)
                {
                    ValidateProperty("IdGpeconFk", value);
                    RaiseDataMemberChanging("IdGpeconFk");
                    _IdGpeconFk = value;
                    RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }
        
        /// <summary>
        /// This is the record key. It carries KeyAttribute and IsAutomaticSequency[true], and it is
        /// the one map entry that CreateMetaDataMaps flags IsKey = true. OnAfterAdd writes it on
        /// new records.
        /// </summary>
        [DisplayAttribute(Name = "Id Usuario Gpecon", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), BeltaroPublicationField(EdmKey = "TCS_USUARIO_GPECON.ID_USUARIO_GPECON", IsSuggestion = false, LookUpInfo = ""),XmlAttribute, DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdUsuarioGpecon"), RoundtripOriginalAttribute, BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.ID_USUARIO_GPECON]"), KeyAttribute]
        [EditableAttribute(true)]
        public Int32 IdUsuarioGpecon
        {
            get
            {
                return _IdUsuarioGpecon;
            }
            set
            {
                if (_IdUsuarioGpecon != value)
                {
                    ValidateProperty("IdUsuarioGpecon", value);
                    RaiseDataMemberChanging("IdUsuarioGpecon");
                    _IdUsuarioGpecon = value;
                    RaiseDataMemberChanged("IdUsuarioGpecon");
                }
            }
        }
        
        [DisplayAttribute(Name = "Uid Usuario", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null), BeltaroPublicationField(EdmKey = "TCS_USUARIO_GPECON.TCS_USUARIO.UID_USUARIO", IsSuggestion = false, LookUpInfo = "System.Guid#UidUsuario#true#::LookUpTcsUsuario##false#false#TCS_USUARIO#TCS_USUARIO#Beltaro.MID6601.BO.TcsUsuario#IQueryable"),XmlAttribute, DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "UidUsuario"), RoundtripOriginalAttribute, BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.TCS_USUARIO.UID_USUARIO]")]
        [EditableAttribute(true)]
        public System.Guid UidUsuario
        {
            get
            {
                return _UidUsuario;
            }
            set
            {
                if (_UidUsuario != value)
                {
                    ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Also hidden from generated fields; it maps to UID_USUARIO_FK of this table rather than
        /// to TCS_USUARIO.
        /// </summary>
        [DisplayAttribute(Name = "Uid Usuario Fk", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null), BeltaroPublicationField(EdmKey = "TCS_USUARIO_GPECON.UID_USUARIO_FK", IsSuggestion = false, LookUpInfo = ""),XmlAttribute, DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "UidUsuarioFk"), RoundtripOriginalAttribute, BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_GPECON.UID_USUARIO_FK]")]
        [EditableAttribute(true)]
        public System.Guid UidUsuarioFk
        {
            get
            {
                return _UidUsuarioFk;
            }
            set
            {
                if (_UidUsuarioFk != value)
                {
                    ValidateProperty("UidUsuarioFk", value);
                    RaiseDataMemberChanging("UidUsuarioFk");
                    _UidUsuarioFk = value;
                    RaiseDataMemberChanged("UidUsuarioFk");
                }
            }
        }
        

        /// <summary>
        /// Serialized under the data-member name EntityKeyLocalRelation rather than the property
        /// name, and it has no required or publication-field attributes.
        /// </summary>
        [DisplayAttribute(Name = "Id Usuario Gpecon (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null), DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true),EditableAttribute(true), XmlAttribute]
        public Int32 TemporaryIdUsuarioGpecon
        {
            get
            {
                // When the extension reports the field as empty, the current key is copied in on
                // read, so an unset temporary key reads as IdUsuarioGpecon. Once the copied value
                // no longer counts as empty, later key changes do not reach it.
                if(_TemporaryIdUsuarioGpecon.IsNullOrEmpty())
                {
                    _TemporaryIdUsuarioGpecon = _IdUsuarioGpecon;
                }
                return _TemporaryIdUsuarioGpecon;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises change
                // notifications.
                if (_TemporaryIdUsuarioGpecon != value)
                {
                    _TemporaryIdUsuarioGpecon = value;
                }
            }
        }       
        
        /// <summary>
        /// Builds the base list first and then adds to it, so whatever the base Entity registers
        /// stays, and these maps are appended after it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var baseMetaData = base.CreateMetaDataMaps();
            
            // Looks up this table's entry by its qualified set name; when the base list already
            // has one, that entry is reused rather than duplicated.
            var TCS_USUARIO_GPECONMetaData = baseMetaData.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_USUARIO_GPECON")
                			.FirstOrDefault();
            
            if (TCS_USUARIO_GPECONMetaData == null)
            {
                // Created only when the base list lacks the entry, with CheckExistence false and
                // the EDM type set to the TCS_USUARIO_GPECON class.
                TCS_USUARIO_GPECONMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_USUARIO_GPECON), QualifiedEntitySetName = "TCS0101.TCS_USUARIO_GPECON" };
                baseMetaData.Add(TCS_USUARIO_GPECONMetaData);
            }
            
            // The first three maps go to columns of TCS_USUARIO_GPECON itself, and IdUsuarioGpecon
            // is the only one flagged IsKey.
            TCS_USUARIO_GPECONMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpeconFk", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_GPECON", RelationPropertyName = "TCS_USUARIO_GPECON" });
            TCS_USUARIO_GPECONMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuarioFk", Target = "UID_USUARIO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_GPECON", RelationPropertyName = "TCS_USUARIO_GPECON" });
            TCS_USUARIO_GPECONMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdUsuarioGpecon", Target = "ID_USUARIO_GPECON", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_USUARIO_GPECON", RelationPropertyName = "TCS_USUARIO_GPECON" });
            // These two carry IsFK = true and name TCS_USUARIO and TBC_GRUPO_ECONOMICO as their
            // QualifiedEntitySetName and RelationPropertyName. Even so, they are stored in this
            // table's entry alongside the column maps.
            TCS_USUARIO_GPECONMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_USUARIO", RelationPropertyName = "TCS_USUARIO" });
            TCS_USUARIO_GPECONMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            
            return baseMetaData;
        }
        
        /// <summary>
        /// Gives a new record a random key. The first four bytes of a fresh Guid are read as an
        /// Int32 and the sign bit is masked off. For example, on a little-endian machine the
        /// bytes 01 00 00 80 give -2147483647, which becomes 1. Because the value is random, two
        /// records can receive the same key, and nothing here checks for that.
        /// </summary>
        public void OnAfterAdd()
        {
            // The mask limits the result to 0 through 2147483647; for example, bytes 00 00 00 80
            // give int.MinValue, which masks to 0. Assigning through the property rather than the
            // field means the new key is validated and raises the same changing and changed
            // notifications as any edit.
            IdUsuarioGpecon = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;;
        }
        
        public void OnBeforeDelete()
        {
            
        }
        
        # region Rastreabilidade

        /// <summary>
        /// Holds one rule field per data property, named after that property; nothing in this class
        /// assigns them.
        /// </summary>
        private VisualStateRule _IdGpeconStateRule;
        private VisualStateRule _IdGpeconFkStateRule;
        private VisualStateRule _IdUsuarioGpeconStateRule;
        private VisualStateRule _UidUsuarioStateRule;
        private VisualStateRule _UidUsuarioFkStateRule;


        /// <summary>
        /// Excluded from XML and data-contract output, so rules do not travel with the record. The
        /// setter raises RaisePropertyChanged rather than the RaiseDataMemberChanging and
        /// RaiseDataMemberChanged pair that the data properties use.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdGpeconStateRule
        {
            get
            {
                return _IdGpeconStateRule;
            }
            set
            {
                if (_IdGpeconStateRule != value)
                {
                    _IdGpeconStateRule = value;
                    RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as IdGpeconStateRule, here for IdGpeconFk.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdGpeconFkStateRule
        {
            get
            {
                return _IdGpeconFkStateRule;
            }
            set
            {
                if (_IdGpeconFkStateRule != value)
                {
                    _IdGpeconFkStateRule = value;
                    RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule paired with the key property IdUsuarioGpecon, which OnAfterAdd sets on
        /// new records.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdUsuarioGpeconStateRule
        {
            get
            {
                return _IdUsuarioGpeconStateRule;
            }
            set
            {
                if (_IdUsuarioGpeconStateRule != value)
                {
                    _IdUsuarioGpeconStateRule = value;
                    RaisePropertyChanged("IdUsuarioGpeconStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return _UidUsuarioStateRule;
            }
            set
            {
                if (_UidUsuarioStateRule != value)
                {
                    _UidUsuarioStateRule = value;
                    RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule UidUsuarioFkStateRule
        {
            get
            {
                return _UidUsuarioFkStateRule;
            }
            set
            {
                if (_UidUsuarioFkStateRule != value)
                {
                    // The notification goes out only after the field holds the new rule, so a
                    // handler that reads UidUsuarioFkStateRule sees the new value.
                    _UidUsuarioFkStateRule = value;
                    RaisePropertyChanged("UidUsuarioFkStateRule");
                }
            }
        }

        # endregion

    }
}
