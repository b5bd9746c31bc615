/*
 * Represents one MID_SAT_PROCESSAR row as an EntityObject keyed by ID_SAT_PROCESSAR, holding the
 * ID_SAT column, a required DATA_AUTORIZACAO, a byte LX_STATUS_SAT, an optional DATA_PROCESSAMENTO
 * and an optional Int16 ULTIMO_HORARIO_PROCESSADO. Its MID_SAT property is the single-valued end
 * of XFK_MID_SAT_PROCESSAR, the association MID_SAT exposes as a collection. Its
 * MID_SAT_PROCESSAR_MOV collection is the many end of XFK_MID_SAT_PROCESSAR_MOV, whose entities
 * point back here. Relationship state lives in the RelationshipManager, while scalars sit in
 * private fields written only through setters that report to the change tracker.
 */
namespace Beltaro.MID6601.EDM
{
    #region Usings
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #endregion
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SAT_PROCESSAR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_SAT_PROCESSAR : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_SAT_PROCESSAR object.
        /// </summary>
        /// <param name="iD_SAT_PROCESSAR">Initial value of the ID_SAT_PROCESSAR property.</param>
        /// <param name="iD_SAT">Initial value of the ID_SAT property.</param>
        /// <param name="dATA_AUTORIZACAO">Initial value of the DATA_AUTORIZACAO property.</param>
        /// <param name="lX_STATUS_SAT">Initial value of the LX_STATUS_SAT property.</param>
        public static MID_SAT_PROCESSAR CreateMID_SAT_PROCESSAR(global::System.Int32 iD_SAT_PROCESSAR, global::System.Int32 iD_SAT, global::System.DateTime dATA_AUTORIZACAO, global::System.Byte lX_STATUS_SAT)
        {
            // Sets the four non-nullable scalars and leaves both nullable ones null, with no
            // parent MID_SAT and no child rows attached.
            MID_SAT_PROCESSAR mID_SAT_PROCESSAR = new MID_SAT_PROCESSAR();
            mID_SAT_PROCESSAR.ID_SAT_PROCESSAR = iD_SAT_PROCESSAR;
            mID_SAT_PROCESSAR.ID_SAT = iD_SAT;
            mID_SAT_PROCESSAR.DATA_AUTORIZACAO = dATA_AUTORIZACAO;
            mID_SAT_PROCESSAR.LX_STATUS_SAT = lX_STATUS_SAT;
            return mID_SAT_PROCESSAR;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SAT_PROCESSAR
        {
            get
            {
                return _ID_SAT_PROCESSAR;
            }
            set
            {
                // Reassigning the current key value is skipped before any change notification is
                // raised.
                if (_ID_SAT_PROCESSAR != value)
                {
                    this.ReportPropertyChanging("ID_SAT_PROCESSAR");
                    _ID_SAT_PROCESSAR = StructuralObject.SetValidValue(value, "ID_SAT_PROCESSAR");
                    this.ReportPropertyChanged("ID_SAT_PROCESSAR");
                }
            }
        }
        /// <summary>
        /// The key holds 0 on an instance made with new, so the factory's guarded assignment of 0
        /// raises no notifications.
        /// </summary>
        private global::System.Int32 _ID_SAT_PROCESSAR;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SAT
        {
            get
            {
                return _ID_SAT;
            }
            set
            {
                // ID_SAT is not part of this entity's key, so it reports even an unchanged value;
                // only ID_SAT_PROCESSAR carries the equality guard.
                this.ReportPropertyChanging("ID_SAT");
                _ID_SAT = StructuralObject.SetValidValue(value, "ID_SAT");
                this.ReportPropertyChanged("ID_SAT");
            }
        }
        /// <summary>
        /// Holds the column value only, because the MID_SAT navigation property reads its parent
        /// through the RelationshipManager and not from this field.
        /// </summary>
        private global::System.Int32 _ID_SAT;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_AUTORIZACAO
        {
            get
            {
                return _DATA_AUTORIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_AUTORIZACAO");
                // An instance made with new holds DateTime.MinValue here until set, because the
                // type is a non-nullable DateTime.
                _DATA_AUTORIZACAO = StructuralObject.SetValidValue(value, "DATA_AUTORIZACAO");
                this.ReportPropertyChanged("DATA_AUTORIZACAO");
            }
        }
        private global::System.DateTime _DATA_AUTORIZACAO;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PROCESSAMENTO
        {
            get
            {
                return _DATA_PROCESSAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PROCESSAMENTO");
                // Null is accepted, and the factory leaves it null.
                _DATA_PROCESSAMENTO = StructuralObject.SetValidValue(value, "DATA_PROCESSAMENTO");
                this.ReportPropertyChanged("DATA_PROCESSAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PROCESSAMENTO;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_SAT
        {
            get
            {
                return _LX_STATUS_SAT;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_SAT");
                // Any byte from 0 to 255 passes, because this class checks the status against no
                // list of known codes.
                _LX_STATUS_SAT = StructuralObject.SetValidValue(value, "LX_STATUS_SAT");
                this.ReportPropertyChanged("LX_STATUS_SAT");
            }
        }
        private global::System.Byte _LX_STATUS_SAT;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ULTIMO_HORARIO_PROCESSADO
        {
            get
            {
                return _ULTIMO_HORARIO_PROCESSADO;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMO_HORARIO_PROCESSADO");
                // The value is null or an Int16 from -32768 to 32767, so a caller narrowing from
                // int must stay in range; otherwise the cast, not this setter, wraps or throws.
                _ULTIMO_HORARIO_PROCESSADO = StructuralObject.SetValidValue(value, "ULTIMO_HORARIO_PROCESSADO");
                this.ReportPropertyChanged("ULTIMO_HORARIO_PROCESSADO");
            }
        }
        private Nullable<global::System.Int16> _ULTIMO_HORARIO_PROCESSADO;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_PROCESSAR", "MID_SAT")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public MID_SAT MID_SAT
        {
            get
            {
                // Reads the parent at the MID_SAT end of XFK_MID_SAT_PROCESSAR. Since MID_SAT also
                // serializes its collection of these entities, DataContract IsReference=true lets
                // the resulting cycle serialize as shared references.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR", "MID_SAT").Value;
            }
            // Assigning a MID_SAT relates this entity to it, and assigning null clears the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR", "MID_SAT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SAT> MID_SATReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR", "MID_SAT");
            }
            set
            {
                // Null is ignored, and a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR", "MID_SAT", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR_MOV")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<MID_SAT_PROCESSAR_MOV> MID_SAT_PROCESSAR_MOV
        {
            get
            {
                // Returns the live collection of movement rows for this entity, fetched from the
                // RelationshipManager on each call.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SAT_PROCESSAR_MOV>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR_MOV");
            }
            set
            {
                // Null is skipped, and a non-null collection goes to InitializeRelatedCollection,
                // which is meant for a collection arriving with the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SAT_PROCESSAR_MOV>("BeltaroMID6601EDM.XFK_MID_SAT_PROCESSAR_MOV", "MID_SAT_PROCESSAR_MOV", value);
                }
            }
        }

        #endregion
    }
}
