/*
 * Maps a TCS_USUARIO_REGRA_TRANSACAO row onto an Entity Framework EntityObject whose key combines
 * ID_USUARIO_REGRA_TRANSACAO and UID_USUARIO, so two instances are the same entity only when both
 * members match. The factory sets the four non-nullable scalars through their setters. Each setter
 * follows the same notify-validate-store sequence that the context's change tracker depends on.
 * Both key setters skip unchanged values, while the other setters notify on every assignment. The
 * related TCS_USUARIO is reached through the relationship manager under the
 * XFK_TCS_USUARIO_REGRA_TRANSACAO_1 association.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    #region Entities

    #region TCS_USUARIO_REGRA_TRANSACAO

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_USUARIO_REGRA_TRANSACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_USUARIO_REGRA_TRANSACAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_USUARIO_REGRA_TRANSACAO object.
        /// </summary>
        /// <param name="lX_REGRA_ACESSO_TRANSACAO">Initial value of the LX_REGRA_ACESSO_TRANSACAO property.</param>
        /// <param name="iD_USUARIO_REGRA_TRANSACAO">Initial value of the ID_USUARIO_REGRA_TRANSACAO property.</param>
        /// <param name="uID_USUARIO">Initial value of the UID_USUARIO property.</param>
        /// <param name="uID_TRANSACAO">Initial value of the UID_TRANSACAO property.</param>
        public static TCS_USUARIO_REGRA_TRANSACAO CreateTCS_USUARIO_REGRA_TRANSACAO(global::System.Byte lX_REGRA_ACESSO_TRANSACAO, global::System.Int32 iD_USUARIO_REGRA_TRANSACAO, global::System.Guid uID_USUARIO, global::System.Guid uID_TRANSACAO)
        {
            // The nullable REGRA_TRANSACAO is not a parameter and stays null. The result is
            // detached until it is added to a context.
            TCS_USUARIO_REGRA_TRANSACAO tCS_USUARIO_REGRA_TRANSACAO = new TCS_USUARIO_REGRA_TRANSACAO();
            tCS_USUARIO_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO = lX_REGRA_ACESSO_TRANSACAO;
            tCS_USUARIO_REGRA_TRANSACAO.ID_USUARIO_REGRA_TRANSACAO = iD_USUARIO_REGRA_TRANSACAO;
            // Both key parts go through guarded setters, so an argument equal to the field's
            // default leaves that field silent, with no hook or notification.
            tCS_USUARIO_REGRA_TRANSACAO.UID_USUARIO = uID_USUARIO;
            tCS_USUARIO_REGRA_TRANSACAO.UID_TRANSACAO = uID_TRANSACAO;
            return tCS_USUARIO_REGRA_TRANSACAO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_REGRA_ACESSO_TRANSACAO
        {
            get
            {
                return _LX_REGRA_ACESSO_TRANSACAO;
            }
            set
            {
                // The Changing hook and ReportPropertyChanging come before the store, so the old
                // value is still visible to them; the Changed pair follows it.
                OnLX_REGRA_ACESSO_TRANSACAOChanging(value);
                ReportPropertyChanging("LX_REGRA_ACESSO_TRANSACAO");
                // A Byte has nothing for SetValidValue to reject, so any value from 0 to 255 is
                // stored.
                _LX_REGRA_ACESSO_TRANSACAO = StructuralObject.SetValidValue(value, "LX_REGRA_ACESSO_TRANSACAO");
                ReportPropertyChanged("LX_REGRA_ACESSO_TRANSACAO");
                OnLX_REGRA_ACESSO_TRANSACAOChanged();
            }
        }
        private global::System.Byte _LX_REGRA_ACESSO_TRANSACAO;
        /// <summary>
        /// If no other part of the partial class gives these hooks a body, the calls in the setter
        /// do nothing.
        /// </summary>
        partial void OnLX_REGRA_ACESSO_TRANSACAOChanging(global::System.Byte value);
        partial void OnLX_REGRA_ACESSO_TRANSACAOChanged();
    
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
                // The true flag lets null through. With false, as used for non-nullable strings, a
                // null would raise an exception instead.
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
        public global::System.Int32 ID_USUARIO_REGRA_TRANSACAO
        {
            get
            {
                return _ID_USUARIO_REGRA_TRANSACAO;
            }
            set
            {
                // In the key setter, equal values are skipped entirely. Example: with the field at
                // 7, assigning 7 raises nothing, while assigning 8 runs the hooks and both
                // notifications.
                if (_ID_USUARIO_REGRA_TRANSACAO != value)
                {
                    OnID_USUARIO_REGRA_TRANSACAOChanging(value);
                    ReportPropertyChanging("ID_USUARIO_REGRA_TRANSACAO");
                    _ID_USUARIO_REGRA_TRANSACAO = StructuralObject.SetValidValue(value, "ID_USUARIO_REGRA_TRANSACAO");
                    ReportPropertyChanged("ID_USUARIO_REGRA_TRANSACAO");
                    OnID_USUARIO_REGRA_TRANSACAOChanged();
                }
            }
        }
        private global::System.Int32 _ID_USUARIO_REGRA_TRANSACAO;
        partial void OnID_USUARIO_REGRA_TRANSACAOChanging(global::System.Int32 value);
        partial void OnID_USUARIO_REGRA_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_USUARIO
        {
            get
            {
                return _UID_USUARIO;
            }
            set
            {
                // This second key member is guarded the same way. Changing it alters the entity's
                // identity just as changing the numeric id does.
                if (_UID_USUARIO != value)
                {
                    OnUID_USUARIOChanging(value);
                    ReportPropertyChanging("UID_USUARIO");
                    // SetValidValue returns the Guid unchanged. The notifications around it name
                    // UID_USUARIO, so the tracker records the change against this key member.
                    _UID_USUARIO = StructuralObject.SetValidValue(value, "UID_USUARIO");
                    ReportPropertyChanged("UID_USUARIO");
                    OnUID_USUARIOChanged();
                }
            }
        }
        private global::System.Guid _UID_USUARIO;
        /// <summary>
        /// The partial hooks for UID_USUARIO run only when the value really changes, because of the
        /// guard in the setter.
        /// </summary>
        partial void OnUID_USUARIOChanging(global::System.Guid value);
        partial void OnUID_USUARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return _UID_TRANSACAO;
            }
            set
            {
                // UID_TRANSACAO is not a key member and has no guard, so even reassigning the same
                // Guid notifies the tracker.
                OnUID_TRANSACAOChanging(value);
                ReportPropertyChanging("UID_TRANSACAO");
                _UID_TRANSACAO = StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                ReportPropertyChanged("UID_TRANSACAO");
                OnUID_TRANSACAOChanged();
            }
        }
        private global::System.Guid _UID_TRANSACAO;
        partial void OnUID_TRANSACAOChanging(global::System.Guid value);
        partial void OnUID_TRANSACAOChanged();
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO")]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                // Reads the user through the association's EntityReference for the TCS_USUARIO
                // role. Value is null when no related user is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO").Value;
            }
            // Assigning replaces the related user; null clears the association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO").Value = value;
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
                // Returns the EntityReference so callers can test IsLoaded or call Load
                // explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO");
            }
            set
            {
                // Null is ignored, which keeps the current reference. A non-null value is
                // registered with InitializeRelatedReference, as during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
