/*
 * Defines the Entity Framework entity MID_PROCESSO_SERVIDOR_ESTADO. It has a single Int32 key,
 * ID_PROCESSO_SERVIDOR_ESTADO, two non-key ids, ID_PROCESSO_SERVIDOR and the Int16 ID_UF, and
 * references to a GEO_UNIDADE_FEDERACAO and a MID_PROCESSO_SERVIDOR. The factory sets all three
 * ids, every scalar setter reports changes around the write, and only the key setter skips an
 * unchanged value. Each navigation pair reads and writes one EntityReference held by the
 * RelationshipManager under its association name. Both navigation properties share their names
 * with their types, which C# permits.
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
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO_SERVIDOR_ESTADO")]
    public class MID_PROCESSO_SERVIDOR_ESTADO : EntityObject
    {
        #region Initialize Object
    
        /// <summary>
        /// Create a new MID_PROCESSO_SERVIDOR_ESTADO object.
        /// </summary>
        /// <param name="iD_PROCESSO_SERVIDOR_ESTADO">Initial value of the ID_PROCESSO_SERVIDOR_ESTADO property.</param>
        /// <param name="iD_PROCESSO_SERVIDOR">Initial value of the ID_PROCESSO_SERVIDOR property.</param>
        /// <param name="iD_UF">Initial value of the ID_UF property.</param>
        public static MID_PROCESSO_SERVIDOR_ESTADO CreateMID_PROCESSO_SERVIDOR_ESTADO(global::System.Int32 iD_PROCESSO_SERVIDOR_ESTADO, global::System.Int32 iD_PROCESSO_SERVIDOR, global::System.Int16 iD_UF)
        {
            // The key is assigned first, and an argument of 0 equals the new object's default, so
            // the key setter stays silent for it. The two non-key ids are always written and
            // reported, whatever their value.
            MID_PROCESSO_SERVIDOR_ESTADO mID_PROCESSO_SERVIDOR_ESTADO = new MID_PROCESSO_SERVIDOR_ESTADO();
            mID_PROCESSO_SERVIDOR_ESTADO.ID_PROCESSO_SERVIDOR_ESTADO = iD_PROCESSO_SERVIDOR_ESTADO;
            mID_PROCESSO_SERVIDOR_ESTADO.ID_PROCESSO_SERVIDOR = iD_PROCESSO_SERVIDOR;
            mID_PROCESSO_SERVIDOR_ESTADO.ID_UF = iD_UF;
            return mID_PROCESSO_SERVIDOR_ESTADO;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_PROCESSO_SERVIDOR_ESTADO
        {
            get
            {
                return _ID_PROCESSO_SERVIDOR_ESTADO;
            }
            set
            {
                // Reassigning the current key does nothing. A different value reaches
                // ReportPropertyChanging, where Entity Framework rejects a key change once the
                // entity is tracked with that key.
                if (_ID_PROCESSO_SERVIDOR_ESTADO != value)
                {
                    this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR_ESTADO");
                    _ID_PROCESSO_SERVIDOR_ESTADO = StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR_ESTADO");
                    this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR_ESTADO");
                }
            }
        }
        private global::System.Int32 _ID_PROCESSO_SERVIDOR_ESTADO;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ID_PROCESSO_SERVIDOR
        {
            get
            {
                return _ID_PROCESSO_SERVIDOR;
            }
            set
            {
                // ID_PROCESSO_SERVIDOR is a non-key Int32 with no check, so any value is stored.
                // Setting it does not change the MID_PROCESSO_SERVIDOR reference.
                this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR");
                _ID_PROCESSO_SERVIDOR = StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR");
                this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR");
            }
        }
        private global::System.Int32 _ID_PROCESSO_SERVIDOR;

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int16 ID_UF
        {
            get
            {
                return _ID_UF;
            }
            set
            {
                // ID_UF is an Int16, so only -32768 to 32767 fit, and this setter leaves the
                // GEO_UNIDADE_FEDERACAO reference alone.
                this.ReportPropertyChanging("ID_UF");
                _ID_UF = StructuralObject.SetValidValue(value, "ID_UF");
                this.ReportPropertyChanged("ID_UF");
            }
        }
        private global::System.Int16 _ID_UF;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_UNIDADE_FEDERACAO_1", "GEO_UNIDADE_FEDERACAO")]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                // Reads the related GEO_UNIDADE_FEDERACAO held under association
                // XFK_GEO_UNIDADE_FEDERACAO_1, which is null when none is held. The setter writes
                // that reference's Value, and assigning null removes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_1", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_1", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_1", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                // Null is ignored, and a non-null reference, such as a deserialized one, is bound
                // to this entity through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_GEO_UNIDADE_FEDERACAO_1", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR")]
        public MID_PROCESSO_SERVIDOR MID_PROCESSO_SERVIDOR
        {
            get
            {
                // Association XFK_MID_PROCESSO_SERVIDOR_4 is separate from the association used by
                // GEO_UNIDADE_FEDERACAO. Reading returns null when no MID_PROCESSO_SERVIDOR is
                // held, and the setter follows the same Value rules.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_PROCESSO_SERVIDOR> MID_PROCESSO_SERVIDORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                // A null assignment leaves the current reference in place, and only a non-null
                // reference is initialized for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }

        #endregion

    }
}
