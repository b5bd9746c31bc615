namespace Beltaro.MID6601.EDM
{
    #region Contexos

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class MID_STATUS_SEFAZ_SOLUCAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metadados de Factory
    
        /// <summary>
        /// Create a new MID_STATUS_SEFAZ_SOLUCAO object.
        /// </summary>
        /// <param name="iD_STATUS_SEFAZ_SOLUCAO">Initial value of the ID_STATUS_SEFAZ_SOLUCAO property.</param>
        /// <param name="iD_STATUS_SEFAZ">Initial value of the ID_STATUS_SEFAZ property.</param>
        /// <param name="iD_SOLUCAO">Initial value of the ID_SOLUCAO property.</param>
        public static MID_STATUS_SEFAZ_SOLUCAO CreateMID_STATUS_SEFAZ_SOLUCAO(global::System.Int32 iD_STATUS_SEFAZ_SOLUCAO, global::System.Int32 iD_STATUS_SEFAZ, global::System.Byte iD_SOLUCAO)
        {
            MID_STATUS_SEFAZ_SOLUCAO mID_STATUS_SEFAZ_SOLUCAO = new MID_STATUS_SEFAZ_SOLUCAO();
            mID_STATUS_SEFAZ_SOLUCAO.ID_STATUS_SEFAZ_SOLUCAO = iD_STATUS_SEFAZ_SOLUCAO;
            mID_STATUS_SEFAZ_SOLUCAO.ID_STATUS_SEFAZ = iD_STATUS_SEFAZ;
            mID_STATUS_SEFAZ_SOLUCAO.ID_SOLUCAO = iD_SOLUCAO;
            return mID_STATUS_SEFAZ_SOLUCAO;
        }

        #endregion

        #region Propriedades Simples

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_STATUS_SEFAZ_SOLUCAO
        {
            get
            {
                return _ID_STATUS_SEFAZ_SOLUCAO;
            }
            set
            {
                if (_ID_STATUS_SEFAZ_SOLUCAO != value)
                {
                    OnID_STATUS_SEFAZ_SOLUCAOChanging(value);
                    ReportPropertyChanging("ID_STATUS_SEFAZ_SOLUCAO");
                    _ID_STATUS_SEFAZ_SOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_STATUS_SEFAZ_SOLUCAO");
                    ReportPropertyChanged("ID_STATUS_SEFAZ_SOLUCAO");
                    OnID_STATUS_SEFAZ_SOLUCAOChanged();
                }
            }
        }
        private global::System.Int32 _ID_STATUS_SEFAZ_SOLUCAO;
        partial void OnID_STATUS_SEFAZ_SOLUCAOChanging(global::System.Int32 value);
        partial void OnID_STATUS_SEFAZ_SOLUCAOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_STATUS_SEFAZ
        {
            get
            {
                return _ID_STATUS_SEFAZ;
            }
            set
            {
                OnID_STATUS_SEFAZChanging(value);
                ReportPropertyChanging("ID_STATUS_SEFAZ");
                _ID_STATUS_SEFAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_STATUS_SEFAZ");
                ReportPropertyChanged("ID_STATUS_SEFAZ");
                OnID_STATUS_SEFAZChanged();
            }
        }
        private global::System.Int32 _ID_STATUS_SEFAZ;
        partial void OnID_STATUS_SEFAZChanging(global::System.Int32 value);
        partial void OnID_STATUS_SEFAZChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID_SOLUCAO
        {
            get
            {
                return _ID_SOLUCAO;
            }
            set
            {
                OnID_SOLUCAOChanging(value);
                ReportPropertyChanging("ID_SOLUCAO");
                _ID_SOLUCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                ReportPropertyChanged("ID_SOLUCAO");
                OnID_SOLUCAOChanged();
            }
        }
        private global::System.Byte _ID_SOLUCAO;
        partial void OnID_SOLUCAOChanging(global::System.Byte value);
        partial void OnID_SOLUCAOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MENSAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
                OnMENSAGEMChanged();
            }
        }
        private global::System.String _MENSAGEM;
        partial void OnMENSAGEMChanging(global::System.String value);
        partial void OnMENSAGEMChanged();

        #endregion

    
        #region Propriedades de Navegao
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_STATUS_SEFAZ_SOLUCAO_2", "MID_SOLUCAO")]
        public MID_SOLUCAO MID_SOLUCAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_2", "MID_SOLUCAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_2", "MID_SOLUCAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_SOLUCAO> MID_SOLUCAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_2", "MID_SOLUCAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_2", "MID_SOLUCAO", value);
                }
            }
        }

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_STATUS_SEFAZ_SOLUCAO_1", "MID_STATUS_SEFAZ")]
        public MID_STATUS_SEFAZ MID_STATUS_SEFAZ
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_1", "MID_STATUS_SEFAZ").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_1", "MID_STATUS_SEFAZ").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_STATUS_SEFAZ> MID_STATUS_SEFAZReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_1", "MID_STATUS_SEFAZ");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_SOLUCAO_1", "MID_STATUS_SEFAZ", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class MID_URL_CONSULTA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metadados de Factory
    
        /// <summary>
        /// Create a new MID_URL_CONSULTA object.
        /// </summary>
        /// <param name="iD_URL_CONSULTA">Initial value of the ID_URL_CONSULTA property.</param>
        /// <param name="iD_UF">Initial value of the ID_UF property.</param>
        /// <param name="vERSAO">Initial value of the VERSAO property.</param>
        /// <param name="uRL_CONSULTA">Initial value of the URL_CONSULTA property.</param>
        /// <param name="uRL_CONSULTA_HOMOLOGACAO">Initial value of the URL_CONSULTA_HOMOLOGACAO property.</param>
        public static MID_URL_CONSULTA CreateMID_URL_CONSULTA(global::System.Int32 iD_URL_CONSULTA, global::System.Int16 iD_UF, global::System.String vERSAO, global::System.String uRL_CONSULTA, global::System.String uRL_CONSULTA_HOMOLOGACAO)
        {
            MID_URL_CONSULTA mID_URL_CONSULTA = new MID_URL_CONSULTA();
            mID_URL_CONSULTA.ID_URL_CONSULTA = iD_URL_CONSULTA;
            mID_URL_CONSULTA.ID_UF = iD_UF;
            mID_URL_CONSULTA.VERSAO = vERSAO;
            mID_URL_CONSULTA.URL_CONSULTA = uRL_CONSULTA;
            mID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO = uRL_CONSULTA_HOMOLOGACAO;
            return mID_URL_CONSULTA;
        }

        #endregion

        #region Propriedades Simples

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_URL_CONSULTA
        {
            get
            {
                return _ID_URL_CONSULTA;
            }
            set
            {
                if (_ID_URL_CONSULTA != value)
                {
                    OnID_URL_CONSULTAChanging(value);
                    ReportPropertyChanging("ID_URL_CONSULTA");
                    _ID_URL_CONSULTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_URL_CONSULTA");
                    ReportPropertyChanged("ID_URL_CONSULTA");
                    OnID_URL_CONSULTAChanged();
                }
            }
        }
        private global::System.Int32 _ID_URL_CONSULTA;
        partial void OnID_URL_CONSULTAChanging(global::System.Int32 value);
        partial void OnID_URL_CONSULTAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_UF
        {
            get
            {
                return _ID_UF;
            }
            set
            {
                OnID_UFChanging(value);
                ReportPropertyChanging("ID_UF");
                _ID_UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_UF");
                ReportPropertyChanged("ID_UF");
                OnID_UFChanged();
            }
        }
        private global::System.Int16 _ID_UF;
        partial void OnID_UFChanging(global::System.Int16 value);
        partial void OnID_UFChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "VERSAO");
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.String _VERSAO;
        partial void OnVERSAOChanging(global::System.String value);
        partial void OnVERSAOChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_CONSULTA
        {
            get
            {
                return _URL_CONSULTA;
            }
            set
            {
                OnURL_CONSULTAChanging(value);
                ReportPropertyChanging("URL_CONSULTA");
                _URL_CONSULTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "URL_CONSULTA");
                ReportPropertyChanged("URL_CONSULTA");
                OnURL_CONSULTAChanged();
            }
        }
        private global::System.String _URL_CONSULTA;
        partial void OnURL_CONSULTAChanging(global::System.String value);
        partial void OnURL_CONSULTAChanged();

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_CONSULTA_HOMOLOGACAO
        {
            get
            {
                return _URL_CONSULTA_HOMOLOGACAO;
            }
            set
            {
                OnURL_CONSULTA_HOMOLOGACAOChanging(value);
                ReportPropertyChanging("URL_CONSULTA_HOMOLOGACAO");
                _URL_CONSULTA_HOMOLOGACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "URL_CONSULTA_HOMOLOGACAO");
                ReportPropertyChanged("URL_CONSULTA_HOMOLOGACAO");
                OnURL_CONSULTA_HOMOLOGACAOChanged();
            }
        }
        private global::System.String _URL_CONSULTA_HOMOLOGACAO;
        partial void OnURL_CONSULTA_HOMOLOGACAOChanging(global::System.String value);
        partial void OnURL_CONSULTA_HOMOLOGACAOChanged();

        #endregion

    
        #region Propriedades de Navegao
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_URL_CONSULTA_1", "GEO_UNIDADE_FEDERACAO")]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_CONSULTA_1", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_CONSULTA_1", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_CONSULTA_1", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_CONSULTA_1", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERV_URL_CONSULTA_1", "MID_SERVICO_DETALHE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_SERVICO_DETALHE> MID_SERVICO_DETALHE
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERV_URL_CONSULTA_1", "MID_SERVICO_DETALHE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_SERV_URL_CONSULTA_1", "MID_SERVICO_DETALHE", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_STATUS_SEFAZ_SOLUCAO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_STATUS_SEFAZ_SOLUCAO : global::System.Data.Objects.DataClasses.EntityObject
    {
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_URL_CONSULTA")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MID_URL_CONSULTA : global::System.Data.Objects.DataClasses.EntityObject
    {
    }

    #endregion

}
