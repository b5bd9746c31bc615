namespace Beltaro.MID6601.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_LOG object.
        /// </summary>
        /// <param name="dATA_LOG">Initial value of the DATA_LOG property.</param>
        /// <param name="uID_USUARIO">Initial value of the UID_USUARIO property.</param>
        /// <param name="oRIGEM">Initial value of the ORIGEM property.</param>
        /// <param name="lX_TIPO_LOG">Initial value of the LX_TIPO_LOG property.</param>
        /// <param name="iD_LOG">Initial value of the ID_LOG property.</param>
        public static MID_LOG CreateMID_LOG(global::System.DateTime dATA_LOG, global::System.Guid uID_USUARIO, global::System.String oRIGEM, global::System.Byte lX_TIPO_LOG, global::System.Int32 iD_LOG)
        {
            MID_LOG mID_LOG = new MID_LOG();
            mID_LOG.DATA_LOG = dATA_LOG;
            mID_LOG.UID_USUARIO = uID_USUARIO;
            mID_LOG.ORIGEM = oRIGEM;
            mID_LOG.LX_TIPO_LOG = lX_TIPO_LOG;
            mID_LOG.ID_LOG = iD_LOG;
            return mID_LOG;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_AGENDAMENTO
        {
            get
            {
                return _DATA_AGENDAMENTO;
            }
            set
            {
                OnDATA_AGENDAMENTOChanging(value);
                ReportPropertyChanging("DATA_AGENDAMENTO");
                _DATA_AGENDAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_AGENDAMENTO");
                ReportPropertyChanged("DATA_AGENDAMENTO");
                OnDATA_AGENDAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_AGENDAMENTO;
        partial void OnDATA_AGENDAMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_AGENDAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LX_SITUACAO_SERVICO
        {
            get
            {
                return _LX_SITUACAO_SERVICO;
            }
            set
            {
                OnLX_SITUACAO_SERVICOChanging(value);
                ReportPropertyChanging("LX_SITUACAO_SERVICO");
                _LX_SITUACAO_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_SITUACAO_SERVICO");
                ReportPropertyChanged("LX_SITUACAO_SERVICO");
                OnLX_SITUACAO_SERVICOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _LX_SITUACAO_SERVICO;
        partial void OnLX_SITUACAO_SERVICOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLX_SITUACAO_SERVICOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_AMBIENTE
        {
            get
            {
                return _LX_AMBIENTE;
            }
            set
            {
                OnLX_AMBIENTEChanging(value);
                ReportPropertyChanging("LX_AMBIENTE");
                _LX_AMBIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_AMBIENTE");
                ReportPropertyChanged("LX_AMBIENTE");
                OnLX_AMBIENTEChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_AMBIENTE;
        partial void OnLX_AMBIENTEChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnLX_AMBIENTEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> INDICA_CONTINGENCIA_AUTO
        {
            get
            {
                return _INDICA_CONTINGENCIA_AUTO;
            }
            set
            {
                OnINDICA_CONTINGENCIA_AUTOChanging(value);
                ReportPropertyChanging("INDICA_CONTINGENCIA_AUTO");
                _INDICA_CONTINGENCIA_AUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_CONTINGENCIA_AUTO");
                ReportPropertyChanged("INDICA_CONTINGENCIA_AUTO");
                OnINDICA_CONTINGENCIA_AUTOChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _INDICA_CONTINGENCIA_AUTO;
        partial void OnINDICA_CONTINGENCIA_AUTOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnINDICA_CONTINGENCIA_AUTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_COMUNICACAO
        {
            get
            {
                return _URL_COMUNICACAO;
            }
            set
            {
                OnURL_COMUNICACAOChanging(value);
                ReportPropertyChanging("URL_COMUNICACAO");
                _URL_COMUNICACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "URL_COMUNICACAO");
                ReportPropertyChanged("URL_COMUNICACAO");
                OnURL_COMUNICACAOChanged();
            }
        }
        private global::System.String _URL_COMUNICACAO;
        partial void OnURL_COMUNICACAOChanging(global::System.String value);
        partial void OnURL_COMUNICACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_APLICACAO
        {
            get
            {
                return _CODIGO_APLICACAO;
            }
            set
            {
                OnCODIGO_APLICACAOChanging(value);
                ReportPropertyChanging("CODIGO_APLICACAO");
                _CODIGO_APLICACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CODIGO_APLICACAO");
                ReportPropertyChanged("CODIGO_APLICACAO");
                OnCODIGO_APLICACAOChanged();
            }
        }
        private global::System.String _CODIGO_APLICACAO;
        partial void OnCODIGO_APLICACAOChanging(global::System.String value);
        partial void OnCODIGO_APLICACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                OnID_GPECON_FKChanging(value);
                ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
                OnID_GPECON_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_GPECON_FK;
        partial void OnID_GPECON_FKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_GPECON_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ID_UF_FK
        {
            get
            {
                return _ID_UF_FK;
            }
            set
            {
                OnID_UF_FKChanging(value);
                ReportPropertyChanging("ID_UF_FK");
                _ID_UF_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_UF_FK");
                ReportPropertyChanged("ID_UF_FK");
                OnID_UF_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ID_UF_FK;
        partial void OnID_UF_FKChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnID_UF_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_PRODUTO_FK
        {
            get
            {
                return _ID_PRODUTO_FK;
            }
            set
            {
                OnID_PRODUTO_FKChanging(value);
                ReportPropertyChanging("ID_PRODUTO_FK");
                _ID_PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                ReportPropertyChanged("ID_PRODUTO_FK");
                OnID_PRODUTO_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_PRODUTO_FK;
        partial void OnID_PRODUTO_FKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_PRODUTO_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_LOG
        {
            get
            {
                return _DATA_LOG;
            }
            set
            {
                OnDATA_LOGChanging(value);
                ReportPropertyChanging("DATA_LOG");
                _DATA_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_LOG");
                ReportPropertyChanged("DATA_LOG");
                OnDATA_LOGChanged();
            }
        }
        private global::System.DateTime _DATA_LOG;
        partial void OnDATA_LOGChanging(global::System.DateTime value);
        partial void OnDATA_LOGChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_USUARIO
        {
            get
            {
                return _UID_USUARIO;
            }
            set
            {
                OnUID_USUARIOChanging(value);
                ReportPropertyChanging("UID_USUARIO");
                _UID_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_USUARIO");
                ReportPropertyChanged("UID_USUARIO");
                OnUID_USUARIOChanged();
            }
        }
        private global::System.Guid _UID_USUARIO;
        partial void OnUID_USUARIOChanging(global::System.Guid value);
        partial void OnUID_USUARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_FINAL
        {
            get
            {
                return _DATA_FINAL;
            }
            set
            {
                OnDATA_FINALChanging(value);
                ReportPropertyChanging("DATA_FINAL");
                _DATA_FINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_FINAL");
                ReportPropertyChanged("DATA_FINAL");
                OnDATA_FINALChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_FINAL;
        partial void OnDATA_FINALChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_FINALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                OnORIGEMChanging(value);
                ReportPropertyChanging("ORIGEM");
                _ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ORIGEM");
                ReportPropertyChanged("ORIGEM");
                OnORIGEMChanged();
            }
        }
        private global::System.String _ORIGEM;
        partial void OnORIGEMChanging(global::System.String value);
        partial void OnORIGEMChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_TIPO_LOG
        {
            get
            {
                return _LX_TIPO_LOG;
            }
            set
            {
                OnLX_TIPO_LOGChanging(value);
                ReportPropertyChanging("LX_TIPO_LOG");
                _LX_TIPO_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_LOG");
                ReportPropertyChanged("LX_TIPO_LOG");
                OnLX_TIPO_LOGChanged();
            }
        }
        private global::System.Byte _LX_TIPO_LOG;
        partial void OnLX_TIPO_LOGChanging(global::System.Byte value);
        partial void OnLX_TIPO_LOGChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOG
        {
            get
            {
                return _ID_LOG;
            }
            set
            {
                if (_ID_LOG != value)
                {
                    OnID_LOGChanging(value);
                    ReportPropertyChanging("ID_LOG");
                    _ID_LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_LOG");
                    ReportPropertyChanged("ID_LOG");
                    OnID_LOGChanged();
                }
            }
        }
        private global::System.Int32 _ID_LOG;
        partial void OnID_LOGChanging(global::System.Int32 value);
        partial void OnID_LOGChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_INICIAL
        {
            get
            {
                return _DATA_INICIAL;
            }
            set
            {
                OnDATA_INICIALChanging(value);
                ReportPropertyChanging("DATA_INICIAL");
                _DATA_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_INICIAL");
                ReportPropertyChanged("DATA_INICIAL");
                OnDATA_INICIALChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_INICIAL;
        partial void OnDATA_INICIALChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_INICIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> ID_MID_CLIENT_FK
        {
            get
            {
                return _ID_MID_CLIENT_FK;
            }
            set
            {
                OnID_MID_CLIENT_FKChanging(value);
                ReportPropertyChanging("ID_MID_CLIENT_FK");
                _ID_MID_CLIENT_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MID_CLIENT_FK");
                ReportPropertyChanged("ID_MID_CLIENT_FK");
                OnID_MID_CLIENT_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _ID_MID_CLIENT_FK;
        partial void OnID_MID_CLIENT_FKChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnID_MID_CLIENT_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> ID_CLIENT_CONFIG_FK
        {
            get
            {
                return _ID_CLIENT_CONFIG_FK;
            }
            set
            {
                OnID_CLIENT_CONFIG_FKChanging(value);
                ReportPropertyChanging("ID_CLIENT_CONFIG_FK");
                _ID_CLIENT_CONFIG_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CLIENT_CONFIG_FK");
                ReportPropertyChanged("ID_CLIENT_CONFIG_FK");
                OnID_CLIENT_CONFIG_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _ID_CLIENT_CONFIG_FK;
        partial void OnID_CLIENT_CONFIG_FKChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnID_CLIENT_CONFIG_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_CADASTRO_FK
        {
            get
            {
                return _ID_CADASTRO_FK;
            }
            set
            {
                OnID_CADASTRO_FKChanging(value);
                ReportPropertyChanging("ID_CADASTRO_FK");
                _ID_CADASTRO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_FK");
                ReportPropertyChanged("ID_CADASTRO_FK");
                OnID_CADASTRO_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_CADASTRO_FK;
        partial void OnID_CADASTRO_FKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_CADASTRO_FKChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_2", "MID_CLIENT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_CLIENT MCLIENT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_LOG_2", "MID_CLIENT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_LOG_2", "MID_CLIENT").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CLIENT> MCLIENTReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_LOG_2", "MID_CLIENT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CLIENT>("BeltaroMID6601EDM.XFK_MID_LOG_2", "MID_CLIENT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_4", "MID_CLIENT_CONFIG")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_CLIENT_CONFIG MCLIENT_CONFIG
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_LOG_4", "MID_CLIENT_CONFIG").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_LOG_4", "MID_CLIENT_CONFIG").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CLIENT_CONFIG> MCLIENT_CONFIGReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_LOG_4", "MID_CLIENT_CONFIG");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CLIENT_CONFIG>("BeltaroMID6601EDM.XFK_MID_LOG_4", "MID_CLIENT_CONFIG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_5", "MID_PRODUTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_LOG_5", "MID_PRODUTO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_LOG_5", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_LOG_5", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_LOG_5", "MID_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_6", "MID_CADASTRO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_CADASTRO MCADASTRO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_6", "MID_CADASTRO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_6", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CADASTRO> MCADASTROReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_6", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_LOG_6", "MID_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_9", "TBC_GRUPO_ECONOMICO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_LOG_9", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_LOG_9", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_LOG_9", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_LOG_9", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_10", "GEO_UNIDADE_FEDERACAO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_LOG_10", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_LOG_10", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_LOG_10", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_LOG_10", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG_HISTORICO_ALTERACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_LOG_HISTORICO_ALTERACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_LOG_HISTORICO_ALTERACAO object.
        /// </summary>
        /// <param name="iD_LOG_HISTORICO_ALTERACAO">Initial value of the ID_LOG_HISTORICO_ALTERACAO property.</param>
        /// <param name="dATA_HORA">Initial value of the DATA_HORA property.</param>
        public static MID_LOG_HISTORICO_ALTERACAO CreateMID_LOG_HISTORICO_ALTERACAO(global::System.Int32 iD_LOG_HISTORICO_ALTERACAO, global::System.DateTime dATA_HORA)
        {
            MID_LOG_HISTORICO_ALTERACAO mID_LOG_HISTORICO_ALTERACAO = new MID_LOG_HISTORICO_ALTERACAO();
            mID_LOG_HISTORICO_ALTERACAO.ID_LOG_HISTORICO_ALTERACAO = iD_LOG_HISTORICO_ALTERACAO;
            mID_LOG_HISTORICO_ALTERACAO.DATA_HORA = dATA_HORA;
            return mID_LOG_HISTORICO_ALTERACAO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOG_HISTORICO_ALTERACAO
        {
            get
            {
                return _ID_LOG_HISTORICO_ALTERACAO;
            }
            set
            {
                if (_ID_LOG_HISTORICO_ALTERACAO != value)
                {
                    OnID_LOG_HISTORICO_ALTERACAOChanging(value);
                    ReportPropertyChanging("ID_LOG_HISTORICO_ALTERACAO");
                    _ID_LOG_HISTORICO_ALTERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_LOG_HISTORICO_ALTERACAO");
                    ReportPropertyChanged("ID_LOG_HISTORICO_ALTERACAO");
                    OnID_LOG_HISTORICO_ALTERACAOChanged();
                }
            }
        }
        private global::System.Int32 _ID_LOG_HISTORICO_ALTERACAO;
        partial void OnID_LOG_HISTORICO_ALTERACAOChanging(global::System.Int32 value);
        partial void OnID_LOG_HISTORICO_ALTERACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA
        {
            get
            {
                return _DATA_HORA;
            }
            set
            {
                OnDATA_HORAChanging(value);
                ReportPropertyChanging("DATA_HORA");
                _DATA_HORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA");
                ReportPropertyChanged("DATA_HORA");
                OnDATA_HORAChanged();
            }
        }
        private global::System.DateTime _DATA_HORA;
        partial void OnDATA_HORAChanging(global::System.DateTime value);
        partial void OnDATA_HORAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                OnUSUARIOChanging(value);
                ReportPropertyChanging("USUARIO");
                _USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "USUARIO");
                ReportPropertyChanged("USUARIO");
                OnUSUARIOChanged();
            }
        }
        private global::System.String _USUARIO;
        partial void OnUSUARIOChanging(global::System.String value);
        partial void OnUSUARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OPERACAO
        {
            get
            {
                return _OPERACAO;
            }
            set
            {
                OnOPERACAOChanging(value);
                ReportPropertyChanging("OPERACAO");
                _OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OPERACAO");
                ReportPropertyChanged("OPERACAO");
                OnOPERACAOChanged();
            }
        }
        private global::System.String _OPERACAO;
        partial void OnOPERACAOChanging(global::System.String value);
        partial void OnOPERACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LOG
        {
            get
            {
                return _LOG;
            }
            set
            {
                OnLOGChanging(value);
                ReportPropertyChanging("LOG");
                _LOG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LOG");
                ReportPropertyChanged("LOG");
                OnLOGChanged();
            }
        }
        private global::System.String _LOG;
        partial void OnLOGChanging(global::System.String value);
        partial void OnLOGChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DETALHE
        {
            get
            {
                return _DETALHE;
            }
            set
            {
                OnDETALHEChanging(value);
                ReportPropertyChanging("DETALHE");
                _DETALHE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DETALHE");
                ReportPropertyChanged("DETALHE");
                OnDETALHEChanged();
            }
        }
        private global::System.String _DETALHE;
        partial void OnDETALHEChanging(global::System.String value);
        partial void OnDETALHEChanged();

        #endregion
    }

    #endregion
}
