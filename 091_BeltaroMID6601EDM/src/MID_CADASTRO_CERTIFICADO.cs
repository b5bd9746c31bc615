/*
 * Defines an Entity Framework entity, keyed by the Guid ID_CADASTRO_CERTIFICADO, that joins one
 * MID_CADASTRO to one MID_CERTIFICADO and carries an INATIVO flag. The two related keys appear
 * twice. They are plain scalar columns (ID_CADASTRO_FK, ID_CERTIFICADO_FK), and they are
 * navigation properties that keep no field of their own but read and write through the
 * RelationshipManager inherited from EntityObject. Each scalar setter wraps its field write
 * between ReportPropertyChanging and ReportPropertyChanged, so the owning context's change
 * tracking sees the old and the new value. The static factory returns a detached instance with all
 * four non-nullable scalars set, and adding it to a context is left to the caller.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CADASTRO_CERTIFICADO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_CADASTRO_CERTIFICADO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_CERTIFICADO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_CADASTRO_FK">Initial value of the ID_CADASTRO_FK property.</param>
        /// <param name="iD_CERTIFICADO_FK">Initial value of the ID_CERTIFICADO_FK property.</param>
        /// <param name="iD_CADASTRO_CERTIFICADO">Initial value of the ID_CADASTRO_CERTIFICADO property.</param>
        public static MID_CADASTRO_CERTIFICADO CreateMID_CADASTRO_CERTIFICADO(global::System.Boolean iNATIVO, global::System.Int32 iD_CADASTRO_FK, global::System.Guid iD_CERTIFICADO_FK, global::System.Guid iD_CADASTRO_CERTIFICADO)
        {
            // Builds the object with the plain constructor and then assigns through the public
            // setters, so each value goes through the same validation and change reporting as a
            // later write. Nothing here attaches the object to a context, so no state entry
            // records these assignments.
            MID_CADASTRO_CERTIFICADO mID_CADASTRO_CERTIFICADO = new MID_CADASTRO_CERTIFICADO();
            mID_CADASTRO_CERTIFICADO.INATIVO = iNATIVO;
            mID_CADASTRO_CERTIFICADO.ID_CADASTRO_FK = iD_CADASTRO_FK;
            mID_CADASTRO_CERTIFICADO.ID_CERTIFICADO_FK = iD_CERTIFICADO_FK;
            mID_CADASTRO_CERTIFICADO.ID_CADASTRO_CERTIFICADO = iD_CADASTRO_CERTIFICADO;
            return mID_CADASTRO_CERTIFICADO;
        }

        #endregion

        #region ID_CADASTRO_CERTIFICADO

        /// <summary>
        /// Backing field for the entity key; EntityKeyProperty=true on the property below marks
        /// this column as the one that identifies the row.
        /// </summary>
        private global::System.Guid _ID_CADASTRO_CERTIFICADO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid ID_CADASTRO_CERTIFICADO
        {
            get
            {
                return _ID_CADASTRO_CERTIFICADO;
            }
            set
            {
                // A write of the value already held is skipped entirely. For an entity the context
                // tracks as Unchanged or Modified, Entity Framework rejects a reported change to a
                // key member with an InvalidOperationException, so without this check even
                // assigning an equal Guid would throw.
                if (_ID_CADASTRO_CERTIFICADO != value)
                {
                    // Changing must be reported before the field is overwritten, so the tracker
                    // can capture the original value, and Changed after, once the new value is in
                    // place. Swapping them would record the new value as the original.
                    ReportPropertyChanging("ID_CADASTRO_CERTIFICADO");
                    _ID_CADASTRO_CERTIFICADO = StructuralObject.SetValidValue(value, "ID_CADASTRO_CERTIFICADO");
                    ReportPropertyChanged("ID_CADASTRO_CERTIFICADO");
                }
            }
        }

        #endregion

        #region INATIVO

        private global::System.Boolean _INATIVO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // Unlike the key, non-key setters have no equality check, so every assignment,
                // including one of the value already held, is reported to change tracking.
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }

        #endregion

        #region ID_CADASTRO_FK

        /// <summary>
        /// Non-nullable Int32, so this property always holds a number and reads as 0 until
        /// something sets it.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO_FK
        {
            get
            {
                return _ID_CADASTRO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_CADASTRO_FK");
                _ID_CADASTRO_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_FK");
                ReportPropertyChanged("ID_CADASTRO_FK");
            }
        }

        #endregion

        #region ID_CERTIFICADO_FK

        private global::System.Guid _ID_CERTIFICADO_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid ID_CERTIFICADO_FK
        {
            get
            {
                return _ID_CERTIFICADO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_CERTIFICADO_FK");
                _ID_CERTIFICADO_FK = StructuralObject.SetValidValue(value, "ID_CERTIFICADO_FK");
                ReportPropertyChanged("ID_CERTIFICADO_FK");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CERTIFICADO")]
        public MID_CERTIFICADO MCERTIFICADO
        {
            get
            {
                // Reads the related MID_CERTIFICADO from the relationship manager using the
                // association name and the target role. Both strings must match the
                // EdmRelationshipNavigationPropertyAttribute above and the model metadata, or the
                // lookup fails at run time. Value is null when no related object is attached or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CERTIFICADO").Value;
            }
            // Assigning a MID_CERTIFICADO sets this end of the relationship; assigning null
            // removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CERTIFICADO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CERTIFICADO> MCERTIFICADOReference
        {
            get
            {
                // Exposes the EntityReference itself, which callers use for Load, IsLoaded or
                // EntityKey, while MCERTIFICADO above hands back only its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CERTIFICADO");
            }
            set
            {
                // The setter serves DataContract deserialization of the reference. A null is
                // ignored and leaves the current reference in place, and a non-null one goes to
                // InitializeRelatedReference instead of being assigned.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_1", "MID_CERTIFICADO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO")]
        public MID_CADASTRO MCADASTRO
        {
            get
            {
                // Same pattern as MCERTIFICADO, but over the second association and the
                // MID_CADASTRO role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> MCADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_CERTIFICADO_2", "MID_CADASTRO", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
