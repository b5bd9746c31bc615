/*
 * Maps one MID_NOTA_NFE_LOG entity, keyed by the single integer ID_NOTA_NFE_LOG, onto an Entity
 * Framework EntityObject with tracked scalar properties and three navigation references. Every
 * scalar setter calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the object context's change
 * tracker sees each assignment. Only the key setter compares values before reporting; the other
 * setters report every assignment, even of an unchanged value. Related MID_NOTA_CC,
 * MID_SERVICO_DETALHE and MID_NOTA_NFE objects are reached through the RelationshipManager under
 * associations XFK_MID_NOTA_NFE_LOG_2, _3 and _1.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true keeps object identity during DataContract serialization, so the log and
    /// its related entities can share one graph without duplicate copies.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFE_LOG")]
    public class MID_NOTA_NFE_LOG : EntityObject
    {
        /// <summary>
        /// Creates a detached log with the three non-nullable integers set; every string, date and
        /// count property starts as null. No argument here can be rejected for being null, since
        /// all three are plain ints.
        /// </summary>
        public static MID_NOTA_NFE_LOG CreateMID_NOTA_NFE_LOG(int iD_NOTA_NFE_LOG, int iD_NOTA_FK, int iD_SERVICO_DETALHE_FK)
        {
            MID_NOTA_NFE_LOG mID_NOTA_NFE_LOG = new MID_NOTA_NFE_LOG();
            mID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG = iD_NOTA_NFE_LOG;
            mID_NOTA_NFE_LOG.ID_NOTA_FK = iD_NOTA_FK;
            mID_NOTA_NFE_LOG.ID_SERVICO_DETALHE_FK = iD_SERVICO_DETALHE_FK;
            return mID_NOTA_NFE_LOG;
        }
        /// <summary>
        /// Optional text property: IsNullable=true on the attribute and true passed to
        /// SetValidValue both allow null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NR_RECIBO
        {
            get
            {
                return _NR_RECIBO;
            }
            set
            {
                this.ReportPropertyChanging("NR_RECIBO");
                // The true flag lets null through. With false, as on required strings, null would
                // throw.
                _NR_RECIBO = StructuralObject.SetValidValue(value, true, "NR_RECIBO");
                this.ReportPropertyChanged("NR_RECIBO");
            }
        }
        private string _NR_RECIBO;
    
        /// <summary>
        /// Sole entity key of the log.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA_NFE_LOG
        {
            get
            {
                return _ID_NOTA_NFE_LOG;
            }
            set
            {
                // Only this setter compares before reporting. Assigning 10 when the field already
                // holds 10 skips both notifications. Changing the key of a tracked entity to a new
                // value still reaches ReportPropertyChanging, which rejects edits to key members.
                if (_ID_NOTA_NFE_LOG != value)
                {
                    this.ReportPropertyChanging("ID_NOTA_NFE_LOG");
                    _ID_NOTA_NFE_LOG = StructuralObject.SetValidValue(value, "ID_NOTA_NFE_LOG");
                    this.ReportPropertyChanged("ID_NOTA_NFE_LOG");
                }
            }
        }
        private int _ID_NOTA_NFE_LOG;
    
        /// <summary>
        /// Required integer that is not part of the key. The setter has no equality check, so each
        /// assignment is reported to the tracker even when the value does not change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_FK");
                _ID_NOTA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                this.ReportPropertyChanged("ID_NOTA_FK");
            }
        }
        private int _ID_NOTA_FK;
    
        /// <summary>
        /// SetValidValue only checks for null here, so the string is stored exactly as given, with
        /// no parsing or length check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string XML_RETORNO
        {
            get
            {
                return _XML_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("XML_RETORNO");
                _XML_RETORNO = StructuralObject.SetValidValue(value, true, "XML_RETORNO");
                this.ReportPropertyChanged("XML_RETORNO");
            }
        }
        private string _XML_RETORNO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string XML_LOTE
        {
            get
            {
                return _XML_LOTE;
            }
            set
            {
                this.ReportPropertyChanging("XML_LOTE");
                _XML_LOTE = StructuralObject.SetValidValue(value, true, "XML_LOTE");
                this.ReportPropertyChanged("XML_LOTE");
            }
        }
        private string _XML_LOTE;
    
        /// <summary>
        /// Required integer that sits beside the MSERVICO_DETALHE navigation property. Nothing in
        /// this class copies one into the other, so setting the reference does not change this
        /// value, and setting this value does not change the reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_SERVICO_DETALHE_FK
        {
            get
            {
                return _ID_SERVICO_DETALHE_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_SERVICO_DETALHE_FK");
                _ID_SERVICO_DETALHE_FK = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE_FK");
                this.ReportPropertyChanged("ID_SERVICO_DETALHE_FK");
            }
        }
        private int _ID_SERVICO_DETALHE_FK;
    
        /// <summary>
        /// The Nullable&lt;DateTime&gt; overload of SetValidValue accepts null, which is stored as
        /// no date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_RETORNO_EMAIL
        {
            get
            {
                return _DATA_RETORNO_EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("DATA_RETORNO_EMAIL");
                _DATA_RETORNO_EMAIL = StructuralObject.SetValidValue(value, "DATA_RETORNO_EMAIL");
                this.ReportPropertyChanged("DATA_RETORNO_EMAIL");
            }
        }
        private Nullable<System.DateTime> _DATA_RETORNO_EMAIL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_LOTE
        {
            get
            {
                return _DATA_LOTE;
            }
            set
            {
                this.ReportPropertyChanging("DATA_LOTE");
                _DATA_LOTE = StructuralObject.SetValidValue(value, "DATA_LOTE");
                this.ReportPropertyChanged("DATA_LOTE");
            }
        }
        private Nullable<System.DateTime> _DATA_LOTE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true, "EMAIL");
                this.ReportPropertyChanged("EMAIL");
            }
        }
        private string _EMAIL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_ENVIO_EMAIL
        {
            get
            {
                return _DATA_ENVIO_EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ENVIO_EMAIL");
                _DATA_ENVIO_EMAIL = StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                this.ReportPropertyChanged("DATA_ENVIO_EMAIL");
            }
        }
        private Nullable<System.DateTime> _DATA_ENVIO_EMAIL;
    
        /// <summary>
        /// Nullable count: null and zero are distinct values here, and the setter places no limit
        /// on the range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> QTDE_ENVIO
        {
            get
            {
                return _QTDE_ENVIO;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_ENVIO");
                _QTDE_ENVIO = StructuralObject.SetValidValue(value, "QTDE_ENVIO");
                this.ReportPropertyChanged("QTDE_ENVIO");
            }
        }
        private Nullable<int> _QTDE_ENVIO;
    
        /// <summary>
        /// Optional integer beside the MNOTA_CC reference; this class sets the integer and the
        /// reference independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_NOTA_CC_FK
        {
            get
            {
                return _ID_NOTA_CC_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_CC_FK");
                _ID_NOTA_CC_FK = StructuralObject.SetValidValue(value, "ID_NOTA_CC_FK");
                this.ReportPropertyChanged("ID_NOTA_CC_FK");
            }
        }
        private Nullable<int> _ID_NOTA_CC_FK;
    
        /// <summary>
        /// COD_STATUS_NOTA and DESCR_STATUS_NOTA form a separate pair from COD_STATUS and
        /// DESCR_STATUS further down. Each of the four is stored on its own, with no check tying a
        /// code to its description.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COD_STATUS_NOTA
        {
            get
            {
                return _COD_STATUS_NOTA;
            }
            set
            {
                this.ReportPropertyChanging("COD_STATUS_NOTA");
                _COD_STATUS_NOTA = StructuralObject.SetValidValue(value, true, "COD_STATUS_NOTA");
                this.ReportPropertyChanged("COD_STATUS_NOTA");
            }
        }
        private string _COD_STATUS_NOTA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DESCR_STATUS_NOTA
        {
            get
            {
                return _DESCR_STATUS_NOTA;
            }
            set
            {
                this.ReportPropertyChanging("DESCR_STATUS_NOTA");
                _DESCR_STATUS_NOTA = StructuralObject.SetValidValue(value, true, "DESCR_STATUS_NOTA");
                this.ReportPropertyChanged("DESCR_STATUS_NOTA");
            }
        }
        private string _DESCR_STATUS_NOTA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DESCR_STATUS
        {
            get
            {
                return _DESCR_STATUS;
            }
            set
            {
                this.ReportPropertyChanging("DESCR_STATUS");
                _DESCR_STATUS = StructuralObject.SetValidValue(value, true, "DESCR_STATUS");
                this.ReportPropertyChanged("DESCR_STATUS");
            }
        }
        private string _DESCR_STATUS;
    
        /// <summary>
        /// Optional timestamp. As with the other dates, the setter enforces no ordering against
        /// DATA_ENVIO_MOV or any other date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_RETORNO_MOV
        {
            get
            {
                return _DATA_RETORNO_MOV;
            }
            set
            {
                this.ReportPropertyChanging("DATA_RETORNO_MOV");
                _DATA_RETORNO_MOV = StructuralObject.SetValidValue(value, "DATA_RETORNO_MOV");
                this.ReportPropertyChanged("DATA_RETORNO_MOV");
            }
        }
        private Nullable<System.DateTime> _DATA_RETORNO_MOV;
    
        /// <summary>
        /// Accepts any string or null; no list of allowed codes is checked here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COD_STATUS
        {
            get
            {
                return _COD_STATUS;
            }
            set
            {
                this.ReportPropertyChanging("COD_STATUS");
                _COD_STATUS = StructuralObject.SetValidValue(value, true, "COD_STATUS");
                this.ReportPropertyChanged("COD_STATUS");
            }
        }
        private string _COD_STATUS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                this.ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;
    
        /// <summary>
        /// Last scalar property. The navigation properties below add no fields and keep their state
        /// in the relationship manager.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_ENVIO_MOV
        {
            get
            {
                return _DATA_ENVIO_MOV;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ENVIO_MOV");
                _DATA_ENVIO_MOV = StructuralObject.SetValidValue(value, "DATA_ENVIO_MOV");
                this.ReportPropertyChanged("DATA_ENVIO_MOV");
            }
        }
        private Nullable<System.DateTime> _DATA_ENVIO_MOV;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this link,
        /// while DataMember keeps it in DataContract output.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_CC")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MID_NOTA_CC MNOTA_CC
        {
            get
            {
                // Reads the Value of the reference for association XFK_MID_NOTA_NFE_LOG_2, target
                // role MID_NOTA_CC; it is null when no related entity is loaded or attached.
                // Setting it, including to null, goes through the same EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_CC").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_CC").Value = value;
            }
        }
        /// <summary>
        /// Gives callers the EntityReference itself, for example to Load it explicitly;
        /// Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_CC> MNOTA_CCReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_CC");
            }
            set
            {
                // Null is ignored, leaving the current reference untouched. A non-null reference
                // is bound to this entity through InitializeRelatedReference, which lets
                // DataContract deserialization restore this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_2", "MID_NOTA_CC", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over association XFK_MID_NOTA_NFE_LOG_3. The association and role strings
        /// must match the model, or the relationship manager cannot resolve the reference.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_LOG_3", "MID_SERVICO_DETALHE")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_3", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_3", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        /// <summary>
        /// Reference accessor for the MID_SERVICO_DETALHE link, hidden from designers like
        /// MNOTA_CCReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_3", "MID_SERVICO_DETALHE");
            }
            set
            {
                // As with MNOTA_CCReference, a null assignment changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_3", "MID_SERVICO_DETALHE", value);
                }
            }
        }
    
        /// <summary>
        /// Association XFK_MID_NOTA_NFE_LOG_1 links the log to MID_NOTA_NFE. The scalar ID_NOTA_FK
        /// is kept separately and is neither read nor written here.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE")]
        public MID_NOTA_NFE MNOTA_NFE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE").Value = value;
            }
        }
        /// <summary>
        /// Reference accessor for the MID_NOTA_NFE link, for callers that need Load or IsLoaded
        /// rather than the related object itself.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<MID_NOTA_NFE> MNOTA_NFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE");
            }
            set
            {
                // Only a non-null reference is initialized; assigning null leaves the existing
                // link in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_NFE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFE_LOG_1", "MID_NOTA_NFE", value);
                }
            }
        }
    }
}
