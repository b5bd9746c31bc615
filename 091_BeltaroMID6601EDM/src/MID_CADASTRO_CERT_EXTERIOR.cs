/*
 * Holds one MID_CADASTRO_EXTERIOR ↔ MID_CERT_EXTERIOR link row as an Entity Framework
 * EntityObject, with four required scalars and two single-valued links. Each scalar setter runs
 * the same steps in order: Changing hook, ReportPropertyChanging, store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, Changed hook. Because of this order, the
 * object context and any PropertyChanged listener see every write. The navigation pairs keep
 * nothing in fields of their own. They ask the RelationshipManager, reached through
 * IEntityWithRelationships, for the end named by association and target role. The factory fills
 * every property declared IsNullable=false.
 */
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// The underlying EDM EntityType for the ObjectContext concept instance. This class can be serialized and can participate in data binding.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName=@"BeltaroMID6601EDM", Name=@"MID_CADASTRO_CERT_EXTERIOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_CADASTRO_CERT_EXTERIOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_CERT_EXTERIOR object
        /// </summary>
        /// <param name="iD_CADASTRO_CERT">Initial value of the ID_CADASTRO_CERT property.</param>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_CERT">Initial value of the ID_CERT property.</param>
        public static MID_CADASTRO_CERT_EXTERIOR CreateMID_CADASTRO_CERT_EXTERIOR(global::System.Int32 iD_CADASTRO_CERT, global::System.Int32 iD_CADASTRO, global::System.Boolean iNATIVO, global::System.Int32 iD_CERT)
        {
            // Assigns through the public setters rather than the fields, so each value goes
            // through the change reports and the partial hooks. Example:
            // CreateMID_CADASTRO_CERT_EXTERIOR(0, 5, false, 7) reports nothing for the key,
            // because 0 equals the new field's default and the key setter's guard skips it.
            // ID_CADASTRO, INATIVO and ID_CERT are all reported, even though INATIVO false also
            // equals its default.
            MID_CADASTRO_CERT_EXTERIOR mID_CADASTRO_CERT_EXTERIOR = new MID_CADASTRO_CERT_EXTERIOR();
            mID_CADASTRO_CERT_EXTERIOR.ID_CADASTRO_CERT = iD_CADASTRO_CERT;
            mID_CADASTRO_CERT_EXTERIOR.ID_CADASTRO = iD_CADASTRO;
            mID_CADASTRO_CERT_EXTERIOR.INATIVO = iNATIVO;
            mID_CADASTRO_CERT_EXTERIOR.ID_CERT = iD_CERT;
            return mID_CADASTRO_CERT_EXTERIOR;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_CERT
        {
            get
            {
                return _ID_CADASTRO_CERT;
            }
            set
            {
                // Only the entity key has this equality test, so assigning its current value is a
                // no-op with no hooks and no reports. The non-key setters below report every
                // assignment, even one of an equal value.
                if (_ID_CADASTRO_CERT != value)
                {
                    // Runs before anything is recorded and sees the incoming value while the field
                    // still holds the old one. If no other part of this partial class implements
                    // the hook, the compiler removes the call.
                    OnID_CADASTRO_CERTChanging(value);
                    ReportPropertyChanging("ID_CADASTRO_CERT");
                    // The property name string here must match the strings passed to both Report
                    // calls, since the change tracker identifies the member by that name. Renaming
                    // the property means changing all three together.
                    _ID_CADASTRO_CERT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_CERT");
                    ReportPropertyChanged("ID_CADASTRO_CERT");
                    OnID_CADASTRO_CERTChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 on a new object and changes only when the setter sees a different value.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO_CERT;
        partial void OnID_CADASTRO_CERTChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_CERTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                // No equality guard here: assigning the number already stored still raises both
                // hooks and both change reports. Being a non-nullable Int32, it has no null case,
                // and 0 is stored like any other number.
                OnID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                OnID_CADASTROChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // Same unguarded sequence for the Boolean. A new object holds false before the
                // factory or a caller assigns it.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CERT
        {
            get
            {
                return _ID_CERT;
            }
            set
            {
                // ID_CERT is set independently of the MID_CERT_EXTERIOR navigation property below;
                // neither setter touches the other.
                OnID_CERTChanging(value);
                ReportPropertyChanging("ID_CERT");
                _ID_CERT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CERT");
                ReportPropertyChanged("ID_CERT");
                OnID_CERTChanged();
            }
        }
        private global::System.Int32 _ID_CERT;
        partial void OnID_CERTChanging(global::System.Int32 value);
        partial void OnID_CERTChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_EXTERIOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_CADASTRO_EXTERIOR MID_CADASTRO_EXTERIOR
        {
            // Reads the far end of association XFK_MID_ID_CADASTRO_EXTERIOR_3.
            // MID_CADASTRO_EXTERIOR's MID_CADASTRO_CERT_EXTERIOR collection names the same
            // association, so the two properties are the two ends of one link tracked by the
            // relationship manager. Value is null when no related entity is attached or loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_EXTERIOR").Value;
            }
            // Writes go to the EntityReference's Value, so the relationship manager records the
            // new link; nothing is stored on this object.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_EXTERIOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CADASTRO_EXTERIOR> MID_CADASTRO_EXTERIORReference
        {
            // Returns the EntityReference itself, for loading or inspecting the link without going
            // through Value. Browsable(false) hides it from property grids. Unlike the plain
            // navigation property, it carries no XmlIgnore, so XML serialization keeps it.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_EXTERIOR");
            }
            set
            {
                // A null assignment is ignored and the current reference stays. A non-null one is
                // installed with InitializeRelatedReference, which is the path DataContract
                // deserialization takes through this DataMember setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_EXTERIOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CERT_EXTERIOR_1", "MID_CERT_EXTERIOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_CERT_EXTERIOR MID_CERT_EXTERIOR
        {
            // Same pattern as MID_CADASTRO_EXTERIOR above, but over association
            // XFK_MID_ID_CERT_EXTERIOR_1 with target role MID_CERT_EXTERIOR.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CERT_EXTERIOR_1", "MID_CERT_EXTERIOR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CERT_EXTERIOR_1", "MID_CERT_EXTERIOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CERT_EXTERIOR> MID_CERT_EXTERIORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CERT_EXTERIOR_1", "MID_CERT_EXTERIOR");
            }
            set
            {
                // Null is ignored here too, as for the other reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CERT_EXTERIOR_1", "MID_CERT_EXTERIOR", value);
                }
            }
        }

        #endregion

    }
}
