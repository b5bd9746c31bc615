/*
 * Defines a scheduling entity for an Entity Framework ObjectContext model. Each record is a dated
 * entry with a communication URL and an application code, keyed by a Guid and tied to one
 * MID_CLIENT_CONFIG through the Guid ID_CLIENT_CONFIG_FK column and the
 * XFK_MID_CLIENT_CONFIG_AGENDA_1 relationship. Instances come from the static factory or from the
 * framework when it materializes query results. Every scalar setter wraps its write in change
 * notifications so the context's change tracker sees the edit. The navigation members keep no
 * field of their own and go through the entity's RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// Maps the class to the conceptual type named here. IsReference=true makes the data contract
    /// serializer write object references instead of copies, so the link back from the related
    /// configuration cannot loop forever.
    /// </summary>
    [EdmEntityType(NamespaceName="BeltaroMID6601EDM", Name="MID_CLIENT_CONFIG_AGENDA")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class MID_CLIENT_CONFIG_AGENDA : EntityObject
    {
        /// <summary>
        /// Fills only the non-nullable scalars and leaves the navigation property unset. Each value
        /// passes through its property setter, so a null url or application code throws here just
        /// as it would on later assignment.
        /// </summary>
        public static MID_CLIENT_CONFIG_AGENDA CreateMID_CLIENT_CONFIG_AGENDA(global::System.DateTime dATA_AGENDAMENTO, global::System.String uRL_COMUNICACAO, global::System.Guid iD_CLIENT_CONFIG_AGENDA, global::System.Guid iD_CLIENT_CONFIG_FK, global::System.String cODIGO_APLICACAO)
        {
            MID_CLIENT_CONFIG_AGENDA mID_CLIENT_CONFIG_AGENDA = new MID_CLIENT_CONFIG_AGENDA();
            mID_CLIENT_CONFIG_AGENDA.DATA_AGENDAMENTO = dATA_AGENDAMENTO;
            mID_CLIENT_CONFIG_AGENDA.URL_COMUNICACAO = uRL_COMUNICACAO;
            mID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_AGENDA = iD_CLIENT_CONFIG_AGENDA;
            mID_CLIENT_CONFIG_AGENDA.ID_CLIENT_CONFIG_FK = iD_CLIENT_CONFIG_FK;
            mID_CLIENT_CONFIG_AGENDA.CODIGO_APLICACAO = cODIGO_APLICACAO;
            return mID_CLIENT_CONFIG_AGENDA;
        }
        private global::System.DateTime _DATA_AGENDAMENTO;
        /// <summary>
        /// IsNullable=false matches the non-nullable DateTime; EntityKeyProperty=false means
        /// changing the date does not change the entity's identity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_AGENDAMENTO
        {
            get
            {
                return _DATA_AGENDAMENTO;
            }
            set
            {
                // Changing has to be reported before the field is overwritten so the tracker can
                // capture the old value as the original.
                ReportPropertyChanging("DATA_AGENDAMENTO");
                _DATA_AGENDAMENTO = StructuralObject.SetValidValue(value, "DATA_AGENDAMENTO");
                ReportPropertyChanged("DATA_AGENDAMENTO");
            }
        }

        private global::System.String _URL_COMUNICACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String URL_COMUNICACAO
        {
            get
            {
                return _URL_COMUNICACAO;
            }
            set
            {
                ReportPropertyChanging("URL_COMUNICACAO");
                // The false argument rejects null, so assigning null throws instead of storing it,
                // while an empty string is accepted.
                _URL_COMUNICACAO = StructuralObject.SetValidValue(value, false, "URL_COMUNICACAO");
                ReportPropertyChanged("URL_COMUNICACAO");
            }
        }

        private global::System.Guid _ID_CLIENT_CONFIG_AGENDA;
        /// <summary>
        /// The only key property; together with the entity set it forms the EntityKey that
        /// identifies this record in the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_CLIENT_CONFIG_AGENDA
        {
            get
            {
                return _ID_CLIENT_CONFIG_AGENDA;
            }
            set
            {
                // Assigning the current Guid again returns without raising either notification, so
                // re-setting an unchanged key on a tracked entity is a no-op.
                if (_ID_CLIENT_CONFIG_AGENDA != value)
                {
                    ReportPropertyChanging("ID_CLIENT_CONFIG_AGENDA");
                    _ID_CLIENT_CONFIG_AGENDA = StructuralObject.SetValidValue(value, "ID_CLIENT_CONFIG_AGENDA");
                    ReportPropertyChanged("ID_CLIENT_CONFIG_AGENDA");
                }
            }
        }

        private global::System.Guid _ID_CLIENT_CONFIG_FK;
        /// <summary>
        /// Holds the related configuration's key as a plain Guid alongside the MCLIENT_CONFIG
        /// navigation property below.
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

        private global::System.String _CODIGO_APLICACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_APLICACAO
        {
            get
            {
                return _CODIGO_APLICACAO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_APLICACAO");
                // Same null rule as the url: a required string where null throws and empty passes.
                _CODIGO_APLICACAO = StructuralObject.SetValidValue(value, false, "CODIGO_APLICACAO");
                ReportPropertyChanged("CODIGO_APLICACAO");
            }
        }
    
        /// <summary>
        /// Hidden from XML and SOAP serialization but included as a data member, so only data
        /// contract serialization carries the related configuration.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG")]
        public MID_CLIENT_CONFIG MCLIENT_CONFIG
        {
            get
            {
                // Returns the reference's Value, which is null when no related configuration is
                // attached or it has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CLIENT_CONFIG> MCLIENT_CONFIGReference
        {
            get
            {
                // Exposes the EntityReference itself so callers can load it or check whether it is
                // loaded, which the plain property above cannot do.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG");
            }
            set
            {
                // A null reference is ignored and the existing one stays; only a non-null
                // reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_CLIENT_CONFIG_AGENDA_1", "MID_CLIENT_CONFIG", value);
                }
            }
        }
    }
}
