/*
 * Defines an Entity Framework (ObjectContext-style) entity for the model type TBC_GRUPO_ECONOMICO
 * in the model namespace BeltaroMID6601EDM. The scalar properties sit on private backing fields.
 * Each scalar setter passes the value through StructuralObject.SetValidValue and reports the
 * change before and after, so the context's change tracker sees every edit. The navigation
 * properties hold no state: each one asks the entity's RelationshipManager for the collection or
 * reference of a named association and target role. One association, XFK_TBC_GRUPO_ECONOMICO_2,
 * links the type to itself and is exposed as a collection end, a reference end and the reference
 * object itself.
 */
namespace Beltaro.MID6601.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="TBC_GRUPO_ECONOMICO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TBC_GRUPO_ECONOMICO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TBC_GRUPO_ECONOMICO object.
        /// </summary>
        /// <param name="dESC_GRUPO_ECONOMICO">Initial value of the DESC_GRUPO_ECONOMICO property.</param>
        /// <param name="fATOR_CAMBIO">Initial value of the FATOR_CAMBIO property.</param>
        /// <param name="iNDICA_MOEDA_FORTE">Initial value of the INDICA_MOEDA_FORTE property.</param>
        /// <param name="iD_MOEDA_INDICADOR">Initial value of the ID_MOEDA_INDICADOR property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        public static TBC_GRUPO_ECONOMICO CreateTBC_GRUPO_ECONOMICO(global::System.String dESC_GRUPO_ECONOMICO, global::System.Byte fATOR_CAMBIO, global::System.Boolean iNDICA_MOEDA_FORTE, global::System.Int16 iD_MOEDA_INDICADOR, global::System.Int32 iD_GPECON)
        {
            // The factory uses the parameterless constructor and then assigns through the public
            // setters rather than the fields, so each value passes through SetValidValue and
            // change reporting. The parameters are the properties declared non-nullable. ID_PFJ
            // and ID_GPECON_SUPERIOR_FK are not set, so they stay null until assigned.
            TBC_GRUPO_ECONOMICO tBC_GRUPO_ECONOMICO = new TBC_GRUPO_ECONOMICO();
            // A null description throws here, because that setter validates with isNullable false.
            // An empty string passes, so callers that need a non-empty description must check it
            // themselves.
            tBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO = dESC_GRUPO_ECONOMICO;
            tBC_GRUPO_ECONOMICO.FATOR_CAMBIO = fATOR_CAMBIO;
            tBC_GRUPO_ECONOMICO.INDICA_MOEDA_FORTE = iNDICA_MOEDA_FORTE;
            tBC_GRUPO_ECONOMICO.ID_MOEDA_INDICADOR = iD_MOEDA_INDICADOR;
            // A new object starts with ID_GPECON at 0. Passing 0 therefore leaves the key
            // unchanged and skips the change reports, because the key setter only acts when the
            // value differs. Passing 5 goes 0 to 5 and raises both reports.
            tBC_GRUPO_ECONOMICO.ID_GPECON = iD_GPECON;
            return tBC_GRUPO_ECONOMICO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_GRUPO_ECONOMICO
        {
            // Returns the backing field as stored, with no trimming or defaulting.
            get
            {
                return _DESC_GRUPO_ECONOMICO;
            }
            set
            {
                // ReportPropertyChanging must run before the field is written, so the tracker can
                // capture the state before the change. ReportPropertyChanged afterwards marks the
                // property as modified. If the order were reversed or a call dropped, the edit
                // could go unsaved or the original value could be lost.
                ReportPropertyChanging("DESC_GRUPO_ECONOMICO");
                // With isNullable false, SetValidValue throws on null before the field is touched,
                // and ReportPropertyChanged is never reached. The field keeps its old value,
                // although the changing notification has already been sent.
                _DESC_GRUPO_ECONOMICO = StructuralObject.SetValidValue(value, false, "DESC_GRUPO_ECONOMICO");
                ReportPropertyChanged("DESC_GRUPO_ECONOMICO");
            }
        }
        /// <summary>
        /// Holds the description. It is null on a freshly constructed object until the setter or
        /// the factory runs.
        /// </summary>
        private global::System.String _DESC_GRUPO_ECONOMICO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FATOR_CAMBIO
        {
            // Returns the stored byte. The Byte type limits the value to 0 through 255, so a wider
            // number must be range-checked or converted by the caller before it is assigned.
            get
            {
                return _FATOR_CAMBIO;
            }
            set
            {
                // There is no equality guard here, unlike the key setter. Assigning the value the
                // property already holds still raises both notifications, which can mark the
                // property modified.
                ReportPropertyChanging("FATOR_CAMBIO");
                // For a non-nullable value type, SetValidValue returns the value unchanged, so no
                // range or null check happens at this point.
                _FATOR_CAMBIO = StructuralObject.SetValidValue(value, "FATOR_CAMBIO");
                ReportPropertyChanged("FATOR_CAMBIO");
            }
        }
        /// <summary>
        /// Defaults to 0 on a new object.
        /// </summary>
        private global::System.Byte _FATOR_CAMBIO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_MOEDA_FORTE
        {
            // Returns the stored flag, which defaults to false on a new object.
            get
            {
                return _INDICA_MOEDA_FORTE;
            }
            set
            {
                ReportPropertyChanging("INDICA_MOEDA_FORTE");
                // A Boolean cannot be null, so this call only passes the value through, and the
                // field always holds true or false.
                _INDICA_MOEDA_FORTE = StructuralObject.SetValidValue(value, "INDICA_MOEDA_FORTE");
                ReportPropertyChanged("INDICA_MOEDA_FORTE");
            }
        }
        private global::System.Boolean _INDICA_MOEDA_FORTE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_MOEDA_INDICADOR
        {
            // Returns the stored Int16, whose range is -32768 to 32767.
            get
            {
                return _ID_MOEDA_INDICADOR;
            }
            set
            {
                // Assigning a value from a wider type needs an explicit cast at the call site. An
                // out-of-range int is truncated by an unchecked cast or throws under a checked
                // one, before this setter ever runs.
                ReportPropertyChanging("ID_MOEDA_INDICADOR");
                // Passes the value through unchanged, as with the other non-nullable value types.
                _ID_MOEDA_INDICADOR = StructuralObject.SetValidValue(value, "ID_MOEDA_INDICADOR");
                ReportPropertyChanged("ID_MOEDA_INDICADOR");
            }
        }
        private global::System.Int16 _ID_MOEDA_INDICADOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PFJ
        {
            // Returns null when no value has been assigned. The factory never sets this property,
            // so a new object reads null.
            get
            {
                return _ID_PFJ;
            }
            set
            {
                ReportPropertyChanging("ID_PFJ");
                // The Nullable overload accepts null, matching IsNullable=true on the attribute.
                // Null therefore clears the value, and any int is stored as given.
                _ID_PFJ = StructuralObject.SetValidValue(value, "ID_PFJ");
                ReportPropertyChanged("ID_PFJ");
            }
        }
        private Nullable<global::System.Int32> _ID_PFJ;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            // ID_GPECON is the only property marked EntityKeyProperty=true, so it alone forms the
            // entity key.
            get
            {
                return _ID_GPECON;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op. Otherwise the
                // tracker would be told the key changed, and a key change on an entity already
                // tracked by a context raises an exception. Assigning a new value on such an
                // entity still goes through the reports and can throw.
                if (_ID_GPECON != value)
                {
                    ReportPropertyChanging("ID_GPECON");
                    // The field is only written after ReportPropertyChanging has returned, so a
                    // rejected key change leaves the old key in place.
                    _ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                    ReportPropertyChanged("ID_GPECON");
                }
            }
        }
        /// <summary>
        /// Holds the key value, which is 0 until set.
        /// </summary>
        private global::System.Int32 _ID_GPECON;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_GPECON_SUPERIOR_FK
        {
            // Returns the stored nullable value. Reading it does not consult GPECON_SUPERIOR, so
            // this property only reflects what was written to it.
            get
            {
                return _ID_GPECON_SUPERIOR_FK;
            }
            set
            {
                // Plain scalar change reporting. The setter has no code that updates the
                // GPECON_SUPERIOR navigation, so the two are only kept in step by whatever the
                // model and context do outside this class.
                ReportPropertyChanging("ID_GPECON_SUPERIOR_FK");
                _ID_GPECON_SUPERIOR_FK = StructuralObject.SetValidValue(value, "ID_GPECON_SUPERIOR_FK");
                ReportPropertyChanged("ID_GPECON_SUPERIOR_FK");
            }
        }
        /// <summary>
        /// Null means no value has been assigned.
        /// </summary>
        private Nullable<global::System.Int32> _ID_GPECON_SUPERIOR_FK;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "MID_NOTA_LOTE_MOV_EMAIL")]
        public EntityCollection<MID_NOTA_LOTE_MOV_EMAIL> MNOTA_LOTE_MOV_EMAIL_LISTA
        {
            // The getter asks the RelationshipManager for the collection of the association
            // XFK_MID_NOTA_LOTE_MOV_EMAIL_4, at the role MID_NOTA_LOTE_MOV_EMAIL. Both strings
            // must match the association and role names in the model exactly, or the lookup fails.
            get
            {
                // The collection is created by the RelationshipManager, not stored in this class.
                // Adding to or removing from it changes the relationship, and the tracker sees the
                // change.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "MID_NOTA_LOTE_MOV_EMAIL");
            }
            // The setter lets serializers supply the collection when they rebuild the object. In
            // ordinary code you add items to the collection returned by the getter.
            set
            {
                // A null value is ignored, so the existing collection stays in place. A non-null
                // collection is handed to InitializeRelatedCollection, which throws if it is
                // already initialized or attached elsewhere.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_4", "MID_NOTA_LOTE_MOV_EMAIL", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_2", "MID_NOTA_ENTRADA")]
        public EntityCollection<MID_NOTA_ENTRADA> MNOTA_ENTRADA_LISTA
        {
            // Same pattern for the association XFK_MID_NOTA_ENTRADA_2. DataMember includes the
            // collection in data-contract serialization, while the XmlIgnore and SoapIgnore
            // attributes leave it out of XML and SOAP serialization.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_2", "MID_NOTA_ENTRADA");
            }
            set
            {
                // As with the other collections, null is ignored rather than clearing the
                // relationship. To empty the collection, remove its items or call Clear on it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_2", "MID_NOTA_ENTRADA", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "MID_FAT_GRUPO_MOV_PRODUTO")]
        public EntityCollection<MID_FAT_GRUPO_MOV_PRODUTO> MFAT_GRUPO_MOV_PRODUTO_LISTA
        {
            // Collection end of XFK_MID_FAT_GRUPO_MOV_PRODUTO_4, at the role
            // MID_FAT_GRUPO_MOV_PRODUTO. The getter returns an empty collection rather than null
            // when nothing is related or loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "MID_FAT_GRUPO_MOV_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "MID_FAT_GRUPO_MOV_PRODUTO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_EMAIL_ENTRADA_1", "MID_EMAIL_ENTRADA")]
        public EntityCollection<MID_EMAIL_ENTRADA> MEMAIL_ENTRADA_LISTA
        {
            // Collection end of XFK_MID_EMAIL_ENTRADA_1. Whether it holds every related row
            // depends on what has been loaded into the context.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_EMAIL_ENTRADA>("BeltaroMID6601EDM.XFK_MID_EMAIL_ENTRADA_1", "MID_EMAIL_ENTRADA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_EMAIL_ENTRADA>("BeltaroMID6601EDM.XFK_MID_EMAIL_ENTRADA_1", "MID_EMAIL_ENTRADA", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_2", "MID_TOKEN")]
        public EntityCollection<MID_TOKEN> MTOKEN_LISTA
        {
            // Collection end of XFK_MID_TOKEN_2, at the role MID_TOKEN, with the same getter and
            // setter rules as the collections above.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_2", "MID_TOKEN");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_2", "MID_TOKEN", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_6", "MID_CADASTRO")]
        public EntityCollection<MID_CADASTRO> MCADASTRO_LISTA
        {
            // Collection end of XFK_MID_CADASTRO_6. The association and role names are only
            // checked when this getter runs, not at compile time.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_6", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_6", "MID_CADASTRO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_2", "MID_NOTA_NFC")]
        public EntityCollection<MID_NOTA_NFC> MNOTA_NFC_LISTA
        {
            // Collection end of XFK_MID_NOTA_NFC_2, at the role MID_NOTA_NFC.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_2", "MID_NOTA_NFC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_2", "MID_NOTA_NFC", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_2", "MID_NOTA_NFE")]
        public EntityCollection<MID_NOTA_NFE> MNOTA_NFE_LISTA
        {
            // Collection end of XFK_MID_NOTA_NFE_2, at the role MID_NOTA_NFE.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_2", "MID_NOTA_NFE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_2", "MID_NOTA_NFE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_1", "MID_CLIENT")]
        public EntityCollection<MID_CLIENT> MCLIENT_LISTA
        {
            // Collection end of XFK_MID_CLIENT_1, at the role MID_CLIENT.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_1", "MID_CLIENT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_CLIENT_1", "MID_CLIENT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_DOWNLOAD_1", "MID_DOWNLOAD")]
        public EntityCollection<MID_DOWNLOAD> MDOWNLOAD_LISTA
        {
            // Collection end of XFK_MID_DOWNLOAD_1, at the role MID_DOWNLOAD.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_1", "MID_DOWNLOAD");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_DOWNLOAD>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_1", "MID_DOWNLOAD", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PFJ_3", "MID_PFJ")]
        public EntityCollection<MID_PFJ> MPFJ_LISTA
        {
            // Collection end of XFK_MID_PFJ_3, at the role MID_PFJ. This collection is separate
            // from the ID_PFJ scalar, and nothing in this class links the two.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_3", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_PFJ_3", "MID_PFJ", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_9", "MID_LOG")]
        public EntityCollection<MID_LOG> MLOG_LISTA
        {
            // Collection end of XFK_MID_LOG_9, at the role MID_LOG.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_9", "MID_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_9", "MID_LOG", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CERTIFICADO_1", "MID_CERTIFICADO")]
        public EntityCollection<MID_CERTIFICADO> MCERTIFICADO_LISTA
        {
            // Collection end of XFK_MID_CERTIFICADO_1, at the role MID_CERTIFICADO.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_1", "MID_CERTIFICADO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CERTIFICADO>("BeltaroMID6601EDM.XFK_MID_CERTIFICADO_1", "MID_CERTIFICADO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_4", "MID_NOTA_LOTE")]
        public EntityCollection<MID_NOTA_LOTE> MNOTA_LOTE_LISTA
        {
            // Collection end of XFK_MID_NOTA_LOTE_4, at the role MID_NOTA_LOTE.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_4", "MID_NOTA_LOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_4", "MID_NOTA_LOTE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_3", "MID_NOTA_LOTE_MOV")]
        public EntityCollection<MID_NOTA_LOTE_MOV> MNOTA_LOTE_MOV_LISTA
        {
            // Collection end of XFK_MID_NOTA_LOTE_MOV_3, at the role MID_NOTA_LOTE_MOV.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_3", "MID_NOTA_LOTE_MOV");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_3", "MID_NOTA_LOTE_MOV", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO1")]
        public EntityCollection<TBC_GRUPO_ECONOMICO> GPECON_SUPERIOR_LISTA
        {
            // This is the many end of the self-association XFK_TBC_GRUPO_ECONOMICO_2, reached
            // through the role TBC_GRUPO_ECONOMICO1. It holds the entities whose GPECON_SUPERIOR
            // is this entity. For example, if A.GPECON_SUPERIOR is set to B, then A appears in B's
            // GPECON_SUPERIOR_LISTA, not in A's.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO1");
            }
            set
            {
                // A null value is ignored here too. This setter and GPECON_SUPERIORReference below
                // can each initialize a different end of the same association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO GPECON_SUPERIOR
        {
            // The reference end of the same association, reached through the role
            // TBC_GRUPO_ECONOMICO. At most one entity sits at this end.
            get
            {
                // Value is null when no related entity is attached or loaded. A null result
                // therefore does not prove that the stored row has no related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO").Value;
            }
            // Assigning an entity sets the relationship, and that entity's GPECON_SUPERIOR_LISTA
            // then contains this one. Assigning null removes the relationship. Unlike the
            // collection setters, null is acted on here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> GPECON_SUPERIORReference
        {
            // Returns the EntityReference object itself, never its Value. Callers use it for
            // operations such as loading the related entity or reading its key, even when Value is
            // null.
            get
            {
                // Uses the same association and role strings as GPECON_SUPERIOR. Both properties
                // therefore work on the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                // A null value is ignored. A non-null value goes to InitializeRelatedReference,
                // which serializers rely on when they rebuild the object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_TBC_GRUPO_ECONOMICO_2", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SAT_ID_GPECON", "MID_SAT")]
        public EntityCollection<MID_SAT> MID_SAT
        {
            // The member has the same name as its element type. Inside this class, MID_SAT as a
            // bare name refers to the property, while MID_SAT as a type argument is the entity
            // type.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_ID_GPECON", "MID_SAT");
            }
            set
            {
                // The setter follows the same rules as the other collections: null is ignored, and
                // a non-null value is only used to initialize.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SAT>("BeltaroMID6601EDM.XFK_MID_SAT_ID_GPECON", "MID_SAT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "MID_PROCESSO_SERVIDOR_GPCON")]
        public EntityCollection<MID_PROCESSO_SERVIDOR_GPCON> MID_PROCESSO_SERVIDOR_GPCON
        {
            // Collection end of XFK_MID_PROCESSO_SERVIDOR_GPCON_1, at the role
            // MID_PROCESSO_SERVIDOR_GPCON. Here too the property and its element type share one
            // name.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_GPCON>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "MID_PROCESSO_SERVIDOR_GPCON");
            }
            set
            {
                // Null is ignored, and a non-null collection is passed to
                // InitializeRelatedCollection under the same association and role strings as the
                // getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_GPCON>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_1", "MID_PROCESSO_SERVIDOR_GPCON", value);
                }
            }
        }

        #endregion

    }
}
