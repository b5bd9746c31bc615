using System;

namespace Beltaro.MID6601.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_TRACKING_CONTINGENCIA")]
    [global::System.Serializable()]
    public partial class MID_TRACKING_CONTINGENCIA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_TRACKING_CONTINGENCIA object.
        /// </summary>
        /// <param name="cNPJ">Initial value of the CNPJ property.</param>
        /// <param name="vERSAO">Initial value of the VERSAO property.</param>
        public static MID_TRACKING_CONTINGENCIA CreateMID_TRACKING_CONTINGENCIA(global::System.String cNPJ, global::System.Byte[] vERSAO)
        {
            MID_TRACKING_CONTINGENCIA mID_TRACKING_CONTINGENCIA = new MID_TRACKING_CONTINGENCIA();
            mID_TRACKING_CONTINGENCIA.CNPJ = cNPJ;
            mID_TRACKING_CONTINGENCIA.VERSAO = vERSAO;
            return mID_TRACKING_CONTINGENCIA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                if (_CNPJ != value)
                {
                    OnCNPJChanging(value);
                    ReportPropertyChanging("CNPJ");
                    _CNPJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CNPJ");
                    ReportPropertyChanged("CNPJ");
                    OnCNPJChanged();
                }
            }
        }
        private global::System.String _CNPJ;
        partial void OnCNPJChanging(global::System.String value);
        partial void OnCNPJChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_SITUACAO_SERVICO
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
        private Nullable<global::System.Byte> _LX_SITUACAO_SERVICO;
        partial void OnLX_SITUACAO_SERVICOChanging(Nullable<global::System.Byte> value);
        partial void OnLX_SITUACAO_SERVICOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_TRACKING_NOTA_DOME")]
    [global::System.Serializable()]
    public partial class MID_TRACKING_NOTA_DOME : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_TRACKING_NOTA_DOME object.
        /// </summary>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="iD_PRODUTO">Initial value of the ID_PRODUTO property.</param>
        /// <param name="dATA_ALTERACAO">Initial value of the DATA_ALTERACAO property.</param>
        /// <param name="vERSAO">Initial value of the VERSAO property.</param>
        public static MID_TRACKING_NOTA_DOME CreateMID_TRACKING_NOTA_DOME(global::System.Int64 iD_NOTA, global::System.Int32 iD_PRODUTO, global::System.DateTime dATA_ALTERACAO, global::System.Byte[] vERSAO)
        {
            MID_TRACKING_NOTA_DOME mID_TRACKING_NOTA_DOME = new MID_TRACKING_NOTA_DOME();
            mID_TRACKING_NOTA_DOME.ID_NOTA = iD_NOTA;
            mID_TRACKING_NOTA_DOME.ID_PRODUTO = iD_PRODUTO;
            mID_TRACKING_NOTA_DOME.DATA_ALTERACAO = dATA_ALTERACAO;
            mID_TRACKING_NOTA_DOME.VERSAO = vERSAO;
            return mID_TRACKING_NOTA_DOME;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _ID_NOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_NOTA");
                    ReportPropertyChanged("ID_NOTA");
                    OnID_NOTAChanged();
                }
            }
        }
        private global::System.Int64 _ID_NOTA;
        partial void OnID_NOTAChanging(global::System.Int64 value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                if (_ID_PRODUTO != value)
                {
                    OnID_PRODUTOChanging(value);
                    ReportPropertyChanging("ID_PRODUTO");
                    _ID_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO");
                    ReportPropertyChanged("ID_PRODUTO");
                    OnID_PRODUTOChanged();
                }
            }
        }
        private global::System.Int32 _ID_PRODUTO;
        partial void OnID_PRODUTOChanging(global::System.Int32 value);
        partial void OnID_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                OnDATA_ALTERACAOChanging(value);
                ReportPropertyChanging("DATA_ALTERACAO");
                _DATA_ALTERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
                OnDATA_ALTERACAOChanged();
            }
        }
        private global::System.DateTime _DATA_ALTERACAO;
        partial void OnDATA_ALTERACAOChanging(global::System.DateTime value);
        partial void OnDATA_ALTERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_URL_QRCODE")]
    [global::System.Serializable()]
    public partial class MID_URL_QRCODE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_URL_QRCODE object.
        /// </summary>
        /// <param name="iD_URL_QRCODE">Initial value of the ID_URL_QRCODE property.</param>
        /// <param name="iD_UF">Initial value of the ID_UF property.</param>
        /// <param name="vERSAO">Initial value of the VERSAO property.</param>
        /// <param name="uRL">Initial value of the URL property.</param>
        /// <param name="uRL_HOMOLOGACAO">Initial value of the URL_HOMOLOGACAO property.</param>
        public static MID_URL_QRCODE CreateMID_URL_QRCODE(global::System.Int32 iD_URL_QRCODE, global::System.Int16 iD_UF, global::System.String vERSAO, global::System.String uRL, global::System.String uRL_HOMOLOGACAO)
        {
            MID_URL_QRCODE mID_URL_QRCODE = new MID_URL_QRCODE();
            mID_URL_QRCODE.ID_URL_QRCODE = iD_URL_QRCODE;
            mID_URL_QRCODE.ID_UF = iD_UF;
            mID_URL_QRCODE.VERSAO = vERSAO;
            mID_URL_QRCODE.URL = uRL;
            mID_URL_QRCODE.URL_HOMOLOGACAO = uRL_HOMOLOGACAO;
            return mID_URL_QRCODE;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_URL_QRCODE
        {
            get
            {
                return _ID_URL_QRCODE;
            }
            set
            {
                if (_ID_URL_QRCODE != value)
                {
                    OnID_URL_QRCODEChanging(value);
                    ReportPropertyChanging("ID_URL_QRCODE");
                    _ID_URL_QRCODE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_URL_QRCODE");
                    ReportPropertyChanged("ID_URL_QRCODE");
                    OnID_URL_QRCODEChanged();
                }
            }
        }
        private global::System.Int32 _ID_URL_QRCODE;
        partial void OnID_URL_QRCODEChanging(global::System.Int32 value);
        partial void OnID_URL_QRCODEChanged();
    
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _VERSAO_SCHEMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VERSAO_SCHEMA");
                ReportPropertyChanged("VERSAO_SCHEMA");
                OnVERSAO_SCHEMAChanged();
            }
        }
        private global::System.String _VERSAO_SCHEMA;
        partial void OnVERSAO_SCHEMAChanging(global::System.String value);
        partial void OnVERSAO_SCHEMAChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_URL_QRCODE_1", "GEO_UNIDADE_FEDERACAO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_QRCODE_1", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_QRCODE_1", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_QRCODE_1", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_URL_QRCODE_1", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERV_URL_QRCODE_1", "MID_SERVICO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_SERVICO> MID_SERVICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERV_URL_QRCODE_1", "MID_SERVICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERV_URL_QRCODE_1", "MID_SERVICO", value);
                }
            }
        }

        #endregion
    
    }

    #endregion

}
