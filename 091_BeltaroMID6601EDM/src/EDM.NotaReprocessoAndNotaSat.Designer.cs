namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Não há documentação de metadados disponível.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_REPROCESSO")]
    public partial class MID_NOTA_REPROCESSO : EntityObject
    {
        #region Construtor simples do objeto primitivo
        /// <summary>
        /// Crie um novo objeto MID_NOTA_REPROCESSO.
        /// </summary>
        /// <param name="iD_NOTA">Valor inicial da propriedade ID_NOTA.</param>
        /// <param name="rEPROCESSAR_ERRO_UTF8">Valor inicial da propriedade REPROCESSAR_ERRO_UTF8.</param>
        public static MID_NOTA_REPROCESSO CreateMID_NOTA_REPROCESSO(global::System.Int64 iD_NOTA, global::System.Byte rEPROCESSAR_ERRO_UTF8)
        {
            MID_NOTA_REPROCESSO mID_NOTA_REPROCESSO = new MID_NOTA_REPROCESSO();
            mID_NOTA_REPROCESSO.ID_NOTA = iD_NOTA;
            mID_NOTA_REPROCESSO.REPROCESSAR_ERRO_UTF8 = rEPROCESSAR_ERRO_UTF8;
            return mID_NOTA_REPROCESSO;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                if (_ID_NOTA != value)
                {
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        private global::System.Int64 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int64 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte REPROCESSAR_ERRO_UTF8
        {
            get
            {
                return _REPROCESSAR_ERRO_UTF8;
            }
            set
            {
                OnREPROCESSAR_ERRO_UTF8Changing(value);
                ReportPropertyChanging("REPROCESSAR_ERRO_UTF8");
                _REPROCESSAR_ERRO_UTF8 = StructuralObject.SetValidValue(value, "REPROCESSAR_ERRO_UTF8");
                ReportPropertyChanged("REPROCESSAR_ERRO_UTF8");
                OnREPROCESSAR_ERRO_UTF8Changed();
            }
        }
        private global::System.Byte _REPROCESSAR_ERRO_UTF8;
        partial void OnREPROCESSAR_ERRO_UTF8Changing(global::System.Byte value);
        partial void OnREPROCESSAR_ERRO_UTF8Changed();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ERRO_UTF8
        {
            get
            {
                return _DATA_ERRO_UTF8;
            }
            set
            {
                OnDATA_ERRO_UTF8Changing(value);
                ReportPropertyChanging("DATA_ERRO_UTF8");
                _DATA_ERRO_UTF8 = StructuralObject.SetValidValue(value, "DATA_ERRO_UTF8");
                ReportPropertyChanged("DATA_ERRO_UTF8");
                OnDATA_ERRO_UTF8Changed();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ERRO_UTF8;
        partial void OnDATA_ERRO_UTF8Changing(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ERRO_UTF8Changed();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> AVISO_EMAIL
        {
            get
            {
                return _AVISO_EMAIL;
            }
            set
            {
                OnAVISO_EMAILChanging(value);
                ReportPropertyChanging("AVISO_EMAIL");
                _AVISO_EMAIL = StructuralObject.SetValidValue(value, "AVISO_EMAIL");
                ReportPropertyChanged("AVISO_EMAIL");
                OnAVISO_EMAILChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _AVISO_EMAIL;
        partial void OnAVISO_EMAILChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnAVISO_EMAILChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                OnMENSAGEMChanging(value);
                ReportPropertyChanging("MENSAGEM");
                _MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
                OnMENSAGEMChanged();
            }
        }
        private global::System.String _MENSAGEM;
        partial void OnMENSAGEMChanging(global::System.String value);
        partial void OnMENSAGEMChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DATA_ENVIO_EMAIL = StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                ReportPropertyChanged("DATA_ENVIO_EMAIL");
                OnDATA_ENVIO_EMAILChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ENVIO_EMAIL;
        partial void OnDATA_ENVIO_EMAILChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ENVIO_EMAILChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_INCLUSAO
        {
            get
            {
                return _DATA_INCLUSAO;
            }
            set
            {
                OnDATA_INCLUSAOChanging(value);
                ReportPropertyChanging("DATA_INCLUSAO");
                _DATA_INCLUSAO = StructuralObject.SetValidValue(value, "DATA_INCLUSAO");
                ReportPropertyChanged("DATA_INCLUSAO");
                OnDATA_INCLUSAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_INCLUSAO;
        partial void OnDATA_INCLUSAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_INCLUSAOChanged();

        #endregion
    
    
    }
    
    /// <summary>
    /// Não há documentação disponível.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_SAT")]
    public partial class MID_NOTA_SAT : EntityObject
    {
        #region Propriedades Primitivas
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                if (_ID_NOTA != value)
                {
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        private global::System.Int64 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int64 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR
        {
            get
            {
                return _ID_CADASTRO_EMISSOR;
            }
            set
            {
                OnID_CADASTRO_EMISSORChanging(value);
                ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                _ID_CADASTRO_EMISSOR = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR");
                OnID_CADASTRO_EMISSORChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR;
        partial void OnID_CADASTRO_EMISSORChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_EMISSORChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime NF_EMISSAO
        {
            get
            {
                return _NF_EMISSAO;
            }
            set
            {
                OnNF_EMISSAOChanging(value);
                ReportPropertyChanging("NF_EMISSAO");
                _NF_EMISSAO = StructuralObject.SetValidValue(value, "NF_EMISSAO");
                ReportPropertyChanged("NF_EMISSAO");
                OnNF_EMISSAOChanged();
            }
        }
        private global::System.DateTime _NF_EMISSAO;
        partial void OnNF_EMISSAOChanging(global::System.DateTime value);
        partial void OnNF_EMISSAOChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NF_SERIE
        {
            get
            {
                return _NF_SERIE;
            }
            set
            {
                OnNF_SERIEChanging(value);
                ReportPropertyChanging("NF_SERIE");
                _NF_SERIE = StructuralObject.SetValidValue(value, false, "NF_SERIE");
                ReportPropertyChanged("NF_SERIE");
                OnNF_SERIEChanged();
            }
        }
        private global::System.String _NF_SERIE;
        partial void OnNF_SERIEChanging(global::System.String value);
        partial void OnNF_SERIEChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                OnNF_NUMEROChanging(value);
                ReportPropertyChanging("NF_NUMERO");
                _NF_NUMERO = StructuralObject.SetValidValue(value, "NF_NUMERO");
                ReportPropertyChanged("NF_NUMERO");
                OnNF_NUMEROChanged();
            }
        }
        private global::System.Int64 _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.Int64 value);
        partial void OnNF_NUMEROChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DT_INTEGRACAO
        {
            get
            {
                return _DT_INTEGRACAO;
            }
            set
            {
                OnDT_INTEGRACAOChanging(value);
                ReportPropertyChanging("DT_INTEGRACAO");
                _DT_INTEGRACAO = StructuralObject.SetValidValue(value, "DT_INTEGRACAO");
                ReportPropertyChanged("DT_INTEGRACAO");
                OnDT_INTEGRACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DT_INTEGRACAO;
        partial void OnDT_INTEGRACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDT_INTEGRACAOChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_ACESSO_RECEBIDA
        {
            get
            {
                return _CHAVE_ACESSO_RECEBIDA;
            }
            set
            {
                OnCHAVE_ACESSO_RECEBIDAChanging(value);
                ReportPropertyChanging("CHAVE_ACESSO_RECEBIDA");
                _CHAVE_ACESSO_RECEBIDA = StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_RECEBIDA");
                ReportPropertyChanged("CHAVE_ACESSO_RECEBIDA");
                OnCHAVE_ACESSO_RECEBIDAChanged();
            }
        }
        private global::System.String _CHAVE_ACESSO_RECEBIDA;
        partial void OnCHAVE_ACESSO_RECEBIDAChanging(global::System.String value);
        partial void OnCHAVE_ACESSO_RECEBIDAChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_ACESSO_MID
        {
            get
            {
                return _CHAVE_ACESSO_MID;
            }
            set
            {
                OnCHAVE_ACESSO_MIDChanging(value);
                ReportPropertyChanging("CHAVE_ACESSO_MID");
                _CHAVE_ACESSO_MID = StructuralObject.SetValidValue(value, true, "CHAVE_ACESSO_MID");
                ReportPropertyChanged("CHAVE_ACESSO_MID");
                OnCHAVE_ACESSO_MIDChanged();
            }
        }
        private global::System.String _CHAVE_ACESSO_MID;
        partial void OnCHAVE_ACESSO_MIDChanging(global::System.String value);
        partial void OnCHAVE_ACESSO_MIDChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_NOTA
        {
            get
            {
                return _LX_STATUS_NOTA;
            }
            set
            {
                OnLX_STATUS_NOTAChanging(value);
                ReportPropertyChanging("LX_STATUS_NOTA");
                _LX_STATUS_NOTA = StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
                ReportPropertyChanged("LX_STATUS_NOTA");
                OnLX_STATUS_NOTAChanged();
            }
        }
        private global::System.Byte _LX_STATUS_NOTA;
        partial void OnLX_STATUS_NOTAChanging(global::System.Byte value);
        partial void OnLX_STATUS_NOTAChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_AUTORIZACAO
        {
            get
            {
                return _DATA_HORA_AUTORIZACAO;
            }
            set
            {
                OnDATA_HORA_AUTORIZACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_AUTORIZACAO");
                _DATA_HORA_AUTORIZACAO = StructuralObject.SetValidValue(value, "DATA_HORA_AUTORIZACAO");
                ReportPropertyChanged("DATA_HORA_AUTORIZACAO");
                OnDATA_HORA_AUTORIZACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_AUTORIZACAO;
        partial void OnDATA_HORA_AUTORIZACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_AUTORIZACAOChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_CANCELAMENTO;
            }
            set
            {
                OnDATA_HORA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value, "DATA_HORA_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
                OnDATA_HORA_CANCELAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        partial void OnDATA_HORA_CANCELAMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CANCELAMENTOChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_RECEPCAO
        {
            get
            {
                return _DATA_HORA_RECEPCAO;
            }
            set
            {
                OnDATA_HORA_RECEPCAOChanging(value);
                ReportPropertyChanging("DATA_HORA_RECEPCAO");
                _DATA_HORA_RECEPCAO = StructuralObject.SetValidValue(value, "DATA_HORA_RECEPCAO");
                ReportPropertyChanged("DATA_HORA_RECEPCAO");
                OnDATA_HORA_RECEPCAOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_RECEPCAO;
        partial void OnDATA_HORA_RECEPCAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_RECEPCAOChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                OnID_GPECONChanging(value);
                ReportPropertyChanging("ID_GPECON");
                _ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                ReportPropertyChanged("ID_GPECON");
                OnID_GPECONChanged();
            }
        }
        private global::System.Int32 _ID_GPECON;
        partial void OnID_GPECONChanging(global::System.Int32 value);
        partial void OnID_GPECONChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _COD_STATUS = StructuralObject.SetValidValue(value, false, "COD_STATUS");
                ReportPropertyChanged("COD_STATUS");
                OnCOD_STATUSChanged();
            }
        }
        private global::System.String _COD_STATUS;
        partial void OnCOD_STATUSChanging(global::System.String value);
        partial void OnCOD_STATUSChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _DESCR_STATUS = StructuralObject.SetValidValue(value, false, "DESCR_STATUS");
                ReportPropertyChanged("DESCR_STATUS");
                OnDESCR_STATUSChanged();
            }
        }
        private global::System.String _DESCR_STATUS;
        partial void OnDESCR_STATUSChanging(global::System.String value);
        partial void OnDESCR_STATUSChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String QRCODE
        {
            get
            {
                return _QRCODE;
            }
            set
            {
                OnQRCODEChanging(value);
                ReportPropertyChanging("QRCODE");
                _QRCODE = StructuralObject.SetValidValue(value, false, "QRCODE");
                ReportPropertyChanged("QRCODE");
                OnQRCODEChanged();
            }
        }
        private global::System.String _QRCODE;
        partial void OnQRCODEChanging(global::System.String value);
        partial void OnQRCODEChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VERSAO_SCHEMA
        {
            get
            {
                return _VERSAO_SCHEMA;
            }
            set
            {
                OnVERSAO_SCHEMAChanging(value);
                ReportPropertyChanging("VERSAO_SCHEMA");
                _VERSAO_SCHEMA = StructuralObject.SetValidValue(value, false, "VERSAO_SCHEMA");
                ReportPropertyChanged("VERSAO_SCHEMA");
                OnVERSAO_SCHEMAChanged();
            }
        }
        private global::System.String _VERSAO_SCHEMA;
        partial void OnVERSAO_SCHEMAChanging(global::System.String value);
        partial void OnVERSAO_SCHEMAChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_EXPORT_PATH
        {
            get
            {
                return _XML_EXPORT_PATH;
            }
            set
            {
                OnXML_EXPORT_PATHChanging(value);
                ReportPropertyChanging("XML_EXPORT_PATH");
                _XML_EXPORT_PATH = StructuralObject.SetValidValue(value, true, "XML_EXPORT_PATH");
                ReportPropertyChanged("XML_EXPORT_PATH");
                OnXML_EXPORT_PATHChanged();
            }
        }
        private global::System.String _XML_EXPORT_PATH;
        partial void OnXML_EXPORT_PATHChanging(global::System.String value);
        partial void OnXML_EXPORT_PATHChanged();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_EXPORT_XML_S3
        {
            get
            {
                return _DATA_EXPORT_XML_S3;
            }
            set
            {
                OnDATA_EXPORT_XML_S3Changing(value);
                ReportPropertyChanging("DATA_EXPORT_XML_S3");
                _DATA_EXPORT_XML_S3 = StructuralObject.SetValidValue(value, "DATA_EXPORT_XML_S3");
                ReportPropertyChanged("DATA_EXPORT_XML_S3");
                OnDATA_EXPORT_XML_S3Changed();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_EXPORT_XML_S3;
        partial void OnDATA_EXPORT_XML_S3Changing(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_EXPORT_XML_S3Changed();
    
        /// <summary>
        /// Não há documentação XML disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SERVIDOR
        {
            get
            {
                return _SERVIDOR;
            }
            set
            {
                OnSERVIDORChanging(value);
                ReportPropertyChanging("SERVIDOR");
                _SERVIDOR = StructuralObject.SetValidValue(value, false, "SERVIDOR");
                ReportPropertyChanged("SERVIDOR");
                OnSERVIDORChanged();
            }
        }
        private global::System.String _SERVIDOR;
        partial void OnSERVIDORChanging(global::System.String value);
        partial void OnSERVIDORChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_SAT_1", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_1", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_1", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// Não há Documentação de Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_SAT_2", "MID_PFJ")]
        public MID_PFJ MID_PFJ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_2", "MID_PFJ").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_2", "MID_PFJ").Value = value;
            }
        }
        /// <summary>
        /// Não há Documentação de Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PFJ> MID_PFJReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_2", "MID_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PFJ>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_2", "MID_PFJ", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT_EMAIL")]
        public EntityCollection<MID_NOTA_SAT_EMAIL> MID_NOTA_SAT_EMAIL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_SAT_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT_EMAIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_SAT_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_EMAIL_1", "MID_NOTA_SAT_EMAIL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT_XML")]
        public MID_NOTA_SAT_XML MID_NOTA_SAT_XML
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_SAT_XML>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT_XML").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_SAT_XML>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT_XML").Value = value;
            }
        }
        /// <summary>
        /// Não há Documentação de Metadados disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_SAT_XML> MID_NOTA_SAT_XMLReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_SAT_XML>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT_XML");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_SAT_XML>("BeltaroMID6601EDM.XFK_MID_NOTA_SAT_XML_1", "MID_NOTA_SAT_XML", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CONCILIACAO_SAT_1", "MID_CONCILIACAO_SAT")]
        public EntityCollection<MID_CONCILIACAO_SAT> MID_CONCILIACAO_SAT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CONCILIACAO_SAT>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_SAT_1", "MID_CONCILIACAO_SAT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CONCILIACAO_SAT>("BeltaroMID6601EDM.XFK_MID_CONCILIACAO_SAT_1", "MID_CONCILIACAO_SAT", value);
                }
            }
        }

        #endregion

        #region entity Factory Method
    
        /// <summary>
        /// Crie um novo objeto MID_NOTA_SAT.
        /// </summary>
        /// <param name="iD_NOTA">Valor inicial da propriedade ID_NOTA.</param>
        /// <param name="iD_CADASTRO_EMISSOR">Valor inicial da propriedade ID_CADASTRO_EMISSOR.</param>
        /// <param name="nF_EMISSAO">Valor inicial da propriedade NF_EMISSAO.</param>
        /// <param name="nF_SERIE">Valor inicial da propriedade NF_SERIE.</param>
        /// <param name="nF_NUMERO">Valor inicial da propriedade NF_NUMERO.</param>
        /// <param name="lX_STATUS_NOTA">Valor inicial da propriedade LX_STATUS_NOTA.</param>
        /// <param name="dATA_HORA_RECEPCAO">Valor inicial da propriedade DATA_HORA_RECEPCAO.</param>
        /// <param name="iD_GPECON">Valor inicial da propriedade ID_GPECON.</param>
        /// <param name="cOD_STATUS">Valor inicial da propriedade COD_STATUS.</param>
        /// <param name="dESCR_STATUS">Valor inicial da propriedade DESCR_STATUS.</param>
        /// <param name="qRCODE">Valor inicial da propriedade QRCODE.</param>
        /// <param name="vERSAO_SCHEMA">Valor inicial da propriedade VERSAO_SCHEMA.</param>
        /// <param name="sERVIDOR">Valor inicial da propriedade SERVIDOR.</param>
        public static MID_NOTA_SAT CreateMID_NOTA_SAT(global::System.Int64 iD_NOTA, global::System.Int32 iD_CADASTRO_EMISSOR, global::System.DateTime nF_EMISSAO, global::System.String nF_SERIE, global::System.Int64 nF_NUMERO, global::System.Byte lX_STATUS_NOTA, global::System.DateTime dATA_HORA_RECEPCAO, global::System.Int32 iD_GPECON, global::System.String cOD_STATUS, global::System.String dESCR_STATUS, global::System.String qRCODE, global::System.String vERSAO_SCHEMA, global::System.String sERVIDOR)
        {
            MID_NOTA_SAT mID_NOTA_SAT = new MID_NOTA_SAT();
            mID_NOTA_SAT.ID_NOTA = iD_NOTA;
            mID_NOTA_SAT.ID_CADASTRO_EMISSOR = iD_CADASTRO_EMISSOR;
            mID_NOTA_SAT.NF_EMISSAO = nF_EMISSAO;
            mID_NOTA_SAT.NF_SERIE = nF_SERIE;
            mID_NOTA_SAT.NF_NUMERO = nF_NUMERO;
            mID_NOTA_SAT.LX_STATUS_NOTA = lX_STATUS_NOTA;
            mID_NOTA_SAT.DATA_HORA_RECEPCAO = dATA_HORA_RECEPCAO;
            mID_NOTA_SAT.ID_GPECON = iD_GPECON;
            mID_NOTA_SAT.COD_STATUS = cOD_STATUS;
            mID_NOTA_SAT.DESCR_STATUS = dESCR_STATUS;
            mID_NOTA_SAT.QRCODE = qRCODE;
            mID_NOTA_SAT.VERSAO_SCHEMA = vERSAO_SCHEMA;
            mID_NOTA_SAT.SERVIDOR = sERVIDOR;
            return mID_NOTA_SAT;
        }

        #endregion

    }
}
