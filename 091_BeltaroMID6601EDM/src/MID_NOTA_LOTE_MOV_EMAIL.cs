/*
 * Defines a change-tracked Entity Framework entity for the MID_NOTA_LOTE_MOV_EMAIL type. It holds
 * seven int columns (only ID_NOTA_CC_FK is nullable), a byte status, two optional timestamps, a
 * required address string and optional free text, plus navigation to one related collection and
 * six related references. Every scalar setter wraps its write in ReportPropertyChanging,
 * StructuralObject.SetValidValue and ReportPropertyChanged, so the ObjectContext's change tracker
 * and any PropertyChanged listeners see each write. Navigation members have no fields of their
 * own; they go through the RelationshipManager, keyed by an association name and a target role
 * name that must match the model metadata. CreateMID_NOTA_LOTE_MOV_EMAIL builds an instance with
 * every non-nullable member set.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// Change-tracked entity mapped to the MID_NOTA_LOTE_MOV_EMAIL type in the BeltaroMID6601EDM
    /// model. IsReference=true makes the DataContract serializer write shared objects once and
    /// refer back to them, so the cycles formed by the navigation properties below can be
    /// serialized.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_LOTE_MOV_EMAIL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA_LOTE_MOV_EMAIL : EntityObject
    {
        /// <summary>
        /// Assigns exactly the non-nullable members, in parameter order, through the public
        /// setters, so each value is validated and reported rather than written to a field.
        /// ID_NOTA_CC_FK, DATA_RETORNO, DATA_ENVIO and OBS stay null. The result is not attached to
        /// any context; adding or attaching it is left to the caller.
        /// </summary>
        public static MID_NOTA_LOTE_MOV_EMAIL CreateMID_NOTA_LOTE_MOV_EMAIL(global::System.Int32 iD_SERVICO_DETALHE_FK, global::System.Int32 iD_NOTA_LOTE_FK, global::System.Int32 iD_NOTA_LOTE_MOV_FK, global::System.Int32 iD_NOTA_FK, global::System.Int32 iD_NOTA_LOTE_MOV_EMAIL, global::System.Byte lX_STATUS_EMAIL, global::System.String eMAIL_ENVIO, global::System.Int32 iD_GPECON_FK)
        {
            MID_NOTA_LOTE_MOV_EMAIL mID_NOTA_LOTE_MOV_EMAIL = new MID_NOTA_LOTE_MOV_EMAIL();
            mID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK = iD_SERVICO_DETALHE_FK;
            mID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_FK = iD_NOTA_LOTE_FK;
            mID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_FK = iD_NOTA_LOTE_MOV_FK;
            mID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_FK = iD_NOTA_FK;
            // The key goes through its guarded setter: a fresh object's field is 0, so a key of 5
            // is reported as a change, while a key of 0 is stored with no report at all.
            mID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL = iD_NOTA_LOTE_MOV_EMAIL;
            mID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL = lX_STATUS_EMAIL;
            // EMAIL_ENVIO is the only argument that can be rejected here: a null throws
            // ConstraintException from the setter and no object is returned, whereas int and byte
            // values pass SetValidValue unchanged.
            mID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO = eMAIL_ENVIO;
            mID_NOTA_LOTE_MOV_EMAIL.ID_GPECON_FK = iD_GPECON_FK;
            return mID_NOTA_LOTE_MOV_EMAIL;
        }
    
        /// <summary>
        /// Backing field; code in this class should assign the property, not the field, or the
        /// change tracker never learns of the write.
        /// </summary>
        private int _ID_SERVICO_DETALHE_FK;
        /// <summary>
        /// DataMember puts the value in DataContract output; EdmScalarProperty maps it to a
        /// non-key, non-nullable model column, and the string passed to the Report calls must equal
        /// the property name for the tracker to find it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_SERVICO_DETALHE_FK
        {
            get
            {
                return _ID_SERVICO_DETALHE_FK;
            }
            set
            {
                // Changing must be reported before the field is overwritten so the tracker can
                // capture the old value as the original; reporting after the assignment would
                // record the new value as original.
                this.ReportPropertyChanging("ID_SERVICO_DETALHE_FK");
                // For an int, SetValidValue returns the value unchanged, so this line cannot fail.
                _ID_SERVICO_DETALHE_FK = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE_FK");
                // Changed marks the property as modified and raises PropertyChanged. Unlike the
                // key setter there is no equality check, so assigning the current value still runs
                // both reports.
                this.ReportPropertyChanged("ID_SERVICO_DETALHE_FK");
            }
        }
    
        /// <summary>
        /// Same three-step setter as ID_SERVICO_DETALHE_FK; because int is a value type, a member
        /// never assigned reads 0, not null.
        /// </summary>
        private int _ID_NOTA_LOTE_FK;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_NOTA_LOTE_FK
        {
            get
            {
                return _ID_NOTA_LOTE_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_LOTE_FK");
                _ID_NOTA_LOTE_FK = StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_FK");
                this.ReportPropertyChanged("ID_NOTA_LOTE_FK");
            }
        }
    
        /// <summary>
        /// Required foreign-key integer; like the others it is set only by value, with no link to
        /// the matching navigation reference kept by this class.
        /// </summary>
        private int _ID_NOTA_LOTE_MOV_FK;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_NOTA_LOTE_MOV_FK
        {
            get
            {
                return _ID_NOTA_LOTE_MOV_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_LOTE_MOV_FK");
                _ID_NOTA_LOTE_MOV_FK = StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_MOV_FK");
                this.ReportPropertyChanged("ID_NOTA_LOTE_MOV_FK");
            }
        }
    
        /// <summary>
        /// Required foreign-key integer, also passed in by the factory.
        /// </summary>
        private int _ID_NOTA_FK;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_FK");
                _ID_NOTA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                this.ReportPropertyChanged("ID_NOTA_FK");
            }
        }
    
        /// <summary>
        /// The only optional integer column: null is legal and passes SetValidValue, so leaving it
        /// unset keeps the column null instead of 0.
        /// </summary>
        private Nullable<int> _ID_NOTA_CC_FK;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ID_NOTA_CC_FK
        {
            get
            {
                return _ID_NOTA_CC_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_CC_FK");
                _ID_NOTA_CC_FK = StructuralObject.SetValidValue(value, "ID_NOTA_CC_FK");
                this.ReportPropertyChanged("ID_NOTA_CC_FK");
            }
        }
    
        /// <summary>
        /// Backing field of the entity key; it is the only member declared with
        /// EntityKeyProperty=true.
        /// </summary>
        private int _ID_NOTA_LOTE_MOV_EMAIL;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_NOTA_LOTE_MOV_EMAIL
        {
            get
            {
                return _ID_NOTA_LOTE_MOV_EMAIL;
            }
            set
            {
                // Skipping the reports when the value is unchanged means re-assigning the same key
                // never counts as a key edit, which the change tracker can reject for an entity it
                // tracks; a different value is still reported and may be refused there.
                if (_ID_NOTA_LOTE_MOV_EMAIL != value)
                {
                    this.ReportPropertyChanging("ID_NOTA_LOTE_MOV_EMAIL");
                    _ID_NOTA_LOTE_MOV_EMAIL = StructuralObject.SetValidValue(value, "ID_NOTA_LOTE_MOV_EMAIL");
                    this.ReportPropertyChanged("ID_NOTA_LOTE_MOV_EMAIL");
                }
            }
        }
    
        /// <summary>
        /// Byte limits the status to 0 through 255 by type alone; the column is non-nullable, so
        /// the factory requires a value.
        /// </summary>
        private Byte _LX_STATUS_EMAIL;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public Byte LX_STATUS_EMAIL
        {
            get
            {
                return _LX_STATUS_EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_EMAIL");
                _LX_STATUS_EMAIL = StructuralObject.SetValidValue(value, "LX_STATUS_EMAIL");
                this.ReportPropertyChanged("LX_STATUS_EMAIL");
            }
        }
    
        /// <summary>
        /// Optional timestamp; null until set, since the factory does not take it.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_RETORNO;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_RETORNO
        {
            get
            {
                return _DATA_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_RETORNO");
                // For a Nullable<DateTime>, SetValidValue accepts null and returns the value as
                // given.
                _DATA_RETORNO = StructuralObject.SetValidValue(value, "DATA_RETORNO");
                this.ReportPropertyChanged("DATA_RETORNO");
            }
        }
    
        /// <summary>
        /// Optional timestamp, independent of DATA_RETORNO; nothing here orders or compares the
        /// two.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_ENVIO;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_ENVIO
        {
            get
            {
                return _DATA_ENVIO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ENVIO");
                _DATA_ENVIO = StructuralObject.SetValidValue(value, "DATA_ENVIO");
                this.ReportPropertyChanged("DATA_ENVIO");
            }
        }
    
        /// <summary>
        /// Required string column; of all the required members it is the only reference type.
        /// </summary>
        private String _EMAIL_ENVIO;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public String EMAIL_ENVIO
        {
            get
            {
                return _EMAIL_ENVIO;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL_ENVIO");
                // The false argument marks the string non-nullable: a null throws
                // ConstraintException after ReportPropertyChanging has already run, so the field
                // keeps its old value and no Changed report follows.
                _EMAIL_ENVIO = StructuralObject.SetValidValue(value, false, "EMAIL_ENVIO");
                this.ReportPropertyChanged("EMAIL_ENVIO");
            }
        }
    
        private String _OBS;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                // The true argument lets OBS be null, so clearing it with null is accepted.
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                this.ReportPropertyChanged("OBS");
            }
        }
    
        /// <summary>
        /// Required foreign-key integer set by the factory alongside the other keys.
        /// </summary>
        private int _ID_GPECON_FK;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting away from the related
        /// graph, while DataMember keeps it in DataContract output, where IsReference handles the
        /// back references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_DELETE")]
        public EntityCollection<MID_NOTA_LOTE_DELETE> MNOTA_LOTE_DELETE_LISTA
        {
            get
            {
                // Returns the collection the RelationshipManager keeps for this association; it
                // holds only what has been loaded or added and is not filled by this getter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_DELETE");
            }
            set
            {
                // A null assignment is ignored, so it neither clears nor replaces the collection;
                // a non-null value goes to InitializeRelatedCollection, which adopts a collection
                // created outside the manager, such as one produced by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_4", "MID_NOTA_LOTE_DELETE", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA")]
        public MID_NOTA MNOTA
        {
            get
            {
                // Returns the reference's Value, which is null when the related MID_NOTA is not
                // loaded or not set, so a null here does not by itself mean ID_NOTA_FK has no
                // matching row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA").Value;
            }
            // Assigning Value replaces the relationship in the manager, and assigning null removes
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can load it or read its key without the
        /// related object; Browsable(false) hides it from designers and property grids.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA");
            }
            set
            {
                // Null is ignored; only a non-null reference is handed to
                // InitializeRelatedReference to adopt it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_2", "MID_NOTA", value);
                }
            }
        }

        /// <summary>
        /// Same reference pattern as MNOTA, over the association ending in _1; the association and
        /// role strings in the getter and setter must stay identical.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV")]
        public MID_NOTA_LOTE_MOV MNOTA_LOTE_MOV
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV").Value = value;
            }
        }
        /// <summary>
        /// Reference wrapper for MNOTA_LOTE_MOV, sharing the same association string as the
        /// property above.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_NOTA_LOTE_MOV> MNOTA_LOTE_MOVReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_1", "MID_NOTA_LOTE_MOV", value);
                }
            }
        }

        /// <summary>
        /// The property has the same name as its type; C# resolves the type name inside the generic
        /// arguments below and the property name elsewhere in this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// Reference wrapper for TBC_GRUPO_ECONOMICO; a null assignment is ignored, as with the
        /// other wrappers.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        /// <summary>
        /// Navigation over the association ending in _3; its value is not synchronized with
        /// ID_SERVICO_DETALHE_FK by this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_SERVICO_DETALHE")]
        public MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        /// <summary>
        /// Reference wrapper for MSERVICO_DETALHE, with the same null handling as the others.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_SERVICO_DETALHE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_SERVICO_DETALHE", value);
                }
            }
        }

        /// <summary>
        /// Reference over the association ending in _5; reading it gives null whenever nothing is
        /// loaded, whatever ID_NOTA_CC_FK holds.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_CC")]
        public MID_NOTA_CC MNOTA_CC
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_CC").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_CC").Value = value;
            }
        }
        /// <summary>
        /// Reference wrapper for MNOTA_CC, letting callers load or inspect the link without going
        /// through MNOTA_CC.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_NOTA_CC> MNOTA_CCReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_CC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_5", "MID_NOTA_CC", value);
                }
            }
        }

        /// <summary>
        /// Last navigation reference, over the association ending in _6; its role name,
        /// MID_NOTA_LOTE, must match the model like the others.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE")]
        public MID_NOTA_LOTE MNOTA_LOTE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE").Value = value;
            }
        }
        /// <summary>
        /// Reference wrapper for MNOTA_LOTE; a null assignment is ignored.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_NOTA_LOTE> MNOTA_LOTEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE");
            }
            set
            {
                // As with every wrapper here, only a non-null reference reaches
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE", value);
                }
            }
        }
    }
}
