/*
 * Defines an Entity Framework entity object that the object context tracks through the EDM type
 * BeltaroTCS0101EDM.TBC_GRUPO_ECONOMICO. Each scalar property keeps its value in a private field,
 * and its setter wraps the assignment in ReportPropertyChanging and ReportPropertyChanged so the
 * change tracker records the edit. Navigation properties hold no fields of their own; they ask the
 * RelationshipManager for the collection or reference behind a relationship name and target role.
 * XFK_TBC_GRUPO_ECONOMICO_2 joins this type to itself: GPECON_SUPERIOR reads one end of it and
 * GPECON_SUPERIOR_LISTA reads the other.
 */
namespace Beltaro.TCS0101.EDM
{
    #region Namespaces
    
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TBC_GRUPO_ECONOMICO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TBC_GRUPO_ECONOMICO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TBC_GRUPO_ECONOMICO object.
        /// </summary>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        /// <param name="iD_MOEDA_INDICADOR_FK">Initial value of the ID_MOEDA_INDICADOR_FK property.</param>
        /// <param name="dESC_GRUPO_ECONOMICO">Initial value of the DESC_GRUPO_ECONOMICO property.</param>
        /// <param name="fATOR_CAMBIO">Initial value of the FATOR_CAMBIO property.</param>
        /// <param name="iNDICA_MOEDA_FORTE">Initial value of the INDICA_MOEDA_FORTE property.</param>
        public static TBC_GRUPO_ECONOMICO CreateTBC_GRUPO_ECONOMICO(global::System.Int32 iD_GPECON, global::System.Int16 iD_MOEDA_INDICADOR_FK, global::System.String dESC_GRUPO_ECONOMICO, global::System.Byte fATOR_CAMBIO, global::System.Boolean iNDICA_MOEDA_FORTE)
        {
            // Takes only the five non-nullable scalars, so ID_PFJ_FK and ID_GPECON_SUPERIOR_FK
            // stay null and no relationship is set. Each assignment goes through the public
            // setter, so a null description throws here rather than at save time.
            TBC_GRUPO_ECONOMICO tBC_GRUPO_ECONOMICO = new TBC_GRUPO_ECONOMICO();
            tBC_GRUPO_ECONOMICO.ID_GPECON = iD_GPECON;
            tBC_GRUPO_ECONOMICO.ID_MOEDA_INDICADOR_FK = iD_MOEDA_INDICADOR_FK;
            tBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO = dESC_GRUPO_ECONOMICO;
            tBC_GRUPO_ECONOMICO.FATOR_CAMBIO = fATOR_CAMBIO;
            tBC_GRUPO_ECONOMICO.INDICA_MOEDA_FORTE = iNDICA_MOEDA_FORTE;
            return tBC_GRUPO_ECONOMICO;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            get
            {
                return this._ID_GPECON;
            }
            set
            {
                // Only the key setter compares first, so assigning the current ID again raises no
                // notifications. Entity Framework rejects a changed key on an entity it tracks,
                // and this check keeps a same-value assignment from reaching that path.
                if (this._ID_GPECON != value)
                {
                    // The Changing call must come before the field is written and the Changed call
                    // after it, because the tracker uses the pair to record the property as
                    // modified.
                    this.ReportPropertyChanging("ID_GPECON");
                    this._ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                    this.ReportPropertyChanged("ID_GPECON");
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory or a materialised row sets it.
        /// </summary>
        private global::System.Int32 _ID_GPECON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_MOEDA_INDICADOR_FK
        {
            get
            {
                return this._ID_MOEDA_INDICADOR_FK;
            }
            set
            {
                // There is no equality check here, so assigning the value the property already has
                // is still reported and can mark the property as modified.
                this.ReportPropertyChanging("ID_MOEDA_INDICADOR_FK");
                // For value types SetValidValue passes the value through. Int16 limits the foreign
                // key to -32768 through 32767, so a larger identifier has to be narrowed by the
                // caller before it gets here.
                this._ID_MOEDA_INDICADOR_FK = StructuralObject.SetValidValue(value, "ID_MOEDA_INDICADOR_FK");
                this.ReportPropertyChanged("ID_MOEDA_INDICADOR_FK");
            }
        }
        private global::System.Int16 _ID_MOEDA_INDICADOR_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ_FK
        {
            get
            {
                return this._ID_PFJ_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_PFJ_FK");
                // Null is allowed here because the property is Nullable<Int32> and the model marks
                // it IsNullable=true.
                this._ID_PFJ_FK = StructuralObject.SetValidValue(value, "ID_PFJ_FK");
                this.ReportPropertyChanged("ID_PFJ_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_GRUPO_ECONOMICO
        {
            get
            {
                return this._DESC_GRUPO_ECONOMICO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_GRUPO_ECONOMICO");
                // The false argument marks the string as non-nullable, so null throws a
                // ConstraintException before the field changes. An empty string still passes,
                // because only null is checked.
                this._DESC_GRUPO_ECONOMICO = StructuralObject.SetValidValue(value, false, "DESC_GRUPO_ECONOMICO");
                this.ReportPropertyChanged("DESC_GRUPO_ECONOMICO");
            }
        }
        private global::System.String _DESC_GRUPO_ECONOMICO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FATOR_CAMBIO
        {
            get
            {
                return this._FATOR_CAMBIO;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_CAMBIO");
                // Byte holds 0 through 255 only. A factor of 300, for example, cannot be stored,
                // and an unchecked cast would turn it into 44 before this setter ever sees it.
                this._FATOR_CAMBIO = StructuralObject.SetValidValue(value, "FATOR_CAMBIO");
                this.ReportPropertyChanged("FATOR_CAMBIO");
            }
        }
        private global::System.Byte _FATOR_CAMBIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_GPECON_SUPERIOR_FK
        {
            get
            {
                return this._ID_GPECON_SUPERIOR_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON_SUPERIOR_FK");
                // Null means no value is stored. In the code shown, this scalar is written apart
                // from the GPECON_SUPERIOR reference, and neither setter updates the other.
                this._ID_GPECON_SUPERIOR_FK = StructuralObject.SetValidValue(value, "ID_GPECON_SUPERIOR_FK");
                this.ReportPropertyChanged("ID_GPECON_SUPERIOR_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_GPECON_SUPERIOR_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_MOEDA_FORTE
        {
            get
            {
                return this._INDICA_MOEDA_FORTE;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_MOEDA_FORTE");
                // Every assignment is reported, even false over false, in the same way as the
                // other non-key setters.
                this._INDICA_MOEDA_FORTE = StructuralObject.SetValidValue(value, "INDICA_MOEDA_FORTE");
                this.ReportPropertyChanged("INDICA_MOEDA_FORTE");
            }
        }
        private global::System.Boolean _INDICA_MOEDA_FORTE;


        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_GPECON_2", "TCS_USUARIO_GPECON")]
        public EntityCollection<TCS_USUARIO_GPECON> TCS_USUARIO_GPECON_LISTA
        {
            get
            {
                // The relationship name must be the namespace-qualified name from the model and
                // the role must match its end name exactly. A wrong string compiles, and fails
                // only when the getter runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_GPECON>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_2", "TCS_USUARIO_GPECON");
            }
            set
            {
                // A null assignment is ignored, so a serializer that sets null leaves the current
                // collection in place. A non-null value is handed to the manager as the related
                // collection for this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_GPECON>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_2", "TCS_USUARIO_GPECON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_LJV_LOJA_3", "LJV_LOJA")]
        public EntityCollection<LJV_LOJA> LJV_LOJA_LISTA
        {
            get
            {
                // Same pattern, through XFK_LJV_LOJA_3 with LJV_LOJA entities on the far end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJV_LOJA>("BeltaroTCS0101EDM.XFK_LJV_LOJA_3", "LJV_LOJA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJV_LOJA>("BeltaroTCS0101EDM.XFK_LJV_LOJA_3", "LJV_LOJA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO1")]
        public EntityCollection<TBC_GRUPO_ECONOMICO> GPECON_SUPERIOR_LISTA
        {
            get
            {
                // Self-relationship: this collection reads the TBC_GRUPO_ECONOMICO1 end of
                // XFK_TBC_GRUPO_ECONOMICO_2, while GPECON_SUPERIOR reads the TBC_GRUPO_ECONOMICO
                // end. Swapping the two role strings would swap what each property returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_FILIAL_1", "TBC_FILIAL")]
        public EntityCollection<TBC_FILIAL> TBC_FILIAL_LISTA
        {
            get
            {
                // Collection of TBC_FILIAL entities reached through XFK_TBC_FILIAL_1, with the
                // same null-ignoring setter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_1", "TBC_FILIAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_1", "TBC_FILIAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_GRUPO_ECONOMICO_1", "TBC_PFJ")]
        public TBC_PFJ TBC_PFJ
        {
            get
            {
                // Returns the Value of the related reference. That is null when no entity is
                // linked or when the reference has not been loaded, so null alone does not prove
                // the link is absent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_1", "TBC_PFJ").Value;
            }
            // Assigning through Value changes the relationship itself, and assigning null removes
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_1", "TBC_PFJ").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_PFJ> TBC_PFJReference
        {
            get
            {
                // Returns the EntityReference wrapper itself, so callers can check whether it is
                // loaded or load it explicitly, which the TBC_PFJ property cannot do.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_1", "TBC_PFJ");
            }
            set
            {
                // Null is ignored as in the collection setters. A non-null value is installed as
                // the reference object for this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_1", "TBC_PFJ", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO GPECON_SUPERIOR
        {
            get
            {
                // Reads the TBC_GRUPO_ECONOMICO end of the self-relationship, so the result is
                // another TBC_GRUPO_ECONOMICO or null, under the same rules as TBC_PFJ.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> GPECON_SUPERIORReference
        {
            get
            {
                // Wrapper for the same end as GPECON_SUPERIOR. Both properties resolve the same
                // relationship and role, so they always point at the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_GRUPO_ECONOMICO_3", "TCS_MOEDA_INDICADOR")]
        public TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR
        {
            get
            {
                // Target of XFK_TBC_GRUPO_ECONOMICO_3. It returns null when the reference is
                // unloaded or empty, even though ID_MOEDA_INDICADOR_FK is a non-nullable scalar.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_3", "TCS_MOEDA_INDICADOR").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_3", "TCS_MOEDA_INDICADOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_MOEDA_INDICADOR> TCS_MOEDA_INDICADORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_3", "TCS_MOEDA_INDICADOR");
            }
            set
            {
                // Null is ignored, so deserialization that leaves this member empty keeps the
                // existing reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_3", "TCS_MOEDA_INDICADOR", value);
                }
            }
        }

        #endregion
    }
}
