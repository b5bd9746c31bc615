/*
 * Holds one row of the MID_NOTA_LOTE_DELETE entity set as an Entity Framework object whose changes
 * an ObjectContext can track. Five non-nullable scalars and one nullable scalar are kept in
 * private fields, and every setter reports the change before and after storing the value so the
 * state manager can record the original and mark the column modified. Four navigation pairs reach
 * the related MID_NOTA_LOTE_MOV_EMAIL, MID_NOTA_LOTE_MOV, MID_NOTA_LOTE and MID_NOTA entities
 * through the shared relationship manager, each by its association name and target role. The
 * factory method fills the required columns, and the caller then adds the object to a context.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_LOTE_DELETE")]
    [global::System.Serializable()]
    public class MID_NOTA_LOTE_DELETE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_NOTA_LOTE_DELETE object.
        /// </summary>
        /// <param name="iD_NOTA_LOTE_MOV_FK">Initial value of the ID_NOTA_LOTE_MOV_FK property.</param>
        /// <param name="iD_NOTA_FK">Initial value of the ID_NOTA_FK property.</param>
        /// <param name="iD_NOTA_LOTE_FK">Initial value of the ID_NOTA_LOTE_FK property.</param>
        /// <param name="iNDICA_PROCESSO">Initial value of the INDICA_PROCESSO property.</param>
        /// <param name="iD_NOTA_LOTE_DELETE">Initial value of the ID_NOTA_LOTE_DELETE property.</param>
        public static MID_NOTA_LOTE_DELETE CreateMID_NOTA_LOTE_DELETE(global::System.Int32 iD_NOTA_LOTE_MOV_FK, global::System.Int32 iD_NOTA_FK, global::System.Int32 iD_NOTA_LOTE_FK, global::System.Boolean iNDICA_PROCESSO, global::System.Int32 iD_NOTA_LOTE_DELETE)
        {
            // A new instance is not attached to any context, so the setter calls below only raise
            // change events and record nothing in a state manager until the object is added.
            MID_NOTA_LOTE_DELETE mID_NOTA_LOTE_DELETE = new MID_NOTA_LOTE_DELETE();
            // Only the five non-nullable properties are parameters; ID_NOTA_LOTE_MOV_EMAIL_FK is
            // left at null, which a nullable column accepts.
            mID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_MOV_FK = iD_NOTA_LOTE_MOV_FK;
            mID_NOTA_LOTE_DELETE.ID_NOTA_FK = iD_NOTA_FK;
            mID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_FK = iD_NOTA_LOTE_FK;
            mID_NOTA_LOTE_DELETE.INDICA_PROCESSO = iNDICA_PROCESSO;
            // The key is set through its guarded setter, so passing 0 (the field's default) skips
            // both change reports, while passing 7 raises them once.
            mID_NOTA_LOTE_DELETE.ID_NOTA_LOTE_DELETE = iD_NOTA_LOTE_DELETE;
            // The caller must still add the returned object to a context before it can be saved.
            return mID_NOTA_LOTE_DELETE;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_LOTE_MOV_FK
        {
            // Returns the cached field; reading it raises no change events.
            get
            {
                return _ID_NOTA_LOTE_MOV_FK;
            }
            set
            {
                // Raising the changing report before the field is overwritten lets a tracking
                // context capture the old value; if the two reports swap places, the original
                // value is lost.
                this.ReportPropertyChanging("ID_NOTA_LOTE_MOV_FK");
                // The value passes through the framework's check for its CLR type before it is
                // stored; for a non-nullable Int32 no null can reach this point.
                _ID_NOTA_LOTE_MOV_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_MOV_FK");
                // Once the new value is stored, this report marks the property modified in the
                // state manager and notifies any listeners bound to the object.
                this.ReportPropertyChanged("ID_NOTA_LOTE_MOV_FK");
            }
        }
        /// <summary>
        /// Backing store for a non-nullable foreign-key column; a new object starts with 0 until
        /// the factory or a caller assigns it.
        /// </summary>
        private global::System.Int32 _ID_NOTA_LOTE_MOV_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                // Unlike the key setter, this one reports a change even when the same value is
                // assigned again, so a tracked entity can be marked modified without any real
                // difference.
                this.ReportPropertyChanging("ID_NOTA_FK");
                _ID_NOTA_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                this.ReportPropertyChanged("ID_NOTA_FK");
            }
        }
        /// <summary>
        /// Backing store for another required foreign-key column; IsNullable=false in the attribute
        /// matches the plain Int32 type.
        /// </summary>
        private global::System.Int32 _ID_NOTA_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_LOTE_FK
        {
            get
            {
                return _ID_NOTA_LOTE_FK;
            }
            set
            {
                // Follows the same changing, store, changed order as the other scalar setters.
                this.ReportPropertyChanging("ID_NOTA_LOTE_FK");
                _ID_NOTA_LOTE_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_FK");
                this.ReportPropertyChanged("ID_NOTA_LOTE_FK");
            }
        }
        /// <summary>
        /// Backing store for the third required foreign-key column.
        /// </summary>
        private global::System.Int32 _ID_NOTA_LOTE_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_NOTA_LOTE_MOV_EMAIL_FK
        {
            // Returns null when no value has been assigned or when the row holds none.
            get
            {
                return _ID_NOTA_LOTE_MOV_EMAIL_FK;
            }
            set
            {
                // Assigning null is reported just like assigning a number, so clearing the column
                // on a tracked entity marks it modified.
                this.ReportPropertyChanging("ID_NOTA_LOTE_MOV_EMAIL_FK");
                // The Nullable overload of the check is used here, so null is a valid input.
                _ID_NOTA_LOTE_MOV_EMAIL_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_MOV_EMAIL_FK");
                this.ReportPropertyChanged("ID_NOTA_LOTE_MOV_EMAIL_FK");
            }
        }
        /// <summary>
        /// Nullable backing store; it is the only scalar the factory method leaves unset.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_NOTA_LOTE_MOV_EMAIL_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_PROCESSO
        {
            // Returns the stored flag, false by default for a new object.
            get
            {
                return _INDICA_PROCESSO;
            }
            set
            {
                // Same reporting order as the other scalars; the boolean needs no range check.
                this.ReportPropertyChanging("INDICA_PROCESSO");
                _INDICA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_PROCESSO");
                this.ReportPropertyChanged("INDICA_PROCESSO");
            }
        }
        /// <summary>
        /// Required boolean column; it defaults to false until assigned.
        /// </summary>
        private global::System.Boolean _INDICA_PROCESSO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_LOTE_DELETE
        {
            // The key value; it takes part in the entity key the context uses to identify this
            // row.
            get
            {
                return _ID_NOTA_LOTE_DELETE;
            }
            set
            {
                // The equality guard keeps an unchanged assignment from being reported as a key
                // change, since a tracking context treats a change to a key property on an
                // attached, non-added entity as an error.
                if (_ID_NOTA_LOTE_DELETE != value)
                {
                    this.ReportPropertyChanging("ID_NOTA_LOTE_DELETE");
                    // Reached only when the value differs, for example 0 to 12; assigning 12 again
                    // afterwards does nothing.
                    _ID_NOTA_LOTE_DELETE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_DELETE");
                    this.ReportPropertyChanged("ID_NOTA_LOTE_DELETE");
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key, marked with EntityKeyProperty=true in the property
        /// attribute.
        /// </summary>
        private global::System.Int32 _ID_NOTA_LOTE_DELETE;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_MOV_EMAIL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_NOTA_LOTE_MOV_EMAIL MNOTA_LOTE_MOV_EMAIL
        {
            // The navigation property is skipped by the XML and SOAP serializers but kept for
            // data-contract serialization, whose IsReference setting on the class preserves shared
            // references and cycles.
            get
            {
                // Looks up the reference by association name and target role in the relationship
                // manager and returns its Value, which is null when no related entity is present
                // in the reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_MOV_EMAIL").Value;
            }
            // Assigning through Value updates the relationship in the manager; assigning null
            // removes the link to the related entity.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_MOV_EMAIL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA_LOTE_MOV_EMAIL> MNOTA_LOTE_MOV_EMAILReference
        {
            // The reference object itself is exposed so callers can load it explicitly or inspect
            // it; the Browsable(false) attribute hides it from designers.
            get
            {
                // Returns the same EntityReference that the MNOTA_LOTE_MOV_EMAIL property reads
                // through, so the two always agree.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_MOV_EMAIL");
            }
            set
            {
                // A null assignment is ignored, leaving the existing reference in place; this is
                // the path through which a data-contract deserializer hands back a reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_MOV_EMAIL", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_MOV")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_NOTA_LOTE_MOV MNOTA_LOTE_MOV
        {
            // Gets the related MID_NOTA_LOTE_MOV through association XFK_MID_NOTA_LOTE_DELETE_2,
            // with the same null result when nothing is present.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_MOV").Value;
            }
            // Setting this changes the link in the relationship manager, not the scalar
            // ID_NOTA_LOTE_MOV_FK field shown above.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_MOV").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA_LOTE_MOV> MNOTA_LOTE_MOVReference
        {
            get
            {
                // Shares the reference that MNOTA_LOTE_MOV reads, so loading through it makes the
                // entity visible there.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_MOV");
            }
            set
            {
                // Null is skipped here too, so an empty deserialized member does not reset the
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_2", "MID_NOTA_LOTE_MOV", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_NOTA_LOTE MNOTA_LOTE
        {
            // Navigation to the MID_NOTA_LOTE entity through association
            // XFK_MID_NOTA_LOTE_DELETE_1, resolved by role name in the same relationship manager.
            get
            {
                // The Value is null when the MID_NOTA_LOTE entity is not present in the reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA_LOTE> MNOTA_LOTEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE");
            }
            set
            {
                // Only a non-null reference is initialized into the relationship manager;
                // assigning null does nothing.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_NOTA MNOTA
        {
            // Navigation to MID_NOTA through association XFK_MID_NOTA_LOTE_DELETE_3; it is the
            // last of the four pairs and follows the same pattern.
            get
            {
                // The association and role strings must match the model exactly, or the lookup in
                // the relationship manager fails at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                // Returns the EntityReference behind MNOTA, which callers can use to load or
                // inspect the related MID_NOTA entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA");
            }
            set
            {
                // Ignores null as the other reference setters do, so only a real reference is
                // initialized into this entity's relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_3", "MID_NOTA", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
