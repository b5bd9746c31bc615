/*
 * Maps one client configuration row for the Entity Framework object layer: a Guid entity key, an
 * integer provider id, and links to agenda entries, cadastro entries, log entries and one provider
 * record. Scalar setters send each change through optional partial hooks and the EntityObject
 * change-reporting calls, which lets the context track edits. Navigation properties keep no fields
 * of their own. Each one asks the RelationshipManager for the related end by relationship name and
 * role, so those strings must match the model's associations.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CLIENT_CONFIG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_CLIENT_CONFIG : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MID_CLIENT_CONFIG object.
        /// </summary>
        /// <param name="iD_CLIENT_CONFIG">Initial value of the ID_CLIENT_CONFIG property.</param>
        /// <param name="iD_CADASTRO_PROVEDOR_FK">Initial value of the ID_CADASTRO_PROVEDOR_FK property.</param>
        public static MID_CLIENT_CONFIG CreateMID_CLIENT_CONFIG(global::System.Guid iD_CLIENT_CONFIG, global::System.Int32 iD_CADASTRO_PROVEDOR_FK)
        {
            // Only the two non-nullable scalars are set here. The new entity is detached and has
            // no related objects until it is added to or attached to a context.
            MID_CLIENT_CONFIG mID_CLIENT_CONFIG = new MID_CLIENT_CONFIG();
            mID_CLIENT_CONFIG.ID_CLIENT_CONFIG = iD_CLIENT_CONFIG;
            mID_CLIENT_CONFIG.ID_CADASTRO_PROVEDOR_FK = iD_CADASTRO_PROVEDOR_FK;
            return mID_CLIENT_CONFIG;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes this Guid the identity the context uses to resolve and
        /// track the entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_CLIENT_CONFIG
        {
            get
            {
                return _ID_CLIENT_CONFIG;
            }
            set
            {
                // Assigning the same Guid again returns early, so no notifications are raised and
                // the entity is not marked changed.
                if (_ID_CLIENT_CONFIG != value)
                {
                    OnID_CLIENT_CONFIGChanging(value);
                    // The Changing report must come before the field write and the Changed report
                    // after it. The state manager captures the original value between the two
                    // calls.
                    ReportPropertyChanging("ID_CLIENT_CONFIG");
                    // For a non-nullable value type, SetValidValue returns the value unchanged.
                    _ID_CLIENT_CONFIG = StructuralObject.SetValidValue(value, "ID_CLIENT_CONFIG");
                    ReportPropertyChanged("ID_CLIENT_CONFIG");
                    OnID_CLIENT_CONFIGChanged();
                }
            }
        }
        private global::System.Guid _ID_CLIENT_CONFIG;
        /// <summary>
        /// Partial hooks. If no other part of the class implements them, the compiler drops the
        /// calls entirely.
        /// </summary>
        partial void OnID_CLIENT_CONFIGChanging(global::System.Guid value);
        partial void OnID_CLIENT_CONFIGChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_PROVEDOR_FK
        {
            get
            {
                return _ID_CADASTRO_PROVEDOR_FK;
            }
            set
            {
                // This setter has no equality guard, unlike the key setter. Assigning the current
                // integer still raises both notifications.
                OnID_CADASTRO_PROVEDOR_FKChanging(value);
                ReportPropertyChanging("ID_CADASTRO_PROVEDOR_FK");
                _ID_CADASTRO_PROVEDOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_PROVEDOR_FK");
                ReportPropertyChanged("ID_CADASTRO_PROVEDOR_FK");
                OnID_CADASTRO_PROVEDOR_FKChanged();
            }
        }
        /// <summary>
        /// Holds the provider id as a plain integer alongside the CADASTRO_PROVEDOR navigation
        /// property below.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO_PROVEDOR_FK;
        partial void OnID_CADASTRO_PROVEDOR_FKChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_PROVEDOR_FKChanged();

        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG_AGENDA")]
        public EntityCollection<MID_CLIENT_CONFIG_AGENDA> MCLIENT_CONFIG_AGENDA_LISTA
        {
            get
            {
                // Returns the collection that the RelationshipManager tracks for this association.
                // It may be empty until it is loaded with Load or an Include query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT_CONFIG_AGENDA>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG_AGENDA");
            }
            set
            {
                // A null assignment is ignored, so setting null cannot clear the collection. A
                // non-null collection is handed to the RelationshipManager as this end's
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT_CONFIG_AGENDA>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG_AGENDA", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG_CADASTRO")]
        public EntityCollection<MID_CLIENT_CONFIG_CADASTRO> MCLIENT_CONFIG_CADASTRO_LISTA
        {
            get
            {
                // Uses the same pattern as the agenda collection, over the cadastro association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT_CONFIG_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT_CONFIG_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG_CADASTRO", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_4", "MID_LOG")]
        public EntityCollection<MID_LOG> MLOG_LISTA
        {
            get
            {
                // Uses the same pattern for log entries linked to this configuration.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_4", "MID_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_4", "MID_LOG", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_1", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_PROVEDOR
        {
            get
            {
                // Returns the reference end's Value. This is null while the provider record is
                // neither loaded nor assigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_1", "MID_CADASTRO").Value;
            }
            // Writes through to the reference's Value. Assigning null therefore removes the link
            // in the tracked graph.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_1", "MID_CADASTRO").Value = value;
            }
        }
        
        /// <summary>
        /// Browsable false hides this property from designers. It exposes the EntityReference
        /// itself, so callers can use Load, IsLoaded or EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_PROVEDORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_1", "MID_CADASTRO");
            }
            set
            {
                // As with the collections, a null reference is skipped rather than clearing the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_1", "MID_CADASTRO", value);
                }
            }
        }

        #endregion

    }
}
