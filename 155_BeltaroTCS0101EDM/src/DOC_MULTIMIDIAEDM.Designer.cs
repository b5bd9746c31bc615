namespace Beltaro.TCS0101.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="DOC_CLASSIFICADOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DOC_CLASSIFICADOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Construtor Simples
        /// <summary>
        /// Create a new DOC_CLASSIFICADOR object.
        /// </summary>
        /// <param name="dESC_DOC_CLASSIFICADOR">Initial value of the DESC_DOC_CLASSIFICADOR property.</param>
        /// <param name="lX_ACESSO_CONTROLE">Initial value of the LX_ACESSO_CONTROLE property.</param>
        /// <param name="iD_DOC_CLASSIFICADOR">Initial value of the ID_DOC_CLASSIFICADOR property.</param>
        public static DOC_CLASSIFICADOR CreateDOC_CLASSIFICADOR(global::System.String dESC_DOC_CLASSIFICADOR, global::System.Byte lX_ACESSO_CONTROLE, global::System.Int32 iD_DOC_CLASSIFICADOR)
        {
            DOC_CLASSIFICADOR dOC_CLASSIFICADOR = new DOC_CLASSIFICADOR();
            dOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR = dESC_DOC_CLASSIFICADOR;
            dOC_CLASSIFICADOR.LX_ACESSO_CONTROLE = lX_ACESSO_CONTROLE;
            dOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR = iD_DOC_CLASSIFICADOR;
            return dOC_CLASSIFICADOR;
        }
        #endregion
        
        #region Propriedades de uma Entidade
        
        private global::System.String _DESC_DOC_CLASSIFICADOR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_DOC_CLASSIFICADOR
        {
            get
            {
                return _DESC_DOC_CLASSIFICADOR;
            }
            set
            {
                this.ReportPropertyChanging("DESC_DOC_CLASSIFICADOR");
                _DESC_DOC_CLASSIFICADOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_DOC_CLASSIFICADOR");
                this.ReportPropertyChanged("DESC_DOC_CLASSIFICADOR");
            }
        }
        
        private global::System.Byte _LX_ACESSO_CONTROLE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_ACESSO_CONTROLE
        {
            get
            {
                return _LX_ACESSO_CONTROLE;
            }
            set
            {
                this.ReportPropertyChanging("LX_ACESSO_CONTROLE");
                _LX_ACESSO_CONTROLE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_ACESSO_CONTROLE");
                this.ReportPropertyChanged("LX_ACESSO_CONTROLE");
            }
        }
        
        private global::System.Int32 _ID_DOC_CLASSIFICADOR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_DOC_CLASSIFICADOR
        {
            get
            {
                return _ID_DOC_CLASSIFICADOR;
            }
            set
            {
                if (_ID_DOC_CLASSIFICADOR != value)
                {
                    this.ReportPropertyChanging("ID_DOC_CLASSIFICADOR");
                    _ID_DOC_CLASSIFICADOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_DOC_CLASSIFICADOR");
                    this.ReportPropertyChanged("ID_DOC_CLASSIFICADOR");
                }
            }
        }
        
        private global::System.Nullable<global::System.Guid> _UID_TABELA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UID_TABELA
        {
            get
            {
                return _UID_TABELA;
            }
            set
            {
                this.ReportPropertyChanging("UID_TABELA");
                _UID_TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_TABELA");
                this.ReportPropertyChanged("UID_TABELA");
            }
        }
        
        #endregion

        #region Propriedades de Navegação
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_DOC_MULTIMIDIA_2", "DOC_MULTIMIDIA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA> DOC_MULTIMIDIA_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_2", "DOC_MULTIMIDIA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_2", "DOC_MULTIMIDIA", value);
                }
            }
        }
        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="DOC_MULTIMIDIA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DOC_MULTIMIDIA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Construtor Simples
        /// <summary>
        /// Create a new DOC_MULTIMIDIA object.
        /// </summary>
        /// <param name="dESC_DOCUMENTO">Initial value of the DESC_DOCUMENTO property.</param>
        /// <param name="lX_TIPO_EXTENSAO">Initial value of the LX_TIPO_EXTENSAO property.</param>
        /// <param name="cHECKSUM_THUMBNAIL">Initial value of the CHECKSUM_THUMBNAIL property.</param>
        /// <param name="lX_TIPO_DOCUMENTO">Initial value of the LX_TIPO_DOCUMENTO property.</param>
        /// <param name="cHECKSUM_CONTEUDO">Initial value of the CHECKSUM_CONTEUDO property.</param>
        /// <param name="iD_DOC_CLASSIFICADOR_FK">Initial value of the ID_DOC_CLASSIFICADOR_FK property.</param>
        /// <param name="uID_DOCUMENTO">Initial value of the UID_DOCUMENTO property.</param>
        public static DOC_MULTIMIDIA CreateDOC_MULTIMIDIA(global::System.String dESC_DOCUMENTO, global::System.Byte lX_TIPO_EXTENSAO, global::System.String cHECKSUM_THUMBNAIL, global::System.Byte lX_TIPO_DOCUMENTO, global::System.String cHECKSUM_CONTEUDO, global::System.Int32 iD_DOC_CLASSIFICADOR_FK, global::System.Guid uID_DOCUMENTO)
        {
            DOC_MULTIMIDIA dOC_MULTIMIDIA = new DOC_MULTIMIDIA();
            dOC_MULTIMIDIA.DESC_DOCUMENTO = dESC_DOCUMENTO;
            dOC_MULTIMIDIA.LX_TIPO_EXTENSAO = lX_TIPO_EXTENSAO;
            dOC_MULTIMIDIA.CHECKSUM_THUMBNAIL = cHECKSUM_THUMBNAIL;
            dOC_MULTIMIDIA.LX_TIPO_DOCUMENTO = lX_TIPO_DOCUMENTO;
            dOC_MULTIMIDIA.CHECKSUM_CONTEUDO = cHECKSUM_CONTEUDO;
            dOC_MULTIMIDIA.ID_DOC_CLASSIFICADOR_FK = iD_DOC_CLASSIFICADOR_FK;
            dOC_MULTIMIDIA.UID_DOCUMENTO = uID_DOCUMENTO;
            return dOC_MULTIMIDIA;
        }
        #endregion

        #region Propriedades simples

        private global::System.Byte[] _CONTEUDO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] CONTEUDO
        {
            get
            {
                return (global::System.Byte[])(global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_CONTEUDO));
            }
            set
            {
                this.ReportPropertyChanging("CONTEUDO");
                _CONTEUDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CONTEUDO");
                this.ReportPropertyChanged("CONTEUDO");
            }
        }
        
        private global::System.String _DESC_DOCUMENTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_DOCUMENTO
        {
            get
            {
                return _DESC_DOCUMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_DOCUMENTO");
                _DESC_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_DOCUMENTO");
                this.ReportPropertyChanged("DESC_DOCUMENTO");
            }
        }
        
        private global::System.Byte[] _THUMBNAIL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] THUMBNAIL
        {
            get
            {
                return (global::System.Byte[])(global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_THUMBNAIL));
            }
            set
            {
                this.ReportPropertyChanging("THUMBNAIL");
                _THUMBNAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "THUMBNAIL");
                this.ReportPropertyChanged("THUMBNAIL");
            }
        }
        
        private global::System.Byte _LX_TIPO_EXTENSAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_TIPO_EXTENSAO
        {
            get
            {
                return _LX_TIPO_EXTENSAO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_EXTENSAO");
                _LX_TIPO_EXTENSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_EXTENSAO");
                this.ReportPropertyChanged("LX_TIPO_EXTENSAO");
            }
        }
        
        private global::System.String _OBS;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OBS");
                this.ReportPropertyChanged("OBS");
            }
        }
        
        private global::System.String _URL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL
        {
            get
            {
                return _URL;
            }
            set
            {
                this.ReportPropertyChanging("URL");
                _URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "URL");
                this.ReportPropertyChanged("URL");
            }
        }
        
        private global::System.String _CHECKSUM_THUMBNAIL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHECKSUM_THUMBNAIL
        {
            get
            {
                return _CHECKSUM_THUMBNAIL;
            }
            set
            {
                this.ReportPropertyChanging("CHECKSUM_THUMBNAIL");
                _CHECKSUM_THUMBNAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CHECKSUM_THUMBNAIL");
                this.ReportPropertyChanged("CHECKSUM_THUMBNAIL");
            }
        }
        
        private global::System.String _XML_MAPEAMENTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XML_MAPEAMENTO
        {
            get
            {
                return _XML_MAPEAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("XML_MAPEAMENTO");
                _XML_MAPEAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XML_MAPEAMENTO");
                this.ReportPropertyChanged("XML_MAPEAMENTO");
            }
        }
        
        private global::System.Byte _LX_TIPO_DOCUMENTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_TIPO_DOCUMENTO
        {
            get
            {
                return _LX_TIPO_DOCUMENTO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_DOCUMENTO");
                _LX_TIPO_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_DOCUMENTO");
                this.ReportPropertyChanged("LX_TIPO_DOCUMENTO");
            }
        }
        
        private global::System.String _CHECKSUM_CONTEUDO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHECKSUM_CONTEUDO
        {
            get
            {
                return _CHECKSUM_CONTEUDO;
            }
            set
            {
                this.ReportPropertyChanging("CHECKSUM_CONTEUDO");
                _CHECKSUM_CONTEUDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CHECKSUM_CONTEUDO");
                this.ReportPropertyChanged("CHECKSUM_CONTEUDO");
            }
        }
        
        private global::System.Int32 _ID_DOC_CLASSIFICADOR_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_DOC_CLASSIFICADOR_FK
        {
            get
            {
                return _ID_DOC_CLASSIFICADOR_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_DOC_CLASSIFICADOR_FK");
                _ID_DOC_CLASSIFICADOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_DOC_CLASSIFICADOR_FK");
                this.ReportPropertyChanged("ID_DOC_CLASSIFICADOR_FK");
            }
        }
        
        private global::System.Guid _UID_DOCUMENTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UID_DOCUMENTO
        {
            get
            {
                return _UID_DOCUMENTO;
            }
            set
            {
                if (_UID_DOCUMENTO != value)
                {
                    this.ReportPropertyChanging("UID_DOCUMENTO");
                    _UID_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_DOCUMENTO");
                    this.ReportPropertyChanged("UID_DOCUMENTO");
                }
            }
        }
        
        private global::System.String _OBS_DOC;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS_DOC
        {
            get
            {
                return _OBS_DOC;
            }
            set
            {
                this.ReportPropertyChanging("OBS_DOC");
                _OBS_DOC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OBS_DOC");
                this.ReportPropertyChanged("OBS_DOC");
            }
        }
        
        private global::System.Nullable<global::System.Guid> _UID_DOC_BASE_GERADOR_FK;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UID_DOC_BASE_GERADOR_FK
        {
            get
            {
                return _UID_DOC_BASE_GERADOR_FK;
            }
            set
            {
                this.ReportPropertyChanging("UID_DOC_BASE_GERADOR_FK");
                _UID_DOC_BASE_GERADOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_DOC_BASE_GERADOR_FK");
                this.ReportPropertyChanged("UID_DOC_BASE_GERADOR_FK");
            }
        }
        #endregion
    
        #region Propriedades de Navegação

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA_TABELA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA> DOC_MULTIMIDIA_TABELA_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA_TABELA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA_TABELA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_TABELA_1", "DOC_MULTIMIDIA_TABELA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA> DOC_BASE_GERADOR_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA")]
        public global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA DOC_BASE_GERADOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA> DOC_BASE_GERADORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.DOC_MULTIMIDIA>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_1", "DOC_MULTIMIDIA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_DOC_MULTIMIDIA_2", "DOC_CLASSIFICADOR")]
        public global::Beltaro.TCS0101.EDM.DOC_CLASSIFICADOR DOC_CLASSIFICADOR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_CLASSIFICADOR>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_2", "DOC_CLASSIFICADOR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_CLASSIFICADOR>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_2", "DOC_CLASSIFICADOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.DOC_CLASSIFICADOR> DOC_CLASSIFICADORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.DOC_CLASSIFICADOR>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_2", "DOC_CLASSIFICADOR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.DOC_CLASSIFICADOR>("BeltaroTCS0101EDM.XFK_DOC_MULTIMIDIA_2", "DOC_CLASSIFICADOR", value);
                }
            }
        }
        #endregion

    }
    #endregion

}
