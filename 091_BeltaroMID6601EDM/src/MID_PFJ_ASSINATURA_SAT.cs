/*
 * Represents one MID_PFJ_ASSINATURA_SAT entity of the BeltaroMID6601EDM model as an Entity
 * Framework EntityObject, keyed by ID_ASSINATURA_SAT and linked to a single MID_PFJ entity.
 * ID_ASSINATURA_SAT, ID_MID_PFJ and DATA are non-nullable and set by the factory. NR_SERIE_SAT,
 * SIGNAC, INDICA_ATIVA and VERSAO accept null and are left to the caller. Every scalar setter runs
 * its Changing hook, reports the pending change, stores the value returned by SetValidValue,
 * reports the completed change and runs its Changed hook. The related MID_PFJ can be reached as
 * the entity itself or as the EntityReference that wraps it, and both read the same
 * RelationshipManager entry.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true), global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PFJ_ASSINATURA_SAT")]
    public partial class MID_PFJ_ASSINATURA_SAT : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_PFJ_ASSINATURA_SAT object.
        /// </summary>
        /// <param name="iD_ASSINATURA_SAT">Initial value of the ID_ASSINATURA_SAT property.</param>
        /// <param name="iD_MID_PFJ">Initial value of the ID_MID_PFJ property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        public static MID_PFJ_ASSINATURA_SAT CreateMID_PFJ_ASSINATURA_SAT(global::System.Int32 iD_ASSINATURA_SAT, global::System.Int32 iD_MID_PFJ, global::System.DateTime dATA)
        {
            // Returns a detached entity with only the three non-nullable properties set. The four
            // nullable properties stay null and the MID_PFJ link stays empty until the caller
            // assigns them.
            MID_PFJ_ASSINATURA_SAT mID_PFJ_ASSINATURA_SAT = new MID_PFJ_ASSINATURA_SAT();
            // Passing 0 matches the field's default, so the guarded key setter skips its hooks and
            // change reports for that value.
            mID_PFJ_ASSINATURA_SAT.ID_ASSINATURA_SAT = iD_ASSINATURA_SAT;
            mID_PFJ_ASSINATURA_SAT.ID_MID_PFJ = iD_MID_PFJ;
            mID_PFJ_ASSINATURA_SAT.DATA = dATA;
            return mID_PFJ_ASSINATURA_SAT;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ASSINATURA_SAT
        {
            get
            {
                return _ID_ASSINATURA_SAT;
            }
            set
            {
                // Comparing first makes reassigning the current key a no-op. A different key on an
                // entity the context already tracks is refused by ReportPropertyChanging, which
                // throws before the field changes.
                if (_ID_ASSINATURA_SAT != value)
                {
                    OnID_ASSINATURA_SATChanging(value);
                    ReportPropertyChanging("ID_ASSINATURA_SAT");
                    _ID_ASSINATURA_SAT = StructuralObject.SetValidValue(value, "ID_ASSINATURA_SAT");
                    ReportPropertyChanged("ID_ASSINATURA_SAT");
                    OnID_ASSINATURA_SATChanged();
                }
            }
        }
        private global::System.Int32 _ID_ASSINATURA_SAT;
        partial void OnID_ASSINATURA_SATChanging(global::System.Int32 value);
        partial void OnID_ASSINATURA_SATChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_MID_PFJ
        {
            get
            {
                return _ID_MID_PFJ;
            }
            set
            {
                // With no equality guard, writing the number already held still raises both hooks
                // and both change reports.
                OnID_MID_PFJChanging(value);
                ReportPropertyChanging("ID_MID_PFJ");
                _ID_MID_PFJ = StructuralObject.SetValidValue(value, "ID_MID_PFJ");
                ReportPropertyChanged("ID_MID_PFJ");
                OnID_MID_PFJChanged();
            }
        }
        private global::System.Int32 _ID_MID_PFJ;
        partial void OnID_MID_PFJChanging(global::System.Int32 value);
        partial void OnID_MID_PFJChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NR_SERIE_SAT
        {
            get
            {
                return _NR_SERIE_SAT;
            }
            set
            {
                OnNR_SERIE_SATChanging(value);
                ReportPropertyChanging("NR_SERIE_SAT");
                // The true argument lets SetValidValue accept null, so this column can be cleared.
                // The string properties of MID_PLANILHA pass false instead, and there a null is
                // rejected with a ConstraintException.
                _NR_SERIE_SAT = StructuralObject.SetValidValue(value, true, "NR_SERIE_SAT");
                ReportPropertyChanged("NR_SERIE_SAT");
                OnNR_SERIE_SATChanged();
            }
        }
        private global::System.String _NR_SERIE_SAT;
        partial void OnNR_SERIE_SATChanging(global::System.String value);
        partial void OnNR_SERIE_SATChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // DATA is a DateTime value type and cannot be null. If neither the factory nor
                // this setter is used, it keeps default(DateTime), which is DateTime.MinValue.
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SIGNAC
        {
            get
            {
                return _SIGNAC;
            }
            set
            {
                OnSIGNACChanging(value);
                ReportPropertyChanging("SIGNAC");
                _SIGNAC = StructuralObject.SetValidValue(value, true, "SIGNAC");
                ReportPropertyChanged("SIGNAC");
                OnSIGNACChanged();
            }
        }
        private global::System.String _SIGNAC;
        partial void OnSIGNACChanging(global::System.String value);
        partial void OnSIGNACChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> INDICA_ATIVA
        {
            get
            {
                return _INDICA_ATIVA;
            }
            set
            {
                OnINDICA_ATIVAChanging(value);
                ReportPropertyChanging("INDICA_ATIVA");
                // The nullable Boolean has three states, true, false and null, and SetValidValue
                // passes each of them through unchanged.
                _INDICA_ATIVA = StructuralObject.SetValidValue(value, "INDICA_ATIVA");
                ReportPropertyChanged("INDICA_ATIVA");
                OnINDICA_ATIVAChanged();
            }
        }
        private Nullable<global::System.Boolean> _INDICA_ATIVA;
        partial void OnINDICA_ATIVAChanging(Nullable<global::System.Boolean> value);
        partial void OnINDICA_ATIVAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                // GetValidValue hands back a copy of the stored array, so editing bytes in the
                // returned array neither changes the entity nor notifies the tracker. To change
                // VERSAO, assign a whole new array through the setter. A null field is returned as
                // null.
                return StructuralObject.GetValidValue(_VERSAO);
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.Byte[] _VERSAO;
        partial void OnVERSAOChanging(global::System.Byte[] value);
        partial void OnVERSAOChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ASSINATURA_SAT_PFJ_1", "MID_PFJ")]
        public MID_PFJ MID_PFJ
        {
            get
            {
                // Returns the Value of the EntityReference for association
                // XFK_MID_ASSINATURA_SAT_PFJ_1. That value is null while no MID_PFJ is attached to
                // or loaded for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_ASSINATURA_SAT_PFJ_1", "MID_PFJ").Value;
            }
            // Writing sets that reference's Value, so assigning an entity links it and assigning
            // null removes the current link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_ASSINATURA_SAT_PFJ_1", "MID_PFJ").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReference<MID_PFJ> MID_PFJReference
        {
            get
            {
                // Returns the EntityReference itself, which the MID_PFJ property above wraps.
                // Callers use it when they need more than the entity, such as loading it or
                // reading its EntityKey.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_ASSINATURA_SAT_PFJ_1", "MID_PFJ");
            }
            set
            {
                // A null assignment is ignored. A non-null reference, for example one rebuilt by
                // data-contract deserialization, is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_ASSINATURA_SAT_PFJ_1", "MID_PFJ", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
