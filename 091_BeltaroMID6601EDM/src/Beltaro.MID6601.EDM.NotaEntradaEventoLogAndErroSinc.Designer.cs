using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_ENTRADA_EVENTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_NOTA_ENTRADA_EVENTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_NOTA_ENTRADA_EVENTO object.
        /// </summary>
        /// <param name="pROTOCOLO_EVENTO">Initial value of the PROTOCOLO_EVENTO property.</param>
        /// <param name="iD_SERVICO_DETALHE">Initial value of the ID_SERVICO_DETALHE property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        public static MID_NOTA_ENTRADA_EVENTO CreateMID_NOTA_ENTRADA_EVENTO(global::System.String pROTOCOLO_EVENTO, global::System.Int32 iD_SERVICO_DETALHE, global::System.Int32 iD_NOTA)
        {
            MID_NOTA_ENTRADA_EVENTO mID_NOTA_ENTRADA_EVENTO = new MID_NOTA_ENTRADA_EVENTO();
            mID_NOTA_ENTRADA_EVENTO.PROTOCOLO_EVENTO = pROTOCOLO_EVENTO;
            mID_NOTA_ENTRADA_EVENTO.ID_SERVICO_DETALHE = iD_SERVICO_DETALHE;
            mID_NOTA_ENTRADA_EVENTO.ID_NOTA = iD_NOTA;
            return mID_NOTA_ENTRADA_EVENTO;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROTOCOLO_EVENTO
        {
            get
            {
                return _PROTOCOLO_EVENTO;
            }
            set
            {
                this.OnPROTOCOLO_EVENTOChanging(value);
                this.ReportPropertyChanging("PROTOCOLO_EVENTO");
                _PROTOCOLO_EVENTO = StructuralObject.SetValidValue(value, false, "PROTOCOLO_EVENTO");
                this.ReportPropertyChanged("PROTOCOLO_EVENTO");
                this.OnPROTOCOLO_EVENTOChanged();
            }
        }
        private global::System.String _PROTOCOLO_EVENTO;
        partial void OnPROTOCOLO_EVENTOChanging(global::System.String value);
        partial void OnPROTOCOLO_EVENTOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_EVENTO_DISTRIBUICAO
        {
            get
            {
                return _XML_EVENTO_DISTRIBUICAO;
            }
            set
            {
                this.OnXML_EVENTO_DISTRIBUICAOChanging(value);
                this.ReportPropertyChanging("XML_EVENTO_DISTRIBUICAO");
                _XML_EVENTO_DISTRIBUICAO = StructuralObject.SetValidValue(value, true, "XML_EVENTO_DISTRIBUICAO");
                this.ReportPropertyChanged("XML_EVENTO_DISTRIBUICAO");
                this.OnXML_EVENTO_DISTRIBUICAOChanged();
            }
        }
        private global::System.String _XML_EVENTO_DISTRIBUICAO;
        partial void OnXML_EVENTO_DISTRIBUICAOChanging(global::System.String value);
        partial void OnXML_EVENTO_DISTRIBUICAOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_DETALHE
        {
            get
            {
                return _ID_SERVICO_DETALHE;
            }
            set
            {
                if (_ID_SERVICO_DETALHE != value)
                {
                    this.OnID_SERVICO_DETALHEChanging(value);
                    this.ReportPropertyChanging("ID_SERVICO_DETALHE");
                    _ID_SERVICO_DETALHE = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE");
                    this.ReportPropertyChanged("ID_SERVICO_DETALHE");
                    this.OnID_SERVICO_DETALHEChanged();
                }
            }
        }
        private global::System.Int32 _ID_SERVICO_DETALHE;
        partial void OnID_SERVICO_DETALHEChanging(global::System.Int32 value);
        partial void OnID_SERVICO_DETALHEChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                if (_ID_NOTA != value)
                {
                    this.OnID_NOTAChanging(value);
                    this.ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    this.ReportPropertyChanged("ID_NOTA");
                    this.OnID_NOTAChanged();
                }
            }
        }
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
        #endregion
    
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA")]
        public Beltaro.MID6601.EDM.MID_NOTA_ENTRADA MNOTA_ENTRADA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA> MNOTA_ENTRADAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_2", "MID_NOTA_ENTRADA", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_SERVICO_DETALHE")]
        public Beltaro.MID6601.EDM.MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_SERVICO_DETALHE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_EVENTO_1", "MID_SERVICO_DETALHE", value);
                }
            }
        }
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_ENTRADA_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_NOTA_ENTRADA_LOG : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_NOTA_ENTRADA_LOG object.
        /// </summary>
        /// <param name="iD_NOTA_ENTRADA_LOG">Initial value of the ID_NOTA_ENTRADA_LOG property.</param>
        /// <param name="iD_SERVICO_DETALHE_FK">Initial value of the ID_SERVICO_DETALHE_FK property.</param>
        /// <param name="iD_NOTA_FK">Initial value of the ID_NOTA_FK property.</param>
        public static MID_NOTA_ENTRADA_LOG CreateMID_NOTA_ENTRADA_LOG(global::System.Int32 iD_NOTA_ENTRADA_LOG, global::System.Int32 iD_SERVICO_DETALHE_FK, global::System.Int32 iD_NOTA_FK)
        {
            MID_NOTA_ENTRADA_LOG mID_NOTA_ENTRADA_LOG = new MID_NOTA_ENTRADA_LOG();
            mID_NOTA_ENTRADA_LOG.ID_NOTA_ENTRADA_LOG = iD_NOTA_ENTRADA_LOG;
            mID_NOTA_ENTRADA_LOG.ID_SERVICO_DETALHE_FK = iD_SERVICO_DETALHE_FK;
            mID_NOTA_ENTRADA_LOG.ID_NOTA_FK = iD_NOTA_FK;
            return mID_NOTA_ENTRADA_LOG;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_ENTRADA_LOG
        {
            get
            {
                return _ID_NOTA_ENTRADA_LOG;
            }
            set
            {
                if (_ID_NOTA_ENTRADA_LOG != value)
                {
                    this.OnID_NOTA_ENTRADA_LOGChanging(value);
                    this.ReportPropertyChanging("ID_NOTA_ENTRADA_LOG");
                    _ID_NOTA_ENTRADA_LOG = StructuralObject.SetValidValue(value, "ID_NOTA_ENTRADA_LOG");
                    this.ReportPropertyChanged("ID_NOTA_ENTRADA_LOG");
                    this.OnID_NOTA_ENTRADA_LOGChanged();
                }
            }
        }
        private global::System.Int32 _ID_NOTA_ENTRADA_LOG;
        partial void OnID_NOTA_ENTRADA_LOGChanging(global::System.Int32 value);
        partial void OnID_NOTA_ENTRADA_LOGChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_LOTE
        {
            get
            {
                return _DATA_LOTE;
            }
            set
            {
                this.OnDATA_LOTEChanging(value);
                this.ReportPropertyChanging("DATA_LOTE");
                _DATA_LOTE = StructuralObject.SetValidValue(value, "DATA_LOTE");
                this.ReportPropertyChanged("DATA_LOTE");
                this.OnDATA_LOTEChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_LOTE;
        partial void OnDATA_LOTEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_LOTEChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_RETORNO
        {
            get
            {
                return _XML_RETORNO;
            }
            set
            {
                this.OnXML_RETORNOChanging(value);
                this.ReportPropertyChanging("XML_RETORNO");
                _XML_RETORNO = StructuralObject.SetValidValue(value, true, "XML_RETORNO");
                this.ReportPropertyChanged("XML_RETORNO");
                this.OnXML_RETORNOChanged();
            }
        }
        private global::System.String _XML_RETORNO;
        partial void OnXML_RETORNOChanging(global::System.String value);
        partial void OnXML_RETORNOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_STATUS
        {
            get
            {
                return _COD_STATUS;
            }
            set
            {
                this.OnCOD_STATUSChanging(value);
                this.ReportPropertyChanging("COD_STATUS");
                _COD_STATUS = StructuralObject.SetValidValue(value, true, "COD_STATUS");
                this.ReportPropertyChanged("COD_STATUS");
                this.OnCOD_STATUSChanged();
            }
        }
        private global::System.String _COD_STATUS;
        partial void OnCOD_STATUSChanging(global::System.String value);
        partial void OnCOD_STATUSChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENVIO_EMAIL
        {
            get
            {
                return _DATA_ENVIO_EMAIL;
            }
            set
            {
                this.OnDATA_ENVIO_EMAILChanging(value);
                this.ReportPropertyChanging("DATA_ENVIO_EMAIL");
                _DATA_ENVIO_EMAIL = StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                this.ReportPropertyChanged("DATA_ENVIO_EMAIL");
                this.OnDATA_ENVIO_EMAILChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENVIO_EMAIL;
        partial void OnDATA_ENVIO_EMAILChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ENVIO_EMAILChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_RETORNO_EMAIL
        {
            get
            {
                return _DATA_RETORNO_EMAIL;
            }
            set
            {
                this.OnDATA_RETORNO_EMAILChanging(value);
                this.ReportPropertyChanging("DATA_RETORNO_EMAIL");
                _DATA_RETORNO_EMAIL = StructuralObject.SetValidValue(value, "DATA_RETORNO_EMAIL");
                this.ReportPropertyChanged("DATA_RETORNO_EMAIL");
                this.OnDATA_RETORNO_EMAILChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_RETORNO_EMAIL;
        partial void OnDATA_RETORNO_EMAILChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_RETORNO_EMAILChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_STATUS_NOTA
        {
            get
            {
                return _COD_STATUS_NOTA;
            }
            set
            {
                this.OnCOD_STATUS_NOTAChanging(value);
                this.ReportPropertyChanging("COD_STATUS_NOTA");
                _COD_STATUS_NOTA = StructuralObject.SetValidValue(value, true, "COD_STATUS_NOTA");
                this.ReportPropertyChanged("COD_STATUS_NOTA");
                this.OnCOD_STATUS_NOTAChanged();
            }
        }
        private global::System.String _COD_STATUS_NOTA;
        partial void OnCOD_STATUS_NOTAChanging(global::System.String value);
        partial void OnCOD_STATUS_NOTAChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO_DETALHE_FK
        {
            get
            {
                return _ID_SERVICO_DETALHE_FK;
            }
            set
            {
                this.OnID_SERVICO_DETALHE_FKChanging(value);
                this.ReportPropertyChanging("ID_SERVICO_DETALHE_FK");
                _ID_SERVICO_DETALHE_FK = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE_FK");
                this.ReportPropertyChanged("ID_SERVICO_DETALHE_FK");
                this.OnID_SERVICO_DETALHE_FKChanged();
            }
        }
        private global::System.Int32 _ID_SERVICO_DETALHE_FK;
        partial void OnID_SERVICO_DETALHE_FKChanging(global::System.Int32 value);
        partial void OnID_SERVICO_DETALHE_FKChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_RETORNO_MOV
        {
            get
            {
                return _DATA_RETORNO_MOV;
            }
            set
            {
                this.OnDATA_RETORNO_MOVChanging(value);
                this.ReportPropertyChanging("DATA_RETORNO_MOV");
                _DATA_RETORNO_MOV = StructuralObject.SetValidValue(value, "DATA_RETORNO_MOV");
                this.ReportPropertyChanged("DATA_RETORNO_MOV");
                this.OnDATA_RETORNO_MOVChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_RETORNO_MOV;
        partial void OnDATA_RETORNO_MOVChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_RETORNO_MOVChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NR_RECIBO
        {
            get
            {
                return _NR_RECIBO;
            }
            set
            {
                this.OnNR_RECIBOChanging(value);
                this.ReportPropertyChanging("NR_RECIBO");
                _NR_RECIBO = StructuralObject.SetValidValue(value, true, "NR_RECIBO");
                this.ReportPropertyChanged("NR_RECIBO");
                this.OnNR_RECIBOChanged();
            }
        }
        private global::System.String _NR_RECIBO;
        partial void OnNR_RECIBOChanging(global::System.String value);
        partial void OnNR_RECIBOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCR_STATUS_NOTA
        {
            get
            {
                return _DESCR_STATUS_NOTA;
            }
            set
            {
                this.OnDESCR_STATUS_NOTAChanging(value);
                this.ReportPropertyChanging("DESCR_STATUS_NOTA");
                _DESCR_STATUS_NOTA = StructuralObject.SetValidValue(value, true, "DESCR_STATUS_NOTA");
                this.ReportPropertyChanged("DESCR_STATUS_NOTA");
                this.OnDESCR_STATUS_NOTAChanged();
            }
        }
        private global::System.String _DESCR_STATUS_NOTA;
        partial void OnDESCR_STATUS_NOTAChanging(global::System.String value);
        partial void OnDESCR_STATUS_NOTAChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCR_STATUS
        {
            get
            {
                return _DESCR_STATUS;
            }
            set
            {
                this.OnDESCR_STATUSChanging(value);
                this.ReportPropertyChanging("DESCR_STATUS");
                _DESCR_STATUS = StructuralObject.SetValidValue(value, true, "DESCR_STATUS");
                this.ReportPropertyChanged("DESCR_STATUS");
                this.OnDESCR_STATUSChanged();
            }
        }
        private global::System.String _DESCR_STATUS;
        partial void OnDESCR_STATUSChanging(global::System.String value);
        partial void OnDESCR_STATUSChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ENVIO
        {
            get
            {
                return _QTDE_ENVIO;
            }
            set
            {
                this.OnQTDE_ENVIOChanging(value);
                this.ReportPropertyChanging("QTDE_ENVIO");
                _QTDE_ENVIO = StructuralObject.SetValidValue(value, "QTDE_ENVIO");
                this.ReportPropertyChanged("QTDE_ENVIO");
                this.OnQTDE_ENVIOChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENVIO;
        partial void OnQTDE_ENVIOChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_ENVIOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_LOTE
        {
            get
            {
                return _XML_LOTE;
            }
            set
            {
                this.OnXML_LOTEChanging(value);
                this.ReportPropertyChanging("XML_LOTE");
                _XML_LOTE = StructuralObject.SetValidValue(value, true, "XML_LOTE");
                this.ReportPropertyChanged("XML_LOTE");
                this.OnXML_LOTEChanged();
            }
        }
        private global::System.String _XML_LOTE;
        partial void OnXML_LOTEChanging(global::System.String value);
        partial void OnXML_LOTEChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENVIO_MOV
        {
            get
            {
                return _DATA_ENVIO_MOV;
            }
            set
            {
                this.OnDATA_ENVIO_MOVChanging(value);
                this.ReportPropertyChanging("DATA_ENVIO_MOV");
                _DATA_ENVIO_MOV = StructuralObject.SetValidValue(value, "DATA_ENVIO_MOV");
                this.ReportPropertyChanged("DATA_ENVIO_MOV");
                this.OnDATA_ENVIO_MOVChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENVIO_MOV;
        partial void OnDATA_ENVIO_MOVChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ENVIO_MOVChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_ENVIO
        {
            get
            {
                return _EMAIL_ENVIO;
            }
            set
            {
                this.OnEMAIL_ENVIOChanging(value);
                this.ReportPropertyChanging("EMAIL_ENVIO");
                _EMAIL_ENVIO = StructuralObject.SetValidValue(value, true, "EMAIL_ENVIO");
                this.ReportPropertyChanged("EMAIL_ENVIO");
                this.OnEMAIL_ENVIOChanged();
            }
        }
        private global::System.String _EMAIL_ENVIO;
        partial void OnEMAIL_ENVIOChanging(global::System.String value);
        partial void OnEMAIL_ENVIOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                this.OnID_NOTA_FKChanging(value);
                this.ReportPropertyChanging("ID_NOTA_FK");
                _ID_NOTA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                this.ReportPropertyChanged("ID_NOTA_FK");
                this.OnID_NOTA_FKChanged();
            }
        }
        private global::System.Int32 _ID_NOTA_FK;
        partial void OnID_NOTA_FKChanging(global::System.Int32 value);
        partial void OnID_NOTA_FKChanged();
        #endregion
    
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_LOG_2", "MID_SERVICO_DETALHE")]
        public Beltaro.MID6601.EDM.MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_2", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_2", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_2", "MID_SERVICO_DETALHE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_2", "MID_SERVICO_DETALHE", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA")]
        public Beltaro.MID6601.EDM.MID_NOTA_ENTRADA MNOTA_ENTRADA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA> MNOTA_ENTRADAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_NOTA_ENTRADA>("BeltaroMID6601EDM.XFK_MID_NOTA_ENTRADA_LOG_1", "MID_NOTA_ENTRADA", value);
                }
            }
        }
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_ERRO_SINC")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_NOTA_ERRO_SINC : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_NOTA_ERRO_SINC object.
        /// </summary>
        /// <param name="iD_NOTA_ERRO_SINC">Initial value of the ID_NOTA_ERRO_SINC property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="dH_TENTATIVA_SINC">Initial value of the DH_TENTATIVA_SINC property.</param>
        /// <param name="lOCAL_ORIGEM">Initial value of the LOCAL_ORIGEM property.</param>
        /// <param name="lX_STATUS_SINC">Initial value of the LX_STATUS_SINC property.</param>
        /// <param name="mSG_ERRO">Initial value of the MSG_ERRO property.</param>
        public static MID_NOTA_ERRO_SINC CreateMID_NOTA_ERRO_SINC(global::System.Int32 iD_NOTA_ERRO_SINC, global::System.Int32 iD_NOTA, global::System.DateTime dH_TENTATIVA_SINC, global::System.String lOCAL_ORIGEM, global::System.Byte lX_STATUS_SINC, global::System.String mSG_ERRO)
        {
            MID_NOTA_ERRO_SINC mID_NOTA_ERRO_SINC = new MID_NOTA_ERRO_SINC();
            mID_NOTA_ERRO_SINC.ID_NOTA_ERRO_SINC = iD_NOTA_ERRO_SINC;
            mID_NOTA_ERRO_SINC.ID_NOTA = iD_NOTA;
            mID_NOTA_ERRO_SINC.DH_TENTATIVA_SINC = dH_TENTATIVA_SINC;
            mID_NOTA_ERRO_SINC.LOCAL_ORIGEM = lOCAL_ORIGEM;
            mID_NOTA_ERRO_SINC.LX_STATUS_SINC = lX_STATUS_SINC;
            mID_NOTA_ERRO_SINC.MSG_ERRO = mSG_ERRO;
            return mID_NOTA_ERRO_SINC;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_ERRO_SINC
        {
            get
            {
                return _ID_NOTA_ERRO_SINC;
            }
            set
            {
                if (_ID_NOTA_ERRO_SINC != value)
                {
                    this.OnID_NOTA_ERRO_SINCChanging(value);
                    this.ReportPropertyChanging("ID_NOTA_ERRO_SINC");
                    _ID_NOTA_ERRO_SINC = StructuralObject.SetValidValue(value, "ID_NOTA_ERRO_SINC");
                    this.ReportPropertyChanged("ID_NOTA_ERRO_SINC");
                    this.OnID_NOTA_ERRO_SINCChanged();
                }
            }
        }
        private global::System.Int32 _ID_NOTA_ERRO_SINC;
        partial void OnID_NOTA_ERRO_SINCChanging(global::System.Int32 value);
        partial void OnID_NOTA_ERRO_SINCChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                this.OnID_NOTAChanging(value);
                this.ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                this.ReportPropertyChanged("ID_NOTA");
                this.OnID_NOTAChanged();
            }
        }
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DH_TENTATIVA_SINC
        {
            get
            {
                return _DH_TENTATIVA_SINC;
            }
            set
            {
                this.OnDH_TENTATIVA_SINCChanging(value);
                this.ReportPropertyChanging("DH_TENTATIVA_SINC");
                _DH_TENTATIVA_SINC = StructuralObject.SetValidValue(value, "DH_TENTATIVA_SINC");
                this.ReportPropertyChanged("DH_TENTATIVA_SINC");
                this.OnDH_TENTATIVA_SINCChanged();
            }
        }
        private global::System.DateTime _DH_TENTATIVA_SINC;
        partial void OnDH_TENTATIVA_SINCChanging(global::System.DateTime value);
        partial void OnDH_TENTATIVA_SINCChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DH_SINC
        {
            get
            {
                return _DH_SINC;
            }
            set
            {
                this.OnDH_SINCChanging(value);
                this.ReportPropertyChanging("DH_SINC");
                _DH_SINC = StructuralObject.SetValidValue(value, "DH_SINC");
                this.ReportPropertyChanged("DH_SINC");
                this.OnDH_SINCChanged();
            }
        }
        private Nullable<global::System.DateTime> _DH_SINC;
        partial void OnDH_SINCChanging(Nullable<global::System.DateTime> value);
        partial void OnDH_SINCChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LOCAL_ORIGEM
        {
            get
            {
                return _LOCAL_ORIGEM;
            }
            set
            {
                this.OnLOCAL_ORIGEMChanging(value);
                this.ReportPropertyChanging("LOCAL_ORIGEM");
                _LOCAL_ORIGEM = StructuralObject.SetValidValue(value, false, "LOCAL_ORIGEM");
                this.ReportPropertyChanged("LOCAL_ORIGEM");
                this.OnLOCAL_ORIGEMChanged();
            }
        }
        private global::System.String _LOCAL_ORIGEM;
        partial void OnLOCAL_ORIGEMChanging(global::System.String value);
        partial void OnLOCAL_ORIGEMChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_SINC
        {
            get
            {
                return _LX_STATUS_SINC;
            }
            set
            {
                this.OnLX_STATUS_SINCChanging(value);
                this.ReportPropertyChanging("LX_STATUS_SINC");
                _LX_STATUS_SINC = StructuralObject.SetValidValue(value, "LX_STATUS_SINC");
                this.ReportPropertyChanged("LX_STATUS_SINC");
                this.OnLX_STATUS_SINCChanged();
            }
        }
        private global::System.Byte _LX_STATUS_SINC;
        partial void OnLX_STATUS_SINCChanging(global::System.Byte value);
        partial void OnLX_STATUS_SINCChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MSG_ERRO
        {
            get
            {
                return _MSG_ERRO;
            }
            set
            {
                this.OnMSG_ERROChanging(value);
                this.ReportPropertyChanging("MSG_ERRO");
                _MSG_ERRO = StructuralObject.SetValidValue(value, false, "MSG_ERRO");
                this.ReportPropertyChanged("MSG_ERRO");
                this.OnMSG_ERROChanged();
            }
        }
        private global::System.String _MSG_ERRO;
        partial void OnMSG_ERROChanging(global::System.String value);
        partial void OnMSG_ERROChanged();
        #endregion
    
    }

    #endregion
    
}
