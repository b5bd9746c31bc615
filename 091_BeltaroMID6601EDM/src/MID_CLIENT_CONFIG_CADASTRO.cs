/*
 * Defines the link entity that ties a MID_CADASTRO row, identified by an Int32, to a
 * MID_CLIENT_CONFIG, identified by a Guid, along with the user string recorded for that link. It
 * has its own Guid key. Each side is exposed twice: as a scalar foreign-key column and as a
 * navigation property backed by a named relationship, XFK_MID_CLIENT_CONFIG_CADASTRO_2 for the
 * register and XFK_MID_CLIENT_CONFIG_CADASTRO_1 for the configuration. Scalar setters report
 * changes to the ObjectContext change tracker around each write. Both navigation pairs read and
 * write through the same RelationshipManager, keyed by relationship name and target role.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// IsReference=true keeps serialized graphs with back-references, such as a configuration
    /// holding this link, from being written out as endless copies.
    /// </summary>
    [EdmEntityType(NamespaceName="BeltaroMID6601EDM", Name="MID_CLIENT_CONFIG_CADASTRO")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class MID_CLIENT_CONFIG_CADASTRO : EntityObject
    {
        /// <summary>
        /// Takes one argument per non-nullable scalar and assigns them through the property
        /// setters, so a null uSUARIO_AUTORIZACAO throws. Both navigation properties start unset.
        /// </summary>
        public static MID_CLIENT_CONFIG_CADASTRO CreateMID_CLIENT_CONFIG_CADASTRO(global::System.Guid iD_CLIENT_CONFIG_CADASTRO, global::System.Int32 iD_CADASTRO_FK, global::System.Guid iD_CLIENT_CONFIG_FK, global::System.String uSUARIO_AUTORIZACAO)
        {
            MID_CLIENT_CONFIG_CADASTRO mID_CLIENT_CONFIG_CADASTRO = new MID_CLIENT_CONFIG_CADASTRO();
            // The key is assigned first; on a new instance the Guid field starts at Guid.Empty, so
            // any other Guid passes the inequality guard and raises notifications.
            mID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_CADASTRO = iD_CLIENT_CONFIG_CADASTRO;
            mID_CLIENT_CONFIG_CADASTRO.ID_CADASTRO_FK = iD_CADASTRO_FK;
            mID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_FK = iD_CLIENT_CONFIG_FK;
            mID_CLIENT_CONFIG_CADASTRO.USUARIO_AUTORIZACAO = uSUARIO_AUTORIZACAO;
            return mID_CLIENT_CONFIG_CADASTRO;
        }

        private global::System.Guid _ID_CLIENT_CONFIG_CADASTRO;
        /// <summary>
        /// The sole key member. With the entity set it forms the EntityKey, so two tracked
        /// instances cannot share the same Guid.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_CLIENT_CONFIG_CADASTRO
        {
            get
            {
                return _ID_CLIENT_CONFIG_CADASTRO;
            }
            set
            {
                // Skips both notifications when the value is unchanged, so reassigning the same
                // key to an attached entity does nothing.
                if (_ID_CLIENT_CONFIG_CADASTRO != value)
                {
                    ReportPropertyChanging("ID_CLIENT_CONFIG_CADASTRO");
                    _ID_CLIENT_CONFIG_CADASTRO = StructuralObject.SetValidValue(value, "ID_CLIENT_CONFIG_CADASTRO");
                    ReportPropertyChanged("ID_CLIENT_CONFIG_CADASTRO");
                }
            }
        }

        private global::System.Int32 _ID_CADASTRO_FK;
        /// <summary>
        /// An Int32 foreign key, unlike the Guid keys elsewhere; it points at the register row also
        /// reachable through MCADASTRO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_FK
        {
            get
            {
                return _ID_CADASTRO_FK;
            }
            set
            {
                // The changing/changed pair must bracket the assignment in this order, or the
                // tracker would record the new value as the original.
                ReportPropertyChanging("ID_CADASTRO_FK");
                _ID_CADASTRO_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_FK");
                ReportPropertyChanged("ID_CADASTRO_FK");
            }
        }

        private global::System.Guid _ID_CLIENT_CONFIG_FK;
        /// <summary>
        /// A Guid foreign key for the configuration side, stored independently of the
        /// MCLIENT_CONFIG reference below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_CLIENT_CONFIG_FK
        {
            get
            {
                return _ID_CLIENT_CONFIG_FK;
            }
            set
            {
                ReportPropertyChanging("ID_CLIENT_CONFIG_FK");
                _ID_CLIENT_CONFIG_FK = StructuralObject.SetValidValue(value, "ID_CLIENT_CONFIG_FK");
                ReportPropertyChanged("ID_CLIENT_CONFIG_FK");
            }
        }

        private global::System.String _USUARIO_AUTORIZACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String USUARIO_AUTORIZACAO
        {
            get
            {
                return _USUARIO_AUTORIZACAO;
            }
            set
            {
                ReportPropertyChanging("USUARIO_AUTORIZACAO");
                // false marks the string as required; null throws, while an empty or whitespace
                // value is stored as is.
                _USUARIO_AUTORIZACAO = StructuralObject.SetValidValue(value, false, "USUARIO_AUTORIZACAO");
                ReportPropertyChanged("USUARIO_AUTORIZACAO");
            }
        }
    
        /// <summary>
        /// Excluded from XML and SOAP output yet marked as a data member, so only the data contract
        /// serializer carries the linked register.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CADASTRO")]
        public MID_CADASTRO MCADASTRO
        {
            get
            {
                // Resolves the role MID_CADASTRO of relationship XFK_MID_CLIENT_CONFIG_CADASTRO_2
                // on each access and returns its Value, null when nothing is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers via Browsable(false). It gives access to the EntityReference,
        /// which allows loading it explicitly or checking IsLoaded.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> MCADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CADASTRO");
            }
            set
            {
                // Null is silently ignored; a non-null reference is registered with the
                // relationship manager in place of the one it creates itself.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_2", "MID_CADASTRO", value);
                }
            }
        }

        /// <summary>
        /// Uses a different relationship name (_1) than the register link (_2). The two navigation
        /// properties therefore track separate references even though they share one
        /// RelationshipManager.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG")]
        public MID_CLIENT_CONFIG MCLIENT_CONFIG
        {
            get
            {
                // Same lookup pattern as MCADASTRO but for the MID_CLIENT_CONFIG role; the getter
                // returns null until the reference is populated.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CLIENT_CONFIG> MCLIENT_CONFIGReference
        {
            get
            {
                // Returns the same reference object the MCLIENT_CONFIG property reads and writes,
                // so loading through it makes that property's Value available.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG");
            }
            set
            {
                // As with the register reference, assigning null leaves the current reference in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_CADASTRO_1", "MID_CLIENT_CONFIG", value);
                }
            }
        }
    }
}
