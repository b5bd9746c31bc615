/*
 * An Entity Framework entity, derived from EntityObject, for one log row. It has text, a
 * timestamp, a byte-typed category and a Guid key, plus two optional integer references and two
 * navigation properties. Each scalar setter goes through the same cycle: notify the change
 * tracker, check the value with StructuralObject.SetValidValue, then notify again. The navigation
 * properties keep no state of their own. Each call fetches the related end from the entity's
 * RelationshipManager, using a relationship name and a target role. The factory method sets only
 * the non-nullable members; the two optional integers stay null.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    
    #region Entities

    #region MID_PROCESSO_SERVIDOR_LOG
    
    /// <summary>
    /// These attributes bind the class to the BeltaroMID6601EDM conceptual type. IsReference=true
    /// makes the data contract serializer keep object identity, so a shared or cyclic graph through
    /// the navigation properties is written once, not repeated.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO_SERVIDOR_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_PROCESSO_SERVIDOR_LOG : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_PROCESSO_SERVIDOR_LOG object.
        /// </summary>
        /// <param name="lOG_DETALHE">Initial value of the LOG_DETALHE property.</param>
        /// <param name="lOG">Initial value of the LOG property.</param>
        /// <param name="dATA_LOG">Initial value of the DATA_LOG property.</param>
        /// <param name="lX_TIPO_PROCESSO_SERVIDOR_LOG">Initial value of the LX_TIPO_PROCESSO_SERVIDOR_LOG property.</param>
        /// <param name="iD_PROCESSO_SERVIDOR_LOG">Initial value of the ID_PROCESSO_SERVIDOR_LOG property.</param>
        public static MID_PROCESSO_SERVIDOR_LOG CreateMID_PROCESSO_SERVIDOR_LOG(global::System.String lOG_DETALHE, global::System.String lOG, global::System.DateTime dATA_LOG, global::System.Byte lX_TIPO_PROCESSO_SERVIDOR_LOG, global::System.Guid iD_PROCESSO_SERVIDOR_LOG)
        {
            // Only non-nullable properties are set here, each through its public setter, so the
            // same checks apply as for later edits. For example, passing null for lOG makes the
            // LOG setter reject it. ID_NOTA_FK and ID_PROCESSO_SERVIDOR_FK are left at null.
            MID_PROCESSO_SERVIDOR_LOG mID_PROCESSO_SERVIDOR_LOG = new MID_PROCESSO_SERVIDOR_LOG();
            mID_PROCESSO_SERVIDOR_LOG.LOG_DETALHE = lOG_DETALHE;
            mID_PROCESSO_SERVIDOR_LOG.LOG = lOG;
            mID_PROCESSO_SERVIDOR_LOG.DATA_LOG = dATA_LOG;
            mID_PROCESSO_SERVIDOR_LOG.LX_TIPO_PROCESSO_SERVIDOR_LOG = lX_TIPO_PROCESSO_SERVIDOR_LOG;
            mID_PROCESSO_SERVIDOR_LOG.ID_PROCESSO_SERVIDOR_LOG = iD_PROCESSO_SERVIDOR_LOG;
            return mID_PROCESSO_SERVIDOR_LOG;
        }

        #endregion

        #region Simple Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LOG_DETALHE
        {
            get
            {
                return _LOG_DETALHE;
            }
            set
            {
                // Changing is reported before the field changes and Changed after it, so the
                // tracker can record the old value. Reordering these calls would misrecord the
                // modification.
                ReportPropertyChanging("LOG_DETALHE");
                // The false argument marks the string as non-nullable, so SetValidValue rejects
                // null instead of storing it.
                _LOG_DETALHE = StructuralObject.SetValidValue(value, false, "LOG_DETALHE");
                ReportPropertyChanged("LOG_DETALHE");
            }
        }
        /// <summary>
        /// Backing field; writing it directly skips change reporting, so the tracker would not see
        /// the edit.
        /// </summary>
        private global::System.String _LOG_DETALHE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LOG
        {
            get
            {
                return _LOG;
            }
            set
            {
                ReportPropertyChanging("LOG");
                _LOG = StructuralObject.SetValidValue(value, false, "LOG");
                ReportPropertyChanged("LOG");
            }
        }
        private global::System.String _LOG;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_LOG
        {
            get
            {
                return _DATA_LOG;
            }
            set
            {
                ReportPropertyChanging("DATA_LOG");
                // DateTime cannot be null, so this overload takes no nullability flag. Any
                // DateTime value, including default(DateTime), passes.
                _DATA_LOG = StructuralObject.SetValidValue(value, "DATA_LOG");
                ReportPropertyChanged("DATA_LOG");
            }
        }
        private global::System.DateTime _DATA_LOG;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_PROCESSO_SERVIDOR_LOG
        {
            get
            {
                return _LX_TIPO_PROCESSO_SERVIDOR_LOG;
            }
            set
            {
                ReportPropertyChanging("LX_TIPO_PROCESSO_SERVIDOR_LOG");
                // A byte holds only 0 to 255, so any wider value must be narrowed by the caller
                // before it reaches this setter.
                _LX_TIPO_PROCESSO_SERVIDOR_LOG = StructuralObject.SetValidValue(value, "LX_TIPO_PROCESSO_SERVIDOR_LOG");
                ReportPropertyChanged("LX_TIPO_PROCESSO_SERVIDOR_LOG");
            }
        }
        private global::System.Byte _LX_TIPO_PROCESSO_SERVIDOR_LOG;
        
        /// <summary>
        /// This optional integer accepts null, which the factory leaves in place. It is independent
        /// of the MNOTA navigation property below; this class does not copy one into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                ReportPropertyChanging("ID_NOTA_FK");
                _ID_NOTA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                ReportPropertyChanged("ID_NOTA_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_NOTA_FK;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PROCESSO_SERVIDOR_FK
        {
            get
            {
                return _ID_PROCESSO_SERVIDOR_FK;
            }
            set
            {
                ReportPropertyChanging("ID_PROCESSO_SERVIDOR_FK");
                _ID_PROCESSO_SERVIDOR_FK = StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR_FK");
                ReportPropertyChanged("ID_PROCESSO_SERVIDOR_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_PROCESSO_SERVIDOR_FK;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_PROCESSO_SERVIDOR_LOG
        {
            get
            {
                return _ID_PROCESSO_SERVIDOR_LOG;
            }
            set
            {
                // This is the entity key. Reporting a change to a key property on an attached
                // entity makes the tracker throw. The equality check lets a caller assign the
                // current key again without triggering that.
                if (_ID_PROCESSO_SERVIDOR_LOG != value)
                {
                    ReportPropertyChanging("ID_PROCESSO_SERVIDOR_LOG");
                    _ID_PROCESSO_SERVIDOR_LOG = StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR_LOG");
                    ReportPropertyChanged("ID_PROCESSO_SERVIDOR_LOG");
                }
            }
        }
        private global::System.Guid _ID_PROCESSO_SERVIDOR_LOG;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from following this link into
        /// the related object. DataMember still includes it for data contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_NOTA")]
        public MID_NOTA MNOTA
        {
            get
            {
                // A fresh reference object is looked up on every call. Value is whatever that
                // reference holds at the time. Nothing here loads it, so it can be null when the
                // related row has not been fetched.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_NOTA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_NOTA").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference itself is exposed so callers can load it or read its key.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_NOTA");
            }
            set
            {
                // A null assignment is silently ignored, so this setter cannot be used to detach
                // the reference. A non-null reference, such as one rebuilt during deserialization,
                // is handed to InitializeRelatedReference for the RelationshipManager to adopt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_2", "MID_NOTA", value);
                }
            }
        }
        
        /// <summary>
        /// This second link follows the same pattern as MNOTA, but through the
        /// XFK_MID_PROCESSO_SERVIDOR_LOG_1 relationship. The role string passed on each call must
        /// match both the attribute and the model.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR")]
        public MID_PROCESSO_SERVIDOR MPROCESSO_SERVIDOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PROCESSO_SERVIDOR> MPROCESSO_SERVIDORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                // The same null guard applies here: assigning null leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

    #endregion
}
