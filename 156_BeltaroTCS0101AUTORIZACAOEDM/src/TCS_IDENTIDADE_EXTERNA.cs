/*
 * Maps an external identity value to a user record. It holds a Guid key, the required identity
 * string and a Guid for the user, plus a navigation reference to TCS_USUARIO_AUTENTICACAO. Scalar
 * writes pass through change notifications for tracking, while the reference is read and written
 * through the relationship manager rather than a field.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_IDENTIDADE_EXTERNA")]
    public class TCS_IDENTIDADE_EXTERNA : EntityObject
    {
        /// <summary>
        /// Sets the key first, then the identity string, then the user Guid, and leaves the
        /// navigation reference unset. A null identity string throws after the key has already been
        /// assigned.
        /// </summary>
        public static TCS_IDENTIDADE_EXTERNA CreateTCS_IDENTIDADE_EXTERNA(global::System.Guid uID_IDENTIDADE_EXTERNA, global::System.String iDENTIDADE_EXTERNA, global::System.Guid uID_USUARIO_FK)
        {
            TCS_IDENTIDADE_EXTERNA tCS_IDENTIDADE_EXTERNA = new TCS_IDENTIDADE_EXTERNA();
            tCS_IDENTIDADE_EXTERNA.UID_IDENTIDADE_EXTERNA = uID_IDENTIDADE_EXTERNA;
            tCS_IDENTIDADE_EXTERNA.IDENTIDADE_EXTERNA = iDENTIDADE_EXTERNA;
            tCS_IDENTIDADE_EXTERNA.UID_USUARIO_FK = uID_USUARIO_FK;
            return tCS_IDENTIDADE_EXTERNA;
        }

        private global::System.Guid _UID_IDENTIDADE_EXTERNA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_IDENTIDADE_EXTERNA
        {
            get
            {
                return _UID_IDENTIDADE_EXTERNA;
            }
            set
            {
                // Reassigning the current key does nothing; a different Guid is reported to the
                // tracker before and after the write.
                if (_UID_IDENTIDADE_EXTERNA != value)
                {
                    ReportPropertyChanging("UID_IDENTIDADE_EXTERNA");
                    _UID_IDENTIDADE_EXTERNA = StructuralObject.SetValidValue(value, "UID_IDENTIDADE_EXTERNA");
                    ReportPropertyChanged("UID_IDENTIDADE_EXTERNA");
                }
            }
        }

        private global::System.String _IDENTIDADE_EXTERNA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IDENTIDADE_EXTERNA
        {
            get
            {
                return _IDENTIDADE_EXTERNA;
            }
            set
            {
                ReportPropertyChanging("IDENTIDADE_EXTERNA");
                // false makes the identity string mandatory, so null raises a constraint exception
                // instead of being stored.
                _IDENTIDADE_EXTERNA = StructuralObject.SetValidValue(value, false, "IDENTIDADE_EXTERNA");
                ReportPropertyChanged("IDENTIDADE_EXTERNA");
            }
        }

    
        /// <summary>
        /// This Guid is not part of the entity key, and its setter has no equality check, so
        /// assigning the same value still triggers both notifications.
        /// </summary>
        private global::System.Guid _UID_USUARIO_FK;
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
                // Writing this Guid does not touch the navigation reference below; this class
                // assigns the two independently.
                ReportPropertyChanging("UID_USUARIO_FK");
                _UID_USUARIO_FK = StructuralObject.SetValidValue(value, "UID_USUARIO_FK");
                ReportPropertyChanged("UID_USUARIO_FK");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_USUARIO_AUTENTICACAO")]
        public TCS_USUARIO_AUTENTICACAO TCS_USUARIO_AUTENTICACAO
        {
            get
            {
                // Yields the related user, or null when it is not loaded or not linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_USUARIO_AUTENTICACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_USUARIO_AUTENTICACAO").Value = value;
            }
        }
        /// <summary>
        /// Returns the reference object rather than its Value, so callers can load the user on
        /// demand or see whether it is loaded.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_USUARIO_AUTENTICACAO> TCS_USUARIO_AUTENTICACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_USUARIO_AUTENTICACAO");
            }
            set
            {
                // Null is ignored and the current reference is kept; a non-null reference is
                // installed for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_USUARIO_AUTENTICACAO", value);
                }
            }
        }
    }
}
