/*
 * Represents one TCS_USUARIO_REGRA_MODULO row as an Entity Framework EntityObject keyed by
 * ID_USUARIO_REGRA_MODULO. The object is tracked by an object context and is serializable as a WCF
 * data contract that keeps object references. CreateTCS_USUARIO_REGRA_MODULO populates the four
 * non-nullable scalars through their public setters, so construction and later edits share one
 * path: partial Changing hook, ReportPropertyChanging, SetValidValue, store,
 * ReportPropertyChanged, partial Changed hook. The owning TCS_USUARIO is reached through the
 * relationship manager under the XFK_TCS_USUARIO_REGRA_MODULO_1 association, both as the entity
 * and as its EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    #region Entities

    #region TCS_USUARIO_REGRA_MODULO

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_USUARIO_REGRA_MODULO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_USUARIO_REGRA_MODULO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_USUARIO_REGRA_MODULO object.
        /// </summary>
        /// <param name="lX_REGRA_ACESSO_MODULO">Initial value of the LX_REGRA_ACESSO_MODULO property.</param>
        /// <param name="iD_USUARIO_REGRA_MODULO">Initial value of the ID_USUARIO_REGRA_MODULO property.</param>
        /// <param name="uID_USUARIO_FK">Initial value of the UID_USUARIO_FK property.</param>
        /// <param name="uID_MODULO">Initial value of the UID_MODULO property.</param>
        public static TCS_USUARIO_REGRA_MODULO CreateTCS_USUARIO_REGRA_MODULO(global::System.Byte lX_REGRA_ACESSO_MODULO, global::System.Int32 iD_USUARIO_REGRA_MODULO, global::System.Guid uID_USUARIO_FK, global::System.Guid uID_MODULO)
        {
            // Only the non-nullable members are parameters. REGRA_TRANSACAO is left null, and the
            // new object is detached until it is added to a context.
            TCS_USUARIO_REGRA_MODULO tCS_USUARIO_REGRA_MODULO = new TCS_USUARIO_REGRA_MODULO();
            tCS_USUARIO_REGRA_MODULO.LX_REGRA_ACESSO_MODULO = lX_REGRA_ACESSO_MODULO;
            // Runs through the guarded key setter. With iD_USUARIO_REGRA_MODULO equal to 0 the
            // field already holds 0, so no hook or notification fires for it.
            tCS_USUARIO_REGRA_MODULO.ID_USUARIO_REGRA_MODULO = iD_USUARIO_REGRA_MODULO;
            tCS_USUARIO_REGRA_MODULO.UID_USUARIO_FK = uID_USUARIO_FK;
            tCS_USUARIO_REGRA_MODULO.UID_MODULO = uID_MODULO;
            return tCS_USUARIO_REGRA_MODULO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_REGRA_ACESSO_MODULO
        {
            get
            {
                return _LX_REGRA_ACESSO_MODULO;
            }
            set
            {
                // The Changing steps run before the store and the Changed steps after it, so
                // handlers and the change tracker see the value both before and after the
                // assignment.
                OnLX_REGRA_ACESSO_MODULOChanging(value);
                ReportPropertyChanging("LX_REGRA_ACESSO_MODULO");
                // No equality check comes before this store, so assigning the current byte again
                // still raises both notifications.
                _LX_REGRA_ACESSO_MODULO = StructuralObject.SetValidValue(value, "LX_REGRA_ACESSO_MODULO");
                ReportPropertyChanged("LX_REGRA_ACESSO_MODULO");
                OnLX_REGRA_ACESSO_MODULOChanged();
            }
        }
        private global::System.Byte _LX_REGRA_ACESSO_MODULO;
        /// <summary>
        /// These are partial hooks for the byte. If no body is supplied elsewhere in the partial
        /// class, the calls in the setter have no effect.
        /// </summary>
        partial void OnLX_REGRA_ACESSO_MODULOChanging(global::System.Byte value);
        partial void OnLX_REGRA_ACESSO_MODULOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGRA_TRANSACAO
        {
            get
            {
                return _REGRA_TRANSACAO;
            }
            set
            {
                OnREGRA_TRANSACAOChanging(value);
                ReportPropertyChanging("REGRA_TRANSACAO");
                // Passing true allows null, so clearing the column with null is accepted and
                // stored as is.
                _REGRA_TRANSACAO = StructuralObject.SetValidValue(value, true, "REGRA_TRANSACAO");
                ReportPropertyChanged("REGRA_TRANSACAO");
                OnREGRA_TRANSACAOChanged();
            }
        }
        private global::System.String _REGRA_TRANSACAO;
        partial void OnREGRA_TRANSACAOChanging(global::System.String value);
        partial void OnREGRA_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_USUARIO_REGRA_MODULO
        {
            get
            {
                return _ID_USUARIO_REGRA_MODULO;
            }
            set
            {
                // This is the key member. The equality test means reassigning the same id raises
                // no Changing or Changed events, while a different id goes through the full
                // notify-and-validate sequence.
                if (_ID_USUARIO_REGRA_MODULO != value)
                {
                    OnID_USUARIO_REGRA_MODULOChanging(value);
                    ReportPropertyChanging("ID_USUARIO_REGRA_MODULO");
                    // Int32 values pass SetValidValue unchanged; the guard above is what keeps
                    // repeated assignments silent.
                    _ID_USUARIO_REGRA_MODULO = StructuralObject.SetValidValue(value, "ID_USUARIO_REGRA_MODULO");
                    ReportPropertyChanged("ID_USUARIO_REGRA_MODULO");
                    OnID_USUARIO_REGRA_MODULOChanged();
                }
            }
        }
        private global::System.Int32 _ID_USUARIO_REGRA_MODULO;
        partial void OnID_USUARIO_REGRA_MODULOChanging(global::System.Int32 value);
        partial void OnID_USUARIO_REGRA_MODULOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_USUARIO_FK
        {
            get
            {
                return _UID_USUARIO_FK;
            }
            set
            {
                OnUID_USUARIO_FKChanging(value);
                ReportPropertyChanging("UID_USUARIO_FK");
                // Not a key member, so this Guid is written and reported on each assignment, even
                // when it equals the current value.
                _UID_USUARIO_FK = StructuralObject.SetValidValue(value, "UID_USUARIO_FK");
                ReportPropertyChanged("UID_USUARIO_FK");
                OnUID_USUARIO_FKChanged();
            }
        }
        private global::System.Guid _UID_USUARIO_FK;
        partial void OnUID_USUARIO_FKChanging(global::System.Guid value);
        partial void OnUID_USUARIO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO
        {
            get
            {
                return _UID_MODULO;
            }
            set
            {
                OnUID_MODULOChanging(value);
                ReportPropertyChanging("UID_MODULO");
                // Like UID_USUARIO_FK, this is stored through SetValidValue, which has no
                // constraint to apply to a Guid.
                _UID_MODULO = StructuralObject.SetValidValue(value, "UID_MODULO");
                ReportPropertyChanged("UID_MODULO");
                OnUID_MODULOChanged();
            }
        }
        private global::System.Guid _UID_MODULO;
        partial void OnUID_MODULOChanging(global::System.Guid value);
        partial void OnUID_MODULOChanged();
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO")]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                // Looks up the reference by the qualified association name and the TCS_USUARIO
                // role. Value gives the related user, or null when none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO").Value;
            }
            // Setting null removes the association; setting a user attaches this rule to it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_USUARIO> TCS_USUARIOReference
        {
            get
            {
                // Returns the EntityReference so callers can check IsLoaded or call Load before
                // reading TCS_USUARIO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO");
            }
            set
            {
                // Null is ignored. A non-null reference is passed to InitializeRelatedReference,
                // which is the path a deserializer uses to restore the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
