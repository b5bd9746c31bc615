namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFS")]
    public partial class MID_NOTA_NFS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_NOTA_NFS object.
        /// </summary>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="nF_SERIE">Initial value of the NF_SERIE property.</param>
        /// <param name="iD_CADASTRO_EMISSOR_FK">Initial value of the ID_CADASTRO_EMISSOR_FK property.</param>
        /// <param name="dATA_HORA_RECEPCAO">Initial value of the DATA_HORA_RECEPCAO property.</param>
        /// <param name="nF_EMISSAO">Initial value of the NF_EMISSAO property.</param>
        /// <param name="lX_STATUS_HUBFISCAL">Initial value of the LX_STATUS_HUBFISCAL property.</param>
        /// <param name="nF_NUMERO_NFE">Initial value of the NF_NUMERO_NFE property.</param>
        /// <param name="lX_STATUS_NOTA">Initial value of the LX_STATUS_NOTA property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        public static MID_NOTA_NFS CreateMID_NOTA_NFS(global::System.Int32 iD_NOTA, global::System.String nF_SERIE, global::System.Int32 iD_CADASTRO_EMISSOR_FK, global::System.DateTime dATA_HORA_RECEPCAO, global::System.DateTime nF_EMISSAO, global::System.Byte lX_STATUS_HUBFISCAL, global::System.Int32 nF_NUMERO_NFE, global::System.Byte lX_STATUS_NOTA, global::System.Int64 nF_NUMERO)
        {
            MID_NOTA_NFS mID_NOTA_NFS = new MID_NOTA_NFS();
            mID_NOTA_NFS.ID_NOTA = iD_NOTA;
            mID_NOTA_NFS.NF_SERIE = nF_SERIE;
            mID_NOTA_NFS.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            mID_NOTA_NFS.DATA_HORA_RECEPCAO = dATA_HORA_RECEPCAO;
            mID_NOTA_NFS.NF_EMISSAO = nF_EMISSAO;
            mID_NOTA_NFS.LX_STATUS_HUBFISCAL = lX_STATUS_HUBFISCAL;
            mID_NOTA_NFS.NF_NUMERO_NFE = nF_NUMERO_NFE;
            mID_NOTA_NFS.LX_STATUS_NOTA = lX_STATUS_NOTA;
            mID_NOTA_NFS.NF_NUMERO = nF_NUMERO;
            return mID_NOTA_NFS;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_RETORNO
        {
            get
            {
                return _DATA_HORA_RETORNO;
            }
            set
            {
                OnDATA_HORA_RETORNOChanging(value);
                ReportPropertyChanging("DATA_HORA_RETORNO");
                _DATA_HORA_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_RETORNO");
                ReportPropertyChanged("DATA_HORA_RETORNO");
                OnDATA_HORA_RETORNOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_RETORNO;
        partial void OnDATA_HORA_RETORNOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_RETORNOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_CNPJ_TERCEIRO
        {
            get
            {
                return _NF_CNPJ_TERCEIRO;
            }
            set
            {
                OnNF_CNPJ_TERCEIROChanging(value);
                ReportPropertyChanging("NF_CNPJ_TERCEIRO");
                _NF_CNPJ_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NF_CNPJ_TERCEIRO");
                ReportPropertyChanged("NF_CNPJ_TERCEIRO");
                OnNF_CNPJ_TERCEIROChanged();
            }
        }
        private global::System.String _NF_CNPJ_TERCEIRO;
        partial void OnNF_CNPJ_TERCEIROChanging(global::System.String value);
        partial void OnNF_CNPJ_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_EMAIL_TERCEIRO
        {
            get
            {
                return _NF_EMAIL_TERCEIRO;
            }
            set
            {
                OnNF_EMAIL_TERCEIROChanging(value);
                ReportPropertyChanging("NF_EMAIL_TERCEIRO");
                _NF_EMAIL_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NF_EMAIL_TERCEIRO");
                ReportPropertyChanged("NF_EMAIL_TERCEIRO");
                OnNF_EMAIL_TERCEIROChanged();
            }
        }
        private global::System.String _NF_EMAIL_TERCEIRO;
        partial void OnNF_EMAIL_TERCEIROChanging(global::System.String value);
        partial void OnNF_EMAIL_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _NF_SERIE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NF_SERIE");
                ReportPropertyChanged("NF_SERIE");
                OnNF_SERIEChanged();
            }
        }
        private global::System.String _NF_SERIE;
        partial void OnNF_SERIEChanging(global::System.String value);
        partial void OnNF_SERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR_FK
        {
            get
            {
                return _ID_CADASTRO_EMISSOR_FK;
            }
            set
            {
                OnID_CADASTRO_EMISSOR_FKChanging(value);
                ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
                _ID_CADASTRO_EMISSOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
                OnID_CADASTRO_EMISSOR_FKChanged();
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR_FK;
        partial void OnID_CADASTRO_EMISSOR_FKChanging(global::System.Int32 value);
        partial void OnID_CADASTRO_EMISSOR_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DATA_HORA_RECEPCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_RECEPCAO");
                ReportPropertyChanged("DATA_HORA_RECEPCAO");
                OnDATA_HORA_RECEPCAOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_RECEPCAO;
        partial void OnDATA_HORA_RECEPCAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_RECEPCAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _NF_EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NF_EMISSAO");
                ReportPropertyChanged("NF_EMISSAO");
                OnNF_EMISSAOChanged();
            }
        }
        private global::System.DateTime _NF_EMISSAO;
        partial void OnNF_EMISSAOChanging(global::System.DateTime value);
        partial void OnNF_EMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_STATUS_HUBFISCAL
        {
            get
            {
                return _LX_STATUS_HUBFISCAL;
            }
            set
            {
                OnLX_STATUS_HUBFISCALChanging(value);
                ReportPropertyChanging("LX_STATUS_HUBFISCAL");
                _LX_STATUS_HUBFISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_HUBFISCAL");
                ReportPropertyChanged("LX_STATUS_HUBFISCAL");
                OnLX_STATUS_HUBFISCALChanged();
            }
        }
        private global::System.Byte _LX_STATUS_HUBFISCAL;
        partial void OnLX_STATUS_HUBFISCALChanging(global::System.Byte value);
        partial void OnLX_STATUS_HUBFISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                OnPROTOCOLOChanging(value);
                ReportPropertyChanging("PROTOCOLO");
                _PROTOCOLO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PROTOCOLO");
                ReportPropertyChanged("PROTOCOLO");
                OnPROTOCOLOChanged();
            }
        }
        private global::System.String _PROTOCOLO;
        partial void OnPROTOCOLOChanging(global::System.String value);
        partial void OnPROTOCOLOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 NF_NUMERO_NFE
        {
            get
            {
                return _NF_NUMERO_NFE;
            }
            set
            {
                OnNF_NUMERO_NFEChanging(value);
                ReportPropertyChanging("NF_NUMERO_NFE");
                _NF_NUMERO_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NF_NUMERO_NFE");
                ReportPropertyChanged("NF_NUMERO_NFE");
                OnNF_NUMERO_NFEChanged();
            }
        }
        private global::System.Int32 _NF_NUMERO_NFE;
        partial void OnNF_NUMERO_NFEChanging(global::System.Int32 value);
        partial void OnNF_NUMERO_NFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _LX_STATUS_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
                ReportPropertyChanged("LX_STATUS_NOTA");
                OnLX_STATUS_NOTAChanged();
            }
        }
        private global::System.Byte _LX_STATUS_NOTA;
        partial void OnLX_STATUS_NOTAChanging(global::System.Byte value);
        partial void OnLX_STATUS_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_RECEBIDO
        {
            get
            {
                return _XML_RECEBIDO;
            }
            set
            {
                OnXML_RECEBIDOChanging(value);
                ReportPropertyChanging("XML_RECEBIDO");
                _XML_RECEBIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_RECEBIDO");
                ReportPropertyChanged("XML_RECEBIDO");
                OnXML_RECEBIDOChanged();
            }
        }
        private global::System.String _XML_RECEBIDO;
        partial void OnXML_RECEBIDOChanging(global::System.String value);
        partial void OnXML_RECEBIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _NF_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NF_NUMERO");
                ReportPropertyChanged("NF_NUMERO");
                OnNF_NUMEROChanged();
            }
        }
        private global::System.Int64 _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.Int64 value);
        partial void OnNF_NUMEROChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS_LOG")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_NFS_LOG> MNOTA_NFS_LOG_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFS_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFS_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_LOG_1", "MID_NOTA_NFS_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS_EVENTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_NFS_EVENTO> MNOTA_NFS_EVENTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFS_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS_EVENTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFS_EVENTO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS_EVENTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_1", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_1", "MID_CADASTRO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_1", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_1", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_1", "MID_CADASTRO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_2", "MID_NOTA")]
        public MID_NOTA MNOTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_2", "MID_NOTA", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_NFS_EVENTO")]
    public partial class MID_NOTA_NFS_EVENTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_NOTA_NFS_EVENTO object.
        /// </summary>
        /// <param name="iD_SERVICO_DETALHE">Initial value of the ID_SERVICO_DETALHE property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="pROTOCOLO_EVENTO">Initial value of the PROTOCOLO_EVENTO property.</param>
        /// <param name="xML_EVENTO_DISTRIBUICAO">Initial value of the XML_EVENTO_DISTRIBUICAO property.</param>
        public static MID_NOTA_NFS_EVENTO CreateMID_NOTA_NFS_EVENTO(global::System.Int32 iD_SERVICO_DETALHE, global::System.Int32 iD_NOTA, global::System.String pROTOCOLO_EVENTO, global::System.String xML_EVENTO_DISTRIBUICAO)
        {
            MID_NOTA_NFS_EVENTO mID_NOTA_NFS_EVENTO = new MID_NOTA_NFS_EVENTO();
            mID_NOTA_NFS_EVENTO.ID_SERVICO_DETALHE = iD_SERVICO_DETALHE;
            mID_NOTA_NFS_EVENTO.ID_NOTA = iD_NOTA;
            mID_NOTA_NFS_EVENTO.PROTOCOLO_EVENTO = pROTOCOLO_EVENTO;
            mID_NOTA_NFS_EVENTO.XML_EVENTO_DISTRIBUICAO = xML_EVENTO_DISTRIBUICAO;
            return mID_NOTA_NFS_EVENTO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnID_SERVICO_DETALHEChanging(value);
                    ReportPropertyChanging("ID_SERVICO_DETALHE");
                    _ID_SERVICO_DETALHE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE");
                    ReportPropertyChanged("ID_SERVICO_DETALHE");
                    OnID_SERVICO_DETALHEChanged();
                }
            }
        }
        private global::System.Int32 _ID_SERVICO_DETALHE;
        partial void OnID_SERVICO_DETALHEChanging(global::System.Int32 value);
        partial void OnID_SERVICO_DETALHEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnID_NOTAChanging(value);
                    ReportPropertyChanging("ID_NOTA");
                    _ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        private global::System.Int32 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int32 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PROTOCOLO_EVENTO
        {
            get
            {
                return _PROTOCOLO_EVENTO;
            }
            set
            {
                OnPROTOCOLO_EVENTOChanging(value);
                ReportPropertyChanging("PROTOCOLO_EVENTO");
                _PROTOCOLO_EVENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PROTOCOLO_EVENTO");
                ReportPropertyChanged("PROTOCOLO_EVENTO");
                OnPROTOCOLO_EVENTOChanged();
            }
        }
        private global::System.String _PROTOCOLO_EVENTO;
        partial void OnPROTOCOLO_EVENTOChanging(global::System.String value);
        partial void OnPROTOCOLO_EVENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_EVENTO_DISTRIBUICAO
        {
            get
            {
                return _XML_EVENTO_DISTRIBUICAO;
            }
            set
            {
                OnXML_EVENTO_DISTRIBUICAOChanging(value);
                ReportPropertyChanging("XML_EVENTO_DISTRIBUICAO");
                _XML_EVENTO_DISTRIBUICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "XML_EVENTO_DISTRIBUICAO");
                ReportPropertyChanged("XML_EVENTO_DISTRIBUICAO");
                OnXML_EVENTO_DISTRIBUICAOChanged();
            }
        }
        private global::System.String _XML_EVENTO_DISTRIBUICAO;
        partial void OnXML_EVENTO_DISTRIBUICAOChanging(global::System.String value);
        partial void OnXML_EVENTO_DISTRIBUICAOChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_EVENTO_2", "MID_SERVICO_DETALHE")]
        public MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_2", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_2", "MID_SERVICO_DETALHE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_2", "MID_SERVICO_DETALHE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_2", "MID_SERVICO_DETALHE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS")]
        public MID_NOTA_NFS MNOTA_NFS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_NOTA_NFS> MNOTA_NFSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_NFS>("BeltaroMID6601EDM.XFK_MID_NOTA_NFS_EVENTO_1", "MID_NOTA_NFS", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
