/*
 * Represents one MID_NOTA_CC row of the BeltaroMID6601EDM model as an Entity Framework
 * EntityObject. Each scalar property keeps its value in a private field and, on every write, tells
 * the change tracker before and after the store, so a context holding the entity can detect
 * modified columns. The navigation properties keep no fields of their own: they hand each call to
 * the RelationshipManager, keyed by relationship name and target role. CreateMID_NOTA_CC fills the
 * non-nullable columns, and the attributes choose which members DataContract, XML and SOAP
 * serialization include.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_CC")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class MID_NOTA_CC : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_CC object.
        /// </summary>
        /// <param name="cORRECAO">Initial value of the CORRECAO property.</param>
        /// <param name="iTEM_EVENTO_CC">Initial value of the ITEM_EVENTO_CC property.</param>
        /// <param name="eMISSAO_CC">Initial value of the EMISSAO_CC property.</param>
        /// <param name="iD_NOTA_FK">Initial value of the ID_NOTA_FK property.</param>
        /// <param name="iD_NOTA_CC">Initial value of the ID_NOTA_CC property.</param>
        public static MID_NOTA_CC CreateMID_NOTA_CC(global::System.String cORRECAO, global::System.Int16 iTEM_EVENTO_CC, global::System.DateTime eMISSAO_CC, global::System.Int32 iD_NOTA_FK, global::System.Int32 iD_NOTA_CC)
        {
            // The new instance is not attached to any context here; it becomes tracked only when a
            // caller adds or attaches it elsewhere.
            MID_NOTA_CC mID_NOTA_CC = new MID_NOTA_CC();
            // Assignments go through the public setters, so each one runs the same validation and
            // change reporting as any later write; a null cORRECAO fails here, not at save time.
            mID_NOTA_CC.CORRECAO = cORRECAO;
            mID_NOTA_CC.ITEM_EVENTO_CC = iTEM_EVENTO_CC;
            mID_NOTA_CC.EMISSAO_CC = eMISSAO_CC;
            mID_NOTA_CC.ID_NOTA_FK = iD_NOTA_FK;
            mID_NOTA_CC.ID_NOTA_CC = iD_NOTA_CC;
            // PROTOCOLO_EVENTO_CC, DATA_EVENTO_CC and LX_STATUS_CC are not parameters, so they
            // stay null on the returned object.
            return mID_NOTA_CC;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CORRECAO
        {
            get
            {
                return _CORRECAO;
            }
            set
            {
                // Changing must be reported before the field is written and Changed after it,
                // because the tracker reads the old value on the first call and the new value on
                // the second; swapping or dropping either call leaves the context with a wrong or
                // missing change record.
                ReportPropertyChanging("CORRECAO");
                // The false argument declares the column non-nullable, so SetValidValue rejects a
                // null string with an exception and the field keeps its old value; an empty string
                // is accepted.
                _CORRECAO = StructuralObject.SetValidValue(value, false, "CORRECAO");
                ReportPropertyChanged("CORRECAO");
            }
        }
        /// <summary>
        /// Backing field read directly by the getter; writing it directly would bypass change
        /// reporting and the context would not see the update.
        /// </summary>
        private global::System.String _CORRECAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PROTOCOLO_EVENTO_CC
        {
            get
            {
                return _PROTOCOLO_EVENTO_CC;
            }
            set
            {
                ReportPropertyChanging("PROTOCOLO_EVENTO_CC");
                // Here the true argument allows null, so clearing the protocol is a valid write
                // that is still reported as a change.
                _PROTOCOLO_EVENTO_CC = StructuralObject.SetValidValue(value, true, "PROTOCOLO_EVENTO_CC");
                ReportPropertyChanged("PROTOCOLO_EVENTO_CC");
            }
        }
        private global::System.String _PROTOCOLO_EVENTO_CC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int16 ITEM_EVENTO_CC
        {
            get
            {
                return _ITEM_EVENTO_CC;
            }
            set
            {
                ReportPropertyChanging("ITEM_EVENTO_CC");
                // Value types cannot be null, so SetValidValue only passes the Int16 through; the
                // whole short range, negatives included, is accepted without a range check.
                _ITEM_EVENTO_CC = StructuralObject.SetValidValue(value, "ITEM_EVENTO_CC");
                ReportPropertyChanged("ITEM_EVENTO_CC");
            }
        }
        private global::System.Int16 _ITEM_EVENTO_CC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_EVENTO_CC
        {
            get
            {
                return _DATA_EVENTO_CC;
            }
            set
            {
                ReportPropertyChanging("DATA_EVENTO_CC");
                // Nullable DateTime, so assigning null is allowed and recorded as a change just
                // like a date.
                _DATA_EVENTO_CC = StructuralObject.SetValidValue(value, "DATA_EVENTO_CC");
                ReportPropertyChanged("DATA_EVENTO_CC");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_EVENTO_CC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> LX_STATUS_CC
        {
            get
            {
                return _LX_STATUS_CC;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_CC");
                // Nullable byte, so a status from 0 to 255 or null can be stored; values are not
                // checked against any list.
                _LX_STATUS_CC = StructuralObject.SetValidValue(value, "LX_STATUS_CC");
                ReportPropertyChanged("LX_STATUS_CC");
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_STATUS_CC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime EMISSAO_CC
        {
            get
            {
                return _EMISSAO_CC;
            }
            set
            {
                ReportPropertyChanging("EMISSAO_CC");
                // Unlike DATA_EVENTO_CC this date is non-nullable; a new object holds
                // DateTime.MinValue until the factory or a caller sets it.
                _EMISSAO_CC = StructuralObject.SetValidValue(value, "EMISSAO_CC");
                ReportPropertyChanged("EMISSAO_CC");
            }
        }
        private global::System.DateTime _EMISSAO_CC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                ReportPropertyChanging("ID_NOTA_FK");
                // This plain integer column is written on its own; the setter does nothing to the
                // MNOTA navigation property, so nothing here keeps the two in step.
                _ID_NOTA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                ReportPropertyChanged("ID_NOTA_FK");
            }
        }
        private global::System.Int32 _ID_NOTA_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID_NOTA_CC
        {
            get
            {
                return _ID_NOTA_CC;
            }
            set
            {
                // Only this key property skips reporting when the value is unchanged. Example:
                // CreateMID_NOTA_CC(..., 0) finds _ID_NOTA_CC already 0 and raises no events, and
                // reassigning a tracked entity its own key is a no-op instead of a key change,
                // which the change tracker refuses on an entity it already tracks.
                if (_ID_NOTA_CC != value)
                {
                    ReportPropertyChanging("ID_NOTA_CC");
                    // EntityKeyProperty=true makes this the value the context uses for identity,
                    // so two instances with the same ID_NOTA_CC cannot both be tracked by one
                    // context.
                    _ID_NOTA_CC = StructuralObject.SetValidValue(value, "ID_NOTA_CC");
                    ReportPropertyChanged("ID_NOTA_CC");
                }
            }
        }
        private global::System.Int32 _ID_NOTA_CC;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_NFC_LOG")]
        public EntityCollection<MID_NOTA_NFC_LOG> MNOTA_NFC_LOG_LISTA
        {
            get
            {
                // The relationship name and role must match the model exactly, including the
                // BeltaroMID6601EDM prefix. A mismatch fails only at run time, when this is
                // called.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_NFC_LOG");
            }
            set
            {
                // A null assignment is ignored rather than clearing the collection; the setter
                // exists to hand over a collection during deserialization, and items are added or
                // removed through the collection the getter returns.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_NFC_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_LOTE_MOV_EMAIL")]
        public EntityCollection<MID_NOTA_LOTE_MOV_EMAIL> MNOTA_LOTE_MOV_EMAIL_LISTA
        {
            get
            {
                // Each get asks the RelationshipManager for the collection; it is empty until
                // related rows are loaded or added, and is not fetched from the database by this
                // call.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_LOTE_MOV_EMAIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_LOTE_MOV_EMAIL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_NFE_LOG")]
        public EntityCollection<MID_NOTA_NFE_LOG> MNOTA_NFE_LOG_LISTA
        {
            get
            {
                // Same pattern as the other collections: XmlIgnore and SoapIgnore keep this out of
                // XML and SOAP output, while DataMember includes it in DataContract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_NFE_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_NFE_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_5", "MID_NOTA_LOTE")]
        public EntityCollection<MID_NOTA_LOTE> MNOTA_LOTE_LISTA
        {
            get
            {
                // DataContract(IsReference=true) on the class lets these collections and the MNOTA
                // back-reference serialize as shared references, so a graph that points back to
                // this object does not recurse without end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_5", "MID_NOTA_LOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_5", "MID_NOTA_LOTE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_NOTA_CC_1", "MID_NOTA")]
        public MID_NOTA MNOTA
        {
            get
            {
                // Returns the related MID_NOTA through the reference's Value, which is null when
                // no related object is loaded or attached, even if ID_NOTA_FK holds a number.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_CC_1", "MID_NOTA").Value;
            }
            // No null guard here: assigning null sets the reference's Value to null, which removes
            // the link to the related MID_NOTA.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_CC_1", "MID_NOTA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                // Returns the same EntityReference that MNOTA reads and writes, giving callers
                // access to it for operations such as loading the related object;
                // BrowsableAttribute(false) hides it from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_CC_1", "MID_NOTA");
            }
            set
            {
                // As with the collections, a null value is skipped so deserialization cannot wipe
                // an existing reference; to unlink the related object, assign null to MNOTA
                // instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_CC_1", "MID_NOTA", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
