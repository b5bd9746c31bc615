/*
 * Holds one MID_NOTA_NFC_LOG row as an Entity Framework EntityObject, keyed by the single int
 * ID_NOTA_NFC_LOG. It also has two required ints, ID_SERVICO_DETALHE_FK and ID_NOTA_FK, plus
 * nullable strings, dates, ints and a Guid, and references to MID_NOTA_CC, MID_TOKEN,
 * MID_SERVICO_DETALHE and MID_NOTA_NFC. Every scalar setter follows the same order: partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged,
 * partial Changed hook. Only the key setter skips this when the value is unchanged. The navigation
 * properties store nothing themselves; each uses one association, XFK_MID_NOTA_NFC_LOG_1 to _4,
 * through the inherited RelationshipManager.
 */
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFC_LOG")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_NOTA_NFC_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MID_NOTA_NFC_LOG object.
        /// </summary>
        /// <param name="iD_NOTA_NFC_LOG">Initial value of the ID_NOTA_NFC_LOG property.</param>
        /// <param name="iD_SERVICO_DETALHE_FK">Initial value of the ID_SERVICO_DETALHE_FK property.</param>
        /// <param name="iD_NOTA_FK">Initial value of the ID_NOTA_FK property.</param>
        public static MID_NOTA_NFC_LOG CreateMID_NOTA_NFC_LOG(global::System.Int32 iD_NOTA_NFC_LOG, global::System.Int32 iD_SERVICO_DETALHE_FK, global::System.Int32 iD_NOTA_FK)
        {
            // All three arguments are plain ints, so unlike the factory for MID_NOTA_NFC_EVENTO
            // this one cannot fail on null input. Every nullable column of the new object stays
            // null until assigned afterwards.
            MID_NOTA_NFC_LOG mID_NOTA_NFC_LOG = new MID_NOTA_NFC_LOG();
            mID_NOTA_NFC_LOG.ID_NOTA_NFC_LOG = iD_NOTA_NFC_LOG;
            mID_NOTA_NFC_LOG.ID_SERVICO_DETALHE_FK = iD_SERVICO_DETALHE_FK;
            // The values are stored as given. Nothing in this class checks them against existing
            // MID_NOTA_NFC or MID_SERVICO_DETALHE rows.
            mID_NOTA_NFC_LOG.ID_NOTA_FK = iD_NOTA_FK;
            return mID_NOTA_NFC_LOG;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_NFC_LOG
        {
            get
            {
                return _ID_NOTA_NFC_LOG;
            }
            set
            {
                // An equal value returns here before any notification, so reassigning the current
                // key of a tracked log row is harmless. A different value goes on to
                // ReportPropertyChanging, where EF can refuse a key change on a tracked entity.
                if (_ID_NOTA_NFC_LOG != value)
                {
                    // The hook runs before the tracker is told anything, so an implementation that
                    // throws here aborts the assignment with the field and the tracker both
                    // untouched.
                    OnID_NOTA_NFC_LOGChanging(value);
                    // Reports the key name while the field still holds the old value, which lets
                    // the state manager capture the original key.
                    ReportPropertyChanging("ID_NOTA_NFC_LOG");
                    _ID_NOTA_NFC_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_NFC_LOG");
                    ReportPropertyChanged("ID_NOTA_NFC_LOG");
                    // The Changed hook runs last, after ReportPropertyChanged has recorded the new
                    // value, so an implementation can read the updated property.
                    OnID_NOTA_NFC_LOGChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 for a new object until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int32 _ID_NOTA_NFC_LOG;
        partial void OnID_NOTA_NFC_LOGChanging(global::System.Int32 value);
        partial void OnID_NOTA_NFC_LOGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NR_RECIBO
        {
            get
            {
                return _NR_RECIBO;
            }
            set
            {
                OnNR_RECIBOChanging(value);
                ReportPropertyChanging("NR_RECIBO");
                // The true argument allows null, so NR_RECIBO can be cleared; a non-null string is
                // stored as given. This setter has no equality check, so assigning the same text
                // still goes through both change notifications.
                _NR_RECIBO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NR_RECIBO");
                ReportPropertyChanged("NR_RECIBO");
                OnNR_RECIBOChanged();
            }
        }
        private global::System.String _NR_RECIBO;
        partial void OnNR_RECIBOChanging(global::System.String value);
        partial void OnNR_RECIBOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_RETORNO_MOV
        {
            get
            {
                return _DATA_RETORNO_MOV;
            }
            set
            {
                OnDATA_RETORNO_MOVChanging(value);
                ReportPropertyChanging("DATA_RETORNO_MOV");
                // For Nullable<DateTime>, SetValidValue accepts null and returns the value
                // unchanged. No range check, and no ordering against DATA_ENVIO_MOV, is enforced
                // here.
                _DATA_RETORNO_MOV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_RETORNO_MOV");
                ReportPropertyChanged("DATA_RETORNO_MOV");
                OnDATA_RETORNO_MOVChanged();
            }
        }
        /// <summary>
        /// Null until set, since the factory does not take this value.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_RETORNO_MOV;
        partial void OnDATA_RETORNO_MOVChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_RETORNO_MOVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_STATUS
        {
            get
            {
                return _COD_STATUS;
            }
            set
            {
                OnCOD_STATUSChanging(value);
                ReportPropertyChanging("COD_STATUS");
                // COD_STATUS is a nullable string with no content check; the text is kept exactly
                // as assigned.
                _COD_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_STATUS");
                ReportPropertyChanged("COD_STATUS");
                OnCOD_STATUSChanged();
            }
        }
        private global::System.String _COD_STATUS;
        partial void OnCOD_STATUSChanging(global::System.String value);
        partial void OnCOD_STATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ENVIO_MOV
        {
            get
            {
                return _DATA_ENVIO_MOV;
            }
            set
            {
                OnDATA_ENVIO_MOVChanging(value);
                ReportPropertyChanging("DATA_ENVIO_MOV");
                // Nullable like DATA_RETORNO_MOV. The DateTime, including its Kind, is stored
                // unchanged, so the caller decides whether it holds local or UTC time.
                _DATA_ENVIO_MOV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ENVIO_MOV");
                ReportPropertyChanged("DATA_ENVIO_MOV");
                OnDATA_ENVIO_MOVChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ENVIO_MOV;
        partial void OnDATA_ENVIO_MOVChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ENVIO_MOVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCR_STATUS
        {
            get
            {
                return _DESCR_STATUS;
            }
            set
            {
                OnDESCR_STATUSChanging(value);
                ReportPropertyChanging("DESCR_STATUS");
                _DESCR_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESCR_STATUS");
                ReportPropertyChanged("DESCR_STATUS");
                OnDESCR_STATUSChanged();
            }
        }
        private global::System.String _DESCR_STATUS;
        partial void OnDESCR_STATUSChanging(global::System.String value);
        partial void OnDESCR_STATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_DETALHE_FK
        {
            get
            {
                return _ID_SERVICO_DETALHE_FK;
            }
            set
            {
                OnID_SERVICO_DETALHE_FKChanging(value);
                ReportPropertyChanging("ID_SERVICO_DETALHE_FK");
                // ID_SERVICO_DETALHE_FK is not a key, so it has no equality guard, and every
                // assignment, even of the current value, reports a change. As an int it is never
                // null, so a new object carries 0 until it is set.
                _ID_SERVICO_DETALHE_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE_FK");
                ReportPropertyChanged("ID_SERVICO_DETALHE_FK");
                OnID_SERVICO_DETALHE_FKChanged();
            }
        }
        private global::System.Int32 _ID_SERVICO_DETALHE_FK;
        partial void OnID_SERVICO_DETALHE_FKChanging(global::System.Int32 value);
        partial void OnID_SERVICO_DETALHE_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_NOTA_CC_FK
        {
            get
            {
                return _ID_NOTA_CC_FK;
            }
            set
            {
                OnID_NOTA_CC_FKChanging(value);
                ReportPropertyChanging("ID_NOTA_CC_FK");
                // Null is allowed and means no MID_NOTA_CC id is stored. A value such as 12 is
                // kept as 12, with no range or existence check.
                _ID_NOTA_CC_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_CC_FK");
                ReportPropertyChanged("ID_NOTA_CC_FK");
                OnID_NOTA_CC_FKChanged();
            }
        }
        /// <summary>
        /// Defaults to null, so a new log row has no MID_NOTA_CC id until one is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_NOTA_CC_FK;
        partial void OnID_NOTA_CC_FKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_NOTA_CC_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                OnID_NOTA_FKChanging(value);
                ReportPropertyChanging("ID_NOTA_FK");
                // Required, but as an int it cannot be null, so SetValidValue only passes it
                // through. Like ID_SERVICO_DETALHE_FK, it reports a change even when the value is
                // unchanged.
                _ID_NOTA_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                ReportPropertyChanged("ID_NOTA_FK");
                OnID_NOTA_FKChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 for a new object; the factory overwrites it with its iD_NOTA_FK argument.
        /// </summary>
        private global::System.Int32 _ID_NOTA_FK;
        partial void OnID_NOTA_FKChanging(global::System.Int32 value);
        partial void OnID_NOTA_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_LOTE
        {
            get
            {
                return _XML_LOTE;
            }
            set
            {
                OnXML_LOTEChanging(value);
                ReportPropertyChanging("XML_LOTE");
                // XML_LOTE is handled only as text: nothing here parses it, so malformed content
                // is stored as given, and null clears it.
                _XML_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_LOTE");
                ReportPropertyChanged("XML_LOTE");
                OnXML_LOTEChanged();
            }
        }
        private global::System.String _XML_LOTE;
        partial void OnXML_LOTEChanging(global::System.String value);
        partial void OnXML_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_RETORNO_EMAIL
        {
            get
            {
                return _DATA_RETORNO_EMAIL;
            }
            set
            {
                OnDATA_RETORNO_EMAILChanging(value);
                ReportPropertyChanging("DATA_RETORNO_EMAIL");
                _DATA_RETORNO_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_RETORNO_EMAIL");
                ReportPropertyChanged("DATA_RETORNO_EMAIL");
                OnDATA_RETORNO_EMAILChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_RETORNO_EMAIL;
        partial void OnDATA_RETORNO_EMAILChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_RETORNO_EMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_STATUS_NOTA
        {
            get
            {
                return _COD_STATUS_NOTA;
            }
            set
            {
                OnCOD_STATUS_NOTAChanging(value);
                ReportPropertyChanging("COD_STATUS_NOTA");
                // Kept apart from COD_STATUS. Each setter reports only its own property name, so a
                // PropertyChanged listener can tell the two columns apart.
                _COD_STATUS_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_STATUS_NOTA");
                ReportPropertyChanged("COD_STATUS_NOTA");
                OnCOD_STATUS_NOTAChanged();
            }
        }
        private global::System.String _COD_STATUS_NOTA;
        partial void OnCOD_STATUS_NOTAChanging(global::System.String value);
        partial void OnCOD_STATUS_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_LOTE
        {
            get
            {
                return _DATA_LOTE;
            }
            set
            {
                OnDATA_LOTEChanging(value);
                ReportPropertyChanging("DATA_LOTE");
                // Stored independently of XML_LOTE; setting one leaves the other as it was.
                _DATA_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_LOTE");
                ReportPropertyChanged("DATA_LOTE");
                OnDATA_LOTEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_LOTE;
        partial void OnDATA_LOTEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_LOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCR_STATUS_NOTA
        {
            get
            {
                return _DESCR_STATUS_NOTA;
            }
            set
            {
                OnDESCR_STATUS_NOTAChanging(value);
                ReportPropertyChanging("DESCR_STATUS_NOTA");
                _DESCR_STATUS_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESCR_STATUS_NOTA");
                ReportPropertyChanged("DESCR_STATUS_NOTA");
                OnDESCR_STATUS_NOTAChanged();
            }
        }
        private global::System.String _DESCR_STATUS_NOTA;
        partial void OnDESCR_STATUS_NOTAChanging(global::System.String value);
        partial void OnDESCR_STATUS_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_RETORNO
        {
            get
            {
                return _XML_RETORNO;
            }
            set
            {
                OnXML_RETORNOChanging(value);
                ReportPropertyChanging("XML_RETORNO");
                // Like XML_LOTE, this is stored as raw text without parsing, and null is accepted.
                _XML_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_RETORNO");
                ReportPropertyChanged("XML_RETORNO");
                OnXML_RETORNOChanged();
            }
        }
        private global::System.String _XML_RETORNO;
        partial void OnXML_RETORNOChanging(global::System.String value);
        partial void OnXML_RETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ENVIO_EMAIL
        {
            get
            {
                return _DATA_ENVIO_EMAIL;
            }
            set
            {
                OnDATA_ENVIO_EMAILChanging(value);
                ReportPropertyChanging("DATA_ENVIO_EMAIL");
                // DATA_ENVIO_EMAIL and DATA_RETORNO_EMAIL are independent nullable dates, and no
                // check ties one to the other.
                _DATA_ENVIO_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                ReportPropertyChanged("DATA_ENVIO_EMAIL");
                OnDATA_ENVIO_EMAILChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ENVIO_EMAIL;
        partial void OnDATA_ENVIO_EMAILChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ENVIO_EMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_ENVIO
        {
            get
            {
                return _QTDE_ENVIO;
            }
            set
            {
                OnQTDE_ENVIOChanging(value);
                ReportPropertyChanging("QTDE_ENVIO");
                // A nullable int stored as given. Null and 0 are different values here, and
                // HasValue tells them apart. Nothing in this class changes the value on its own;
                // it moves only through explicit assignment.
                _QTDE_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_ENVIO");
                ReportPropertyChanged("QTDE_ENVIO");
                OnQTDE_ENVIOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_ENVIO;
        partial void OnQTDE_ENVIOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_ENVIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL_ENVIO
        {
            get
            {
                return _EMAIL_ENVIO;
            }
            set
            {
                OnEMAIL_ENVIOChanging(value);
                ReportPropertyChanging("EMAIL_ENVIO");
                // The string is stored as given, with no format check in this setter, and null is
                // allowed.
                _EMAIL_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EMAIL_ENVIO");
                ReportPropertyChanged("EMAIL_ENVIO");
                OnEMAIL_ENVIOChanged();
            }
        }
        private global::System.String _EMAIL_ENVIO;
        partial void OnEMAIL_ENVIOChanging(global::System.String value);
        partial void OnEMAIL_ENVIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> ID_TOKEN_FK
        {
            get
            {
                return _ID_TOKEN_FK;
            }
            set
            {
                OnID_TOKEN_FKChanging(value);
                ReportPropertyChanging("ID_TOKEN_FK");
                // Null means no value is stored. Any non-null Guid is accepted without checking
                // that a MID_TOKEN with that id exists.
                _ID_TOKEN_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_TOKEN_FK");
                ReportPropertyChanged("ID_TOKEN_FK");
                OnID_TOKEN_FKChanged();
            }
        }
        /// <summary>
        /// Starts null, since the factory takes no argument for it.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _ID_TOKEN_FK;
        partial void OnID_TOKEN_FKChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnID_TOKEN_FKChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_CC")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_NOTA_CC MNOTA_CC
        {
            get
            {
                // Reads the MID_NOTA_CC at the other end of XFK_MID_NOTA_NFC_LOG_2. It is null
                // when none is related or loaded, and whether the read triggers a load depends on
                // the lazy-loading setting of the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_CC").Value;
            }
            // Assigning null clears this relationship. This setter is the way to do that, because
            // MNOTA_CCReference ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_CC").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_NOTA_CC> MNOTA_CCReference
        {
            get
            {
                // Gives access to the EntityReference itself, for Load, IsLoaded and EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_CC");
            }
            set
            {
                // InitializeRelatedReference is reached only with a non-null reference, which lets
                // data contract deserialization restore this member. A null keeps the current one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_2", "MID_NOTA_CC", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_3", "MID_TOKEN")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_TOKEN MTOKEN
        {
            get
            {
                // Follows the same pattern on XFK_MID_NOTA_NFC_LOG_3 for MID_TOKEN. This getter
                // reads the relationship only and does not look at the ID_TOKEN_FK scalar.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_3", "MID_TOKEN").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_3", "MID_TOKEN").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_TOKEN> MTOKENReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_3", "MID_TOKEN");
            }
            set
            {
                // Null is ignored here, as in the other Reference setters of this class.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_3", "MID_TOKEN", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_4", "MID_SERVICO_DETALHE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                // XFK_MID_NOTA_NFC_LOG_4 links the log row to a MID_SERVICO_DETALHE.
                // MID_NOTA_NFC_EVENTO uses its own association, XFK_MID_NOTA_NFC_EVENTO_2, for the
                // same target type, so the two references are kept apart.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_4", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_4", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_4", "MID_SERVICO_DETALHE");
            }
            set
            {
                // The same null guard applies: only a non-null EntityReference is passed on to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_4", "MID_SERVICO_DETALHE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Beltaro.MID6601.EDM.MID_NOTA_NFC MNOTA_NFC
        {
            get
            {
                // Association _1 points to MID_NOTA_NFC. As with MSERVICO_DETALHE, the getter
                // returns the related object and does not read the scalar ID_NOTA_FK.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.MID6601.EDM.MID_NOTA_NFC> MNOTA_NFCReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC");
            }
            set
            {
                // This is the last of the four null guards. A non-null EntityReference is used to
                // initialize this relationship, while a null one changes nothing.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_NFC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_1", "MID_NOTA_NFC", value);
                }
            }
        }
    }
}
