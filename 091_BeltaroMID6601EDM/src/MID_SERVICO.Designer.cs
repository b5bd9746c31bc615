namespace Beltaro.MID6601.EDM
{
    #region Entidades
    
    /// <summary>
    /// Nenhuma documentação de metadados disponível.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_SERVICO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_SERVICO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Construtor de Fábrica
        
        /// <summary>
        /// Criar um novo objeto MID_SERVICO.
        /// </summary>
        /// <param name="uF">Valor inicial da propriedade UF</param>
        /// <param name="dESCR_SERVICO">Valor inicial da propriedade DESCR_SERVICO</param>
        /// <param name="uRL">Valor inicial da propriedade URL</param>
        /// <param name="uRL_HOMOLOGACAO">Valor inicial da propriedade URL_HOMOLOGACAO</param>
        /// <param name="eNVIO_QTDE">Valor inicial da propriedade ENVIO_QTDE</param>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO</param>
        /// <param name="lX_GRUPO_SERVICO">Valor inicial da propriedade LX_GRUPO_SERVICO</param>
        /// <param name="eNVIO_INTERVALO">Valor inicial da propriedade ENVIO_INTERVALO</param>
        /// <param name="iNDICA_ENVIO_COMPACTADO">Valor inicial da propriedade INDICA_ENVIO_COMPACTADO</param>
        /// <param name="iNDICA_ASSINCRONO">Valor inicial da propriedade INDICA_ASSINCRONO</param>
        /// <param name="iD_PRODUTO_FK">Valor inicial da propriedade ID_PRODUTO_FK</param>
        /// <param name="iD_UF_FK">Valor inicial da propriedade ID_UF_FK</param>
        /// <param name="iD_SERVICO">Valor inicial da propriedade ID_SERVICO</param>
        /// <param name="sIMULACAO">Valor inicial da propriedade SIMULACAO</param>
        public static MID_SERVICO CreateMID_SERVICO(global::System.String uF, global::System.String dESCR_SERVICO, global::System.String uRL, global::System.String uRL_HOMOLOGACAO, global::System.Int32 eNVIO_QTDE, global::System.Boolean iNATIVO, global::System.Byte lX_GRUPO_SERVICO, global::System.Int32 eNVIO_INTERVALO, global::System.Boolean iNDICA_ENVIO_COMPACTADO, global::System.Boolean iNDICA_ASSINCRONO, global::System.Int32 iD_PRODUTO_FK, global::System.Int16 iD_UF_FK, global::System.Int32 iD_SERVICO, global::System.Boolean sIMULACAO)
        {
            MID_SERVICO mID_SERVICO = new MID_SERVICO();
            mID_SERVICO.UF = uF;
            mID_SERVICO.DESCR_SERVICO = dESCR_SERVICO;
            mID_SERVICO.URL = uRL;
            mID_SERVICO.URL_HOMOLOGACAO = uRL_HOMOLOGACAO;
            mID_SERVICO.ENVIO_QTDE = eNVIO_QTDE;
            mID_SERVICO.INATIVO = iNATIVO;
            mID_SERVICO.LX_GRUPO_SERVICO = lX_GRUPO_SERVICO;
            mID_SERVICO.ENVIO_INTERVALO = eNVIO_INTERVALO;
            mID_SERVICO.INDICA_ENVIO_COMPACTADO = iNDICA_ENVIO_COMPACTADO;
            mID_SERVICO.INDICA_ASSINCRONO = iNDICA_ASSINCRONO;
            mID_SERVICO.ID_PRODUTO_FK = iD_PRODUTO_FK;
            mID_SERVICO.ID_UF_FK = iD_UF_FK;
            mID_SERVICO.ID_SERVICO = iD_SERVICO;
            mID_SERVICO.SIMULACAO = sIMULACAO;
            return mID_SERVICO;
        }

        #endregion

        #region Propriedades Primitivas

        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "UF");
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCR_SERVICO
        {
            get
            {
                return _DESCR_SERVICO;
            }
            set
            {
                OnDESCR_SERVICOChanging(value);
                ReportPropertyChanging("DESCR_SERVICO");
                _DESCR_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESCR_SERVICO");
                ReportPropertyChanged("DESCR_SERVICO");
                OnDESCR_SERVICOChanged();
            }
        }
        private global::System.String _DESCR_SERVICO;
        partial void OnDESCR_SERVICOChanging(global::System.String value);
        partial void OnDESCR_SERVICOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL
        {
            get
            {
                return _URL;
            }
            set
            {
                OnURLChanging(value);
                ReportPropertyChanging("URL");
                _URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "URL");
                ReportPropertyChanged("URL");
                OnURLChanged();
            }
        }
        private global::System.String _URL;
        partial void OnURLChanging(global::System.String value);
        partial void OnURLChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_HOMOLOGACAO
        {
            get
            {
                return _URL_HOMOLOGACAO;
            }
            set
            {
                OnURL_HOMOLOGACAOChanging(value);
                ReportPropertyChanging("URL_HOMOLOGACAO");
                _URL_HOMOLOGACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "URL_HOMOLOGACAO");
                ReportPropertyChanged("URL_HOMOLOGACAO");
                OnURL_HOMOLOGACAOChanged();
            }
        }
        private global::System.String _URL_HOMOLOGACAO;
        partial void OnURL_HOMOLOGACAOChanging(global::System.String value);
        partial void OnURL_HOMOLOGACAOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ENVIO_QTDE
        {
            get
            {
                return _ENVIO_QTDE;
            }
            set
            {
                OnENVIO_QTDEChanging(value);
                ReportPropertyChanging("ENVIO_QTDE");
                _ENVIO_QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ENVIO_QTDE");
                ReportPropertyChanged("ENVIO_QTDE");
                OnENVIO_QTDEChanged();
            }
        }
        private global::System.Int32 _ENVIO_QTDE;
        partial void OnENVIO_QTDEChanging(global::System.Int32 value);
        partial void OnENVIO_QTDEChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_GRUPO_SERVICO
        {
            get
            {
                return _LX_GRUPO_SERVICO;
            }
            set
            {
                OnLX_GRUPO_SERVICOChanging(value);
                ReportPropertyChanging("LX_GRUPO_SERVICO");
                _LX_GRUPO_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_GRUPO_SERVICO");
                ReportPropertyChanged("LX_GRUPO_SERVICO");
                OnLX_GRUPO_SERVICOChanged();
            }
        }
        private global::System.Byte _LX_GRUPO_SERVICO;
        partial void OnLX_GRUPO_SERVICOChanging(global::System.Byte value);
        partial void OnLX_GRUPO_SERVICOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ENVIO_INTERVALO
        {
            get
            {
                return _ENVIO_INTERVALO;
            }
            set
            {
                OnENVIO_INTERVALOChanging(value);
                ReportPropertyChanging("ENVIO_INTERVALO");
                _ENVIO_INTERVALO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ENVIO_INTERVALO");
                ReportPropertyChanged("ENVIO_INTERVALO");
                OnENVIO_INTERVALOChanged();
            }
        }
        private global::System.Int32 _ENVIO_INTERVALO;
        partial void OnENVIO_INTERVALOChanging(global::System.Int32 value);
        partial void OnENVIO_INTERVALOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_ENVIO_COMPACTADO
        {
            get
            {
                return _INDICA_ENVIO_COMPACTADO;
            }
            set
            {
                OnINDICA_ENVIO_COMPACTADOChanging(value);
                ReportPropertyChanging("INDICA_ENVIO_COMPACTADO");
                _INDICA_ENVIO_COMPACTADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_ENVIO_COMPACTADO");
                ReportPropertyChanged("INDICA_ENVIO_COMPACTADO");
                OnINDICA_ENVIO_COMPACTADOChanged();
            }
        }
        private global::System.Boolean _INDICA_ENVIO_COMPACTADO;
        partial void OnINDICA_ENVIO_COMPACTADOChanging(global::System.Boolean value);
        partial void OnINDICA_ENVIO_COMPACTADOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_ASSINCRONO
        {
            get
            {
                return _INDICA_ASSINCRONO;
            }
            set
            {
                OnINDICA_ASSINCRONOChanging(value);
                ReportPropertyChanging("INDICA_ASSINCRONO");
                _INDICA_ASSINCRONO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_ASSINCRONO");
                ReportPropertyChanged("INDICA_ASSINCRONO");
                OnINDICA_ASSINCRONOChanged();
            }
        }
        private global::System.Boolean _INDICA_ASSINCRONO;
        partial void OnINDICA_ASSINCRONOChanging(global::System.Boolean value);
        partial void OnINDICA_ASSINCRONOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_DANFE
        {
            get
            {
                return _URL_DANFE;
            }
            set
            {
                OnURL_DANFEChanging(value);
                ReportPropertyChanging("URL_DANFE");
                _URL_DANFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "URL_DANFE");
                ReportPropertyChanged("URL_DANFE");
                OnURL_DANFEChanged();
            }
        }
        private global::System.String _URL_DANFE;
        partial void OnURL_DANFEChanging(global::System.String value);
        partial void OnURL_DANFEChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_DANFE_HOMOLOGACAO
        {
            get
            {
                return _URL_DANFE_HOMOLOGACAO;
            }
            set
            {
                OnURL_DANFE_HOMOLOGACAOChanging(value);
                ReportPropertyChanging("URL_DANFE_HOMOLOGACAO");
                _URL_DANFE_HOMOLOGACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "URL_DANFE_HOMOLOGACAO");
                ReportPropertyChanged("URL_DANFE_HOMOLOGACAO");
                OnURL_DANFE_HOMOLOGACAOChanged();
            }
        }
        private global::System.String _URL_DANFE_HOMOLOGACAO;
        partial void OnURL_DANFE_HOMOLOGACAOChanging(global::System.String value);
        partial void OnURL_DANFE_HOMOLOGACAOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO_FK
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
        private global::System.Int32 _ID_PRODUTO_FK;
        partial void OnID_PRODUTO_FKChanging(global::System.Int32 value);
        partial void OnID_PRODUTO_FKChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_UF_FK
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
        private global::System.Int16 _ID_UF_FK;
        partial void OnID_UF_FKChanging(global::System.Int16 value);
        partial void OnID_UF_FKChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_MUNICIPIO_FK
        {
            get
            {
                return _ID_MUNICIPIO_FK;
            }
            set
            {
                OnID_MUNICIPIO_FKChanging(value);
                ReportPropertyChanging("ID_MUNICIPIO_FK");
                _ID_MUNICIPIO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MUNICIPIO_FK");
                ReportPropertyChanged("ID_MUNICIPIO_FK");
                OnID_MUNICIPIO_FKChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_MUNICIPIO_FK;
        partial void OnID_MUNICIPIO_FKChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_MUNICIPIO_FKChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SERVICO
        {
            get
            {
                return _ID_SERVICO;
            }
            set
            {
                if (_ID_SERVICO != value)
                {
                    OnID_SERVICOChanging(value);
                    ReportPropertyChanging("ID_SERVICO");
                    _ID_SERVICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVICO");
                    ReportPropertyChanged("ID_SERVICO");
                    OnID_SERVICOChanged();
                }
            }
        }
        private global::System.Int32 _ID_SERVICO;
        partial void OnID_SERVICOChanging(global::System.Int32 value);
        partial void OnID_SERVICOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_VERSAO);
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.Byte[] _VERSAO;
        partial void OnVERSAOChanging(global::System.Byte[] value);
        partial void OnVERSAOChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_DANFE_CONSULTA
        {
            get
            {
                return _URL_DANFE_CONSULTA;
            }
            set
            {
                OnURL_DANFE_CONSULTAChanging(value);
                ReportPropertyChanging("URL_DANFE_CONSULTA");
                _URL_DANFE_CONSULTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "URL_DANFE_CONSULTA");
                ReportPropertyChanged("URL_DANFE_CONSULTA");
                OnURL_DANFE_CONSULTAChanged();
            }
        }
        private global::System.String _URL_DANFE_CONSULTA;
        partial void OnURL_DANFE_CONSULTAChanging(global::System.String value);
        partial void OnURL_DANFE_CONSULTAChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_DANFE_HOMOLOGACAO_CONSULTA
        {
            get
            {
                return _URL_DANFE_HOMOLOGACAO_CONSULTA;
            }
            set
            {
                OnURL_DANFE_HOMOLOGACAO_CONSULTAChanging(value);
                ReportPropertyChanging("URL_DANFE_HOMOLOGACAO_CONSULTA");
                _URL_DANFE_HOMOLOGACAO_CONSULTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "URL_DANFE_HOMOLOGACAO_CONSULTA");
                ReportPropertyChanged("URL_DANFE_HOMOLOGACAO_CONSULTA");
                OnURL_DANFE_HOMOLOGACAO_CONSULTAChanged();
            }
        }
        private global::System.String _URL_DANFE_HOMOLOGACAO_CONSULTA;
        partial void OnURL_DANFE_HOMOLOGACAO_CONSULTAChanging(global::System.String value);
        partial void OnURL_DANFE_HOMOLOGACAO_CONSULTAChanged();
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SIMULACAO
        {
            get
            {
                return _SIMULACAO;
            }
            set
            {
                OnSIMULACAOChanging(value);
                ReportPropertyChanging("SIMULACAO");
                _SIMULACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SIMULACAO");
                ReportPropertyChanged("SIMULACAO");
                OnSIMULACAOChanged();
            }
        }
        private global::System.Boolean _SIMULACAO;
        partial void OnSIMULACAOChanging(global::System.Boolean value);
        partial void OnSIMULACAOChanged();

        /// <summary>
        /// The service's QR-code URL (MID_URL_QRCODE), read and set by MidServicoRules and MidServicoDS.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_URL_QRCODE
        {
            get
            {
                return _ID_URL_QRCODE;
            }
            set
            {
                OnID_URL_QRCODEChanging(value);
                ReportPropertyChanging("ID_URL_QRCODE");
                _ID_URL_QRCODE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_URL_QRCODE");
                ReportPropertyChanged("ID_URL_QRCODE");
                OnID_URL_QRCODEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_URL_QRCODE;
        partial void OnID_URL_QRCODEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_URL_QRCODEChanged();

        #endregion

        #region Propriedades de Navegação
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO_DETALHE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_SERVICO_DETALHE> MSERVICO_DETALHE_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO_DETALHE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERVICO_DETALHE_1", "MID_SERVICO_DETALHE", value);
                }
            }
        }
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_1", "GEO_UNIDADE_FEDERACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_SERVICO_1", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_SERVICO_1", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_SERVICO_1", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_SERVICO_1", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_2", "MID_PRODUTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_SERVICO_2", "MID_PRODUTO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_SERVICO_2", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_SERVICO_2", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_SERVICO_2", "MID_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_3", "GEO_MUNICIPIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public GEO_MUNICIPIO GEO_MUNICIPIO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_SERVICO_3", "GEO_MUNICIPIO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_SERVICO_3", "GEO_MUNICIPIO").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GEO_MUNICIPIO> GEO_MUNICIPIOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_SERVICO_3", "GEO_MUNICIPIO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_MID_SERVICO_3", "GEO_MUNICIPIO", value);
                }
            }
        }
    
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_INTEGRACAO_SERVICO", "MID_INTEGRACAO_SERVICO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_INTEGRACAO_SERVICO> MID_INTEGRACAO_SERVICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_INTEGRACAO_SERVICO>("BeltaroMID6601EDM.XFK_INTEGRACAO_SERVICO", "MID_INTEGRACAO_SERVICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_INTEGRACAO_SERVICO>("BeltaroMID6601EDM.XFK_INTEGRACAO_SERVICO", "MID_INTEGRACAO_SERVICO", value);
                }
            }
        }

        /// <summary>
        /// The service's QR-code URL, through ID_URL_QRCODE.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERV_URL_QRCODE_1", "MID_URL_QRCODE")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_URL_QRCODE MID_URL_QRCODE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL_QRCODE>("BeltaroMID6601EDM.XFK_MID_SERV_URL_QRCODE_1", "MID_URL_QRCODE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL_QRCODE>("BeltaroMID6601EDM.XFK_MID_SERV_URL_QRCODE_1", "MID_URL_QRCODE").Value = value;
            }
        }
        /// <summary>
        /// Nenhuma documentação de metadados disponível.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_URL_QRCODE> MID_URL_QRCODEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_URL_QRCODE>("BeltaroMID6601EDM.XFK_MID_SERV_URL_QRCODE_1", "MID_URL_QRCODE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_URL_QRCODE>("BeltaroMID6601EDM.XFK_MID_SERV_URL_QRCODE_1", "MID_URL_QRCODE", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
