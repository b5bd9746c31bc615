/*
 * Defines the Entity Framework entity MID_PROCESSO_SERVIDOR_CADASTRO, which holds references to
 * one MID_CADASTRO and one MID_PROCESSO_SERVIDOR. Its key is composite: ID_CADASTRO and
 * ID_PROCESSO_SERVIDOR are both entity key properties, so a context can track each pair only once,
 * and the factory takes both. Both scalar setters skip an unchanged value and report changes
 * around the field write. Each related entity is reached through its own association, with a plain
 * property and an EntityReference property for each one.
 */
namespace Beltaro.MID6601.EDM
{
    #region Imports
    
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// No Metadoc available.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO_SERVIDOR_CADASTRO")]
    public class MID_PROCESSO_SERVIDOR_CADASTRO : EntityObject
    {
        #region Initialize Object
    
        /// <summary>
        /// Create a new MID_PROCESSO_SERVIDOR_CADASTRO object.
        /// </summary>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="iD_PROCESSO_SERVIDOR">Initial value of the ID_PROCESSO_SERVIDOR property.</param>
        public static MID_PROCESSO_SERVIDOR_CADASTRO CreateMID_PROCESSO_SERVIDOR_CADASTRO(global::System.Int32 iD_CADASTRO, global::System.Int32 iD_PROCESSO_SERVIDOR)
        {
            // Both arguments go through the key setters. Because a new object holds 0 in each
            // field, an argument of 0 leaves that key part untouched and unreported, while any
            // other value is written with notifications.
            MID_PROCESSO_SERVIDOR_CADASTRO mID_PROCESSO_SERVIDOR_CADASTRO = new MID_PROCESSO_SERVIDOR_CADASTRO();
            mID_PROCESSO_SERVIDOR_CADASTRO.ID_CADASTRO = iD_CADASTRO;
            mID_PROCESSO_SERVIDOR_CADASTRO.ID_PROCESSO_SERVIDOR = iD_PROCESSO_SERVIDOR;
            return mID_PROCESSO_SERVIDOR_CADASTRO;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                // Assigning the same value returns silently. Entity Framework rejects a change to
                // a key of a tracked entity, and since the key is composite, changing either part
                // alone gives the entity a different identity.
                if (_ID_CADASTRO != value)
                {
                    this.ReportPropertyChanging("ID_CADASTRO");
                    _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                    this.ReportPropertyChanged("ID_CADASTRO");
                }
            }
        }
        private global::System.Int32 _ID_CADASTRO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_PROCESSO_SERVIDOR
        {
            get
            {
                return _ID_PROCESSO_SERVIDOR;
            }
            set
            {
                if (_ID_PROCESSO_SERVIDOR != value)
                {
                    this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR");
                    // SetValidValue passes the Int32 through unchanged, so no range or sign check
                    // applies to either key part.
                    _ID_PROCESSO_SERVIDOR = StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR");
                    this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR");
                }
            }
        }
        private global::System.Int32 _ID_PROCESSO_SERVIDOR;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_CADASTRO")]
        public MID_CADASTRO MCADASTRO
        {
            get
            {
                // Reads the related MID_CADASTRO from association
                // XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2, which is null when none is held. The
                // setter writes the same reference's Value, and assigning null removes the
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_CADASTRO> MCADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_CADASTRO");
            }
            set
            {
                // Null is ignored, and a non-null reference, such as one from deserialization, is
                // bound to this entity by InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_2", "MID_CADASTRO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR")]
        public MID_PROCESSO_SERVIDOR MPROCESSO_SERVIDOR
        {
            get
            {
                // This property uses association XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1, not
                // MCADASTRO's association, so the two references are independent. Neither accessor
                // reads or writes the ID_ key properties.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_PROCESSO_SERVIDOR> MPROCESSO_SERVIDORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                // As with MCADASTROReference, a null assignment is ignored, and only a non-null
                // reference is initialized for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }

        #endregion

    }
}
