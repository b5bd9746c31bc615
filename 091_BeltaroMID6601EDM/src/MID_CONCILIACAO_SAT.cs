#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CONCILIACAO_SAT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_CONCILIACAO_SAT : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CONCILIACAO_SAT object.
        /// </summary>
        /// <param name="iD_CONCILIACAO_SAT">Initial value of the ID_CONCILIACAO_SAT property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="iD_REFERENCIA">Initial value of the ID_REFERENCIA property.</param>
        /// <param name="iD_PAGAMENTO">Initial value of the ID_PAGAMENTO property.</param>
        /// <param name="rETORNO_RESPOSTA_FISCAL">Initial value of the RETORNO_RESPOSTA_FISCAL property.</param>
        public static MID_CONCILIACAO_SAT CreateMID_CONCILIACAO_SAT(global::System.Int32 iD_CONCILIACAO_SAT, global::System.Int64 iD_NOTA, global::System.Int32 iD_REFERENCIA, global::System.Int32 iD_PAGAMENTO, global::System.Int32 rETORNO_RESPOSTA_FISCAL)
        {
            // Every non-nullable column gets its value here, and ID_FILA is the only scalar left
            // null. All five arguments are value types, so none of these assignments can fail a
            // null check.
            MID_CONCILIACAO_SAT mID_CONCILIACAO_SAT = new MID_CONCILIACAO_SAT();
            // A new object already holds 0 in the key field, so an iD_CONCILIACAO_SAT of 0 fails
            // the guard in the key setter and raises no notifications, while a value such as 7
            // runs the full sequence.
            mID_CONCILIACAO_SAT.ID_CONCILIACAO_SAT = iD_CONCILIACAO_SAT;
            // ID_NOTA is Int64 while the other ids here are Int32, so this argument is a long and
            // can't be passed straight into an int field.
            mID_CONCILIACAO_SAT.ID_NOTA = iD_NOTA;
            mID_CONCILIACAO_SAT.ID_REFERENCIA = iD_REFERENCIA;
            mID_CONCILIACAO_SAT.ID_PAGAMENTO = iD_PAGAMENTO;
            mID_CONCILIACAO_SAT.RETORNO_RESPOSTA_FISCAL = rETORNO_RESPOSTA_FISCAL;
            return mID_CONCILIACAO_SAT;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CONCILIACAO_SAT
        {
            get
            {
                return _ID_CONCILIACAO_SAT;
            }
            set
            {
                // Only a changed key reaches ReportPropertyChanging, so writing back the current
                // key raises no events and is not recorded as an edit to a key member.
                if (_ID_CONCILIACAO_SAT != value)
                {
                    // The Changing hook sees the new value before it is stored and the Changed
                    // hook runs after; each call compiles to nothing unless some part of the
                    // partial class gives that hook a body.
                    OnID_CONCILIACAO_SATChanging(value);
                    ReportPropertyChanging("ID_CONCILIACAO_SAT");
                    _ID_CONCILIACAO_SAT = StructuralObject.SetValidValue(value, "ID_CONCILIACAO_SAT");
                    ReportPropertyChanged("ID_CONCILIACAO_SAT");
                    OnID_CONCILIACAO_SATChanged();
                }
            }
        }
        private global::System.Int32 _ID_CONCILIACAO_SAT;
        partial void OnID_CONCILIACAO_SATChanging(global::System.Int32 value);
        partial void OnID_CONCILIACAO_SATChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                // Non-key setters have no equality test, so assigning the value a property already
                // holds still raises changing and changed notifications.
                OnID_NOTAChanging(value);
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
                OnID_NOTAChanged();
            }
        }
        private global::System.Int64 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int64 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_REFERENCIA
        {
            get
            {
                return _ID_REFERENCIA;
            }
            set
            {
                OnID_REFERENCIAChanging(value);
                ReportPropertyChanging("ID_REFERENCIA");
                _ID_REFERENCIA = StructuralObject.SetValidValue(value, "ID_REFERENCIA");
                ReportPropertyChanged("ID_REFERENCIA");
                OnID_REFERENCIAChanged();
            }
        }
        private global::System.Int32 _ID_REFERENCIA;
        partial void OnID_REFERENCIAChanging(global::System.Int32 value);
        partial void OnID_REFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PAGAMENTO
        {
            get
            {
                return _ID_PAGAMENTO;
            }
            set
            {
                OnID_PAGAMENTOChanging(value);
                ReportPropertyChanging("ID_PAGAMENTO");
                _ID_PAGAMENTO = StructuralObject.SetValidValue(value, "ID_PAGAMENTO");
                ReportPropertyChanged("ID_PAGAMENTO");
                OnID_PAGAMENTOChanged();
            }
        }
        private global::System.Int32 _ID_PAGAMENTO;
        partial void OnID_PAGAMENTOChanging(global::System.Int32 value);
        partial void OnID_PAGAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_FILA
        {
            get
            {
                return _ID_FILA;
            }
            set
            {
                OnID_FILAChanging(value);
                ReportPropertyChanging("ID_FILA");
                // Nullable Int32, so null is kept as null; this is the one scalar the factory does
                // not set.
                _ID_FILA = StructuralObject.SetValidValue(value, "ID_FILA");
                ReportPropertyChanged("ID_FILA");
                OnID_FILAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_FILA;
        partial void OnID_FILAChanging(Nullable<global::System.Int32> value);
        partial void OnID_FILAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RETORNO_RESPOSTA_FISCAL
        {
            get
            {
                return _RETORNO_RESPOSTA_FISCAL;
            }
            set
            {
                OnRETORNO_RESPOSTA_FISCALChanging(value);
                ReportPropertyChanging("RETORNO_RESPOSTA_FISCAL");
                // Non-nullable Int32, so an entity created with new rather than the factory holds
                // 0 here until it is assigned.
                _RETORNO_RESPOSTA_FISCAL = StructuralObject.SetValidValue(value, "RETORNO_RESPOSTA_FISCAL");
                ReportPropertyChanged("RETORNO_RESPOSTA_FISCAL");
                OnRETORNO_RESPOSTA_FISCALChanged();
            }
        }
        private global::System.Int32 _RETORNO_RESPOSTA_FISCAL;
        partial void OnRETORNO_RESPOSTA_FISCALChanging(global::System.Int32 value);
        partial void OnRETORNO_RESPOSTA_FISCALChanged();
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CONCILIACAO_SAT_1", "MID_NOTA_SAT")]
        public MID_NOTA_SAT MID_NOTA_SAT
        {
            get
            {
                // Returns the Value of the XFK_MID_CONCILIACAO_SAT_1 reference, which is null when
                // no MID_NOTA_SAT is related to this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_SAT_1", "MID_NOTA_SAT").Value;
            }
            // Setting Value replaces the one related MID_NOTA_SAT, and assigning null removes the
            // link instead of being ignored as it is in the Reference setter below.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_SAT_1", "MID_NOTA_SAT").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_SAT> MID_NOTA_SATReference
        {
            // Returns the EntityReference itself, for callers that need to load the related object
            // or work with its EntityKey instead of reading the object; BrowsableAttribute(false)
            // hides it from property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_SAT_1", "MID_NOTA_SAT");
            }
            set
            {
                // Null is ignored. A non-null reference is attached through
                // InitializeRelatedReference, the path data-contract deserialization takes because
                // this property carries DataMemberAttribute.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_SAT>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_SAT_1", "MID_NOTA_SAT", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
