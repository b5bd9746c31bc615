/*
 * Maps one service-detail row of the BeltaroMID6601EDM model as an Entity Framework ObjectContext
 * entity derived from EntityObject. Scalar columns live in private backing fields. Every scalar
 * setter runs the value through StructuralObject.SetValidValue and places the store between
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker sees the edit. Related
 * entities have no fields here: each navigation property asks the entity's RelationshipManager for
 * a collection or reference, keyed by a namespace-qualified association name and a target role
 * name. The static factory fills the five non-nullable columns through those same setters and
 * leaves VERSAO and ID_URL_CONSULTA null.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SERVICO_DETALHE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_SERVICO_DETALHE : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_SERVICO_DETALHE object.
        /// </summary>
        /// <param name="vERSAO_SCHEMA">Initial value of the VERSAO_SCHEMA property.</param>
        /// <param name="iD_SERVICO_FK">Initial value of the ID_SERVICO_FK property.</param>
        /// <param name="iD_SERVICO_DETALHE">Initial value of the ID_SERVICO_DETALHE property.</param>
        /// <param name="iD_SERVICO_TIPO_FK">Initial value of the ID_SERVICO_TIPO_FK property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static MID_SERVICO_DETALHE CreateMID_SERVICO_DETALHE(global::System.String vERSAO_SCHEMA, global::System.Int32 iD_SERVICO_FK, global::System.Int32 iD_SERVICO_DETALHE, global::System.Int32 iD_SERVICO_TIPO_FK, global::System.Boolean iNATIVO)
        {
            // The parameterless constructor leaves every backing field at its default before the
            // assignments below run: null strings, 0, false and a null Nullable<int>.
            MID_SERVICO_DETALHE mID_SERVICO_DETALHE = new MID_SERVICO_DETALHE();
            // The factory assigns through the property, not the field, so the setter's
            // SetValidValue check runs. VERSAO_SCHEMA is declared non-nullable, so a null argument
            // throws here and no object is returned.
            mID_SERVICO_DETALHE.VERSAO_SCHEMA = vERSAO_SCHEMA;
            mID_SERVICO_DETALHE.ID_SERVICO_FK = iD_SERVICO_FK;
            // This is the entity key. The new object already holds 0, so passing 0 skips the
            // setter's notifications entirely; passing 3 reports the change and stores 3.
            mID_SERVICO_DETALHE.ID_SERVICO_DETALHE = iD_SERVICO_DETALHE;
            mID_SERVICO_DETALHE.ID_SERVICO_TIPO_FK = iD_SERVICO_TIPO_FK;
            // VERSAO and ID_URL_CONSULTA are not parameters, so the returned object has both null
            // until a caller sets them.
            mID_SERVICO_DETALHE.INATIVO = iNATIVO;
            // Nothing here adds the object to an ObjectContext; attaching or adding it is left to
            // the caller.
            return mID_SERVICO_DETALHE;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VERSAO_SCHEMA
        {
            get
            {
                return _VERSAO_SCHEMA;
            }
            // The Changing call comes before the store and the Changed call after it. This lets
            // the tracker take the original value first and then mark the property modified;
            // dropping either call breaks that bookkeeping for this column.
            set
            {
                ReportPropertyChanging("VERSAO_SCHEMA");
                // The false argument declares the string non-nullable, so a null value throws
                // rather than being stored.
                _VERSAO_SCHEMA = StructuralObject.SetValidValue(value, false, "VERSAO_SCHEMA");
                ReportPropertyChanged("VERSAO_SCHEMA");
            }
        }
        /// <summary>
        /// Backing field for VERSAO_SCHEMA. Writing it directly skips both the null check and the
        /// change notifications, so code in this class should assign through the property for edits
        /// to be tracked.
        /// </summary>
        private global::System.String _VERSAO_SCHEMA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_FK
        {
            get
            {
                return _ID_SERVICO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_SERVICO_FK");
                // For a non-nullable Int32 this SetValidValue overload has no null case to reject
                // and returns the value as given. The setter matters for the notifications around
                // it.
                _ID_SERVICO_FK = StructuralObject.SetValidValue(value, "ID_SERVICO_FK");
                ReportPropertyChanged("ID_SERVICO_FK");
            }
        }
        /// <summary>
        /// Holds the parent service's id as a plain number. It is a separate value from the
        /// MSERVICO navigation property below, which reads its target from the RelationshipManager
        /// instead.
        /// </summary>
        private global::System.Int32 _ID_SERVICO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_DETALHE
        {
            get
            {
                return _ID_SERVICO_DETALHE;
            }
            set
            {
                // This key setter is the only one that compares before notifying. The tracker does
                // not accept a change to a key property of an entity it tracks, so rewriting the
                // same key must not raise Changing. For example, assigning 5 over 5 does nothing,
                // while assigning 6 over 5 goes through both notifications.
                if (_ID_SERVICO_DETALHE != value)
                {
                    ReportPropertyChanging("ID_SERVICO_DETALHE");
                    _ID_SERVICO_DETALHE = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE");
                    ReportPropertyChanged("ID_SERVICO_DETALHE");
                }
            }
        }
        /// <summary>
        /// Key field. It is 0 on every new object, so unsaved instances share key value 0 until a
        /// caller sets a real id.
        /// </summary>
        private global::System.Int32 _ID_SERVICO_DETALHE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_TIPO_FK
        {
            get
            {
                return _ID_SERVICO_TIPO_FK;
            }
            set
            {
                // Like the other non-key setters, this one notifies even when the new value equals
                // the old. Assigning 2 over 2 still runs both the Changing and the Changed call.
                ReportPropertyChanging("ID_SERVICO_TIPO_FK");
                _ID_SERVICO_TIPO_FK = StructuralObject.SetValidValue(value, "ID_SERVICO_TIPO_FK");
                ReportPropertyChanged("ID_SERVICO_TIPO_FK");
            }
        }
        /// <summary>
        /// Service type id, stored apart from the MSERVICO_TIPO reference further down.
        /// </summary>
        private global::System.Int32 _ID_SERVICO_TIPO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                // A Boolean has no null case, so SetValidValue passes true or false straight
                // through.
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        /// <summary>
        /// Defaults to false, the same value the factory stores when its last argument is false.
        /// </summary>
        private global::System.Boolean _INATIVO;

        /// <summary>
        /// The detail's layout version, by which MidServicoRules looks up its consultation URL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                ReportPropertyChanging("VERSAO");
                // Here the true argument allows null, unlike VERSAO_SCHEMA. Assigning null to
                // clear the version is accepted and stored.
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
            }
        }
        /// <summary>
        /// Stays null after the factory, since VERSAO is not one of its parameters.
        /// </summary>
        private global::System.String _VERSAO;

        /// <summary>
        /// The detail's consultation URL (MID_URL_CONSULTA).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_URL_CONSULTA
        {
            get
            {
                return _ID_URL_CONSULTA;
            }
            set
            {
                ReportPropertyChanging("ID_URL_CONSULTA");
                // The Nullable<int> overload accepts null as well as any integer, so assigning
                // null clears the stored id without throwing.
                _ID_URL_CONSULTA = StructuralObject.SetValidValue(value, "ID_URL_CONSULTA");
                ReportPropertyChanged("ID_URL_CONSULTA");
            }
        }
        /// <summary>
        /// Id of the consultation URL row. The MID_URL_CONSULTA reference property is resolved
        /// separately through the RelationshipManager and does not read this field.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_URL_CONSULTA;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_4", "MID_NOTA_NFC_LOG")]
        public EntityCollection<MID_NOTA_NFC_LOG> MNOTA_NFC_LOG_LISTA
        {
            get
            {
                // The first string names the association, qualified with the model namespace; the
                // second names the role at the far end. Both must match the model exactly, or the
                // lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_4", "MID_NOTA_NFC_LOG");
            }
            set
            {
                // A null value is ignored, so assigning null never empties or detaches this list.
                // A non-null collection goes to InitializeRelatedCollection, which is how a
                // DataContract deserializer, writing this DataMember property, attaches the
                // collection it built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_4", "MID_NOTA_NFC_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_NOTA_LOTE_MOV_EMAIL")]
        public EntityCollection<MID_NOTA_LOTE_MOV_EMAIL> MNOTA_LOTE_MOV_EMAIL_LISTA
        {
            get
            {
                // Same pattern for lote e-mail movements. The numeric suffix is part of the
                // association name the model declares, so it cannot be dropped or swapped between
                // properties.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_NOTA_LOTE_MOV_EMAIL");
            }
            set
            {
                // Same null guard as above. To change membership, work on the collection the
                // getter returns rather than assigning a new one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_3", "MID_NOTA_LOTE_MOV_EMAIL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_LOG_3", "MID_NOTA_NFE_LOG")]
        public EntityCollection<MID_NOTA_NFE_LOG> MNOTA_NFE_LOG_LISTA
        {
            get
            {
                // Returns a collection object even when no rows are related, so callers test its
                // Count rather than comparing it with null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_3", "MID_NOTA_NFE_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_3", "MID_NOTA_NFE_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_LOG_2", "MID_NOTA_ENTRADA_LOG")]
        public EntityCollection<MID_NOTA_ENTRADA_LOG> MNOTA_ENTRADA_LOG_LISTA
        {
            get
            {
                // XmlIgnore and SoapIgnore keep this list out of XML and SOAP serialization.
                // DataMember keeps it in DataContract serialization, which is therefore the only
                // one of the three that carries related rows with the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ENTRADA_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_2", "MID_NOTA_ENTRADA_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ENTRADA_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_2", "MID_NOTA_ENTRADA_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_LOG_2", "MID_NOTA_NFS_LOG")]
        public EntityCollection<MID_NOTA_NFS_LOG> MNOTA_NFS_LOG_LISTA
        {
            get
            {
                // There is no backing field. The RelationshipManager holds this relationship's
                // state, so both the getter and the setter call into it rather than storing
                // anything locally.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFS_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_2", "MID_NOTA_NFS_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFS_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_2", "MID_NOTA_NFS_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_EVENTO_2", "MID_NOTA_NFS_EVENTO")]
        public EntityCollection<MID_NOTA_NFS_EVENTO> MNOTA_NFS_EVENTO_LISTA
        {
            get
            {
                // Same lookup, for NFS events through XFK_MID_NOTA_NFS_EVENTO_2, with role name
                // MID_NOTA_NFS_EVENTO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFS_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_2", "MID_NOTA_NFS_EVENTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFS_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_2", "MID_NOTA_NFS_EVENTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_NOTA_ENTRADA_EVENTO")]
        public EntityCollection<MID_NOTA_ENTRADA_EVENTO> MNOTA_ENTRADA_EVENTO_LISTA
        {
            get
            {
                // Same lookup, for entry-note events through XFK_MID_NOTA_ENTRADA_EVENTO_1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ENTRADA_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_NOTA_ENTRADA_EVENTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ENTRADA_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_NOTA_ENTRADA_EVENTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_EVENTO_1", "MID_NOTA_NFE_EVENTO")]
        public EntityCollection<MID_NOTA_NFE_EVENTO> MNOTA_NFE_EVENTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_1", "MID_NOTA_NFE_EVENTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_EVENTO_1", "MID_NOTA_NFE_EVENTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_2", "MID_NOTA_LOTE")]
        public EntityCollection<MID_NOTA_LOTE> MNOTA_LOTE_LISTA
        {
            get
            {
                // Lotes linked to this detail through XFK_MID_NOTA_LOTE_2. The setter below
                // follows the same null-ignoring rule as the other lists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_2", "MID_NOTA_LOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_2", "MID_NOTA_LOTE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_EVENTO_2", "MID_NOTA_NFC_EVENTO")]
        public EntityCollection<MID_NOTA_NFC_EVENTO> MNOTA_NFC_EVENTO_LISTA
        {
            get
            {
                // Same lookup, for NFC events through XFK_MID_NOTA_NFC_EVENTO_2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_2", "MID_NOTA_NFC_EVENTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_EVENTO_2", "MID_NOTA_NFC_EVENTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO")]
        public MID_SERVICO MSERVICO
        {
            get
            {
                // Value is the single entity at the other end of XFK_MID_SERVICO_DETALHE_1, or
                // null when the reference holds none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO").Value;
            }
            // Unlike the MSERVICOReference setter below, this setter has no null guard. Assigning
            // null sets Value to null, which removes the relationship instead of being ignored.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVICO> MSERVICOReference
        {
            get
            {
                // Returns the EntityReference itself, not its Value. This exposes members such as
                // Load and IsLoaded that MSERVICO does not. Browsable(false) hides the property
                // from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO");
            }
            set
            {
                // Null is ignored here. A non-null reference is handed to
                // InitializeRelatedReference, which DataContract deserialization reaches because
                // this property is a DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_TIPO")]
        public MID_SERVICO_TIPO MSERVICO_TIPO
        {
            get
            {
                // Resolves the service type through XFK_MID_SERVICO_DETALHE_2. The result is null
                // when no related type is held.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_TIPO").Value;
            }
            // Assigning here changes only the relationship. This setter does not write the scalar
            // ID_SERVICO_TIPO_FK above.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVICO_TIPO> MSERVICO_TIPOReference
        {
            get
            {
                // Gives the EntityReference wrapper for the service type, the same object whose
                // Value MSERVICO_TIPO reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_TIPO");
            }
            set
            {
                // Null is ignored, so this setter cannot clear the relationship. Use MSERVICO_TIPO
                // = null for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_TIPO>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_2", "MID_SERVICO_TIPO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_DETALHE", "MID_CONSULTA_SEFAZ_LOG")]
        public EntityCollection<MID_CONSULTA_SEFAZ_LOG> MID_CONSULTA_SEFAZ_LOG
        {
            get
            {
                // The association here has no numeric suffix, and its role name equals the
                // property's own name. Both strings must stay exactly as the model declares them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CONSULTA_SEFAZ_LOG>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE", "MID_CONSULTA_SEFAZ_LOG");
            }
            set
            {
                // Same null-ignoring rule as the other collection setters. A non-null value
                // initializes the SEFAZ consultation log list.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CONSULTA_SEFAZ_LOG>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE", "MID_CONSULTA_SEFAZ_LOG", value);
                }
            }
        }

        /// <summary>
        /// The detail's consultation URL, through ID_URL_CONSULTA.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERV_URL_CONSULTA_1", "MID_URL_CONSULTA")]
        public MID_URL_CONSULTA MID_URL_CONSULTA
        {
            get
            {
                // Resolves the URL through the XFK_MID_SERV_URL_CONSULTA_1 association, not by
                // reading the ID_URL_CONSULTA scalar.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL_CONSULTA>("BeltaroMID6601EDM.XFK_MID_SERV_URL_CONSULTA_1", "MID_URL_CONSULTA").Value;
            }
            // There is no null guard. Null clears the URL relationship, and this setter leaves the
            // ID_URL_CONSULTA field untouched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL_CONSULTA>("BeltaroMID6601EDM.XFK_MID_SERV_URL_CONSULTA_1", "MID_URL_CONSULTA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_URL_CONSULTA> MID_URL_CONSULTAReference
        {
            get
            {
                // Returns the reference wrapper for the URL association, built with the same
                // association and role strings as the property above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL_CONSULTA>("BeltaroMID6601EDM.XFK_MID_SERV_URL_CONSULTA_1", "MID_URL_CONSULTA");
            }
            set
            {
                // A null value leaves the existing reference in place. Only a non-null reference
                // reaches InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_URL_CONSULTA>("BeltaroMID6601EDM.XFK_MID_SERV_URL_CONSULTA_1", "MID_URL_CONSULTA", value);
                }
            }
        }

        #endregion
    }
}
