namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc comments were found for type ''.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_LX_ETL_TIPO_FILIAL")]
    [global::System.Serializable()]
    public partial class LJ_LX_ETL_TIPO_FILIAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_LX_ETL_TIPO_FILIAL object.
        /// </summary>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="uLTIMO_LOTE">Initial value of the ULTIMO_LOTE property.</param>
        public static LJ_LX_ETL_TIPO_FILIAL CreateLJ_LX_ETL_TIPO_FILIAL(global::System.Int16 iD_ETL_TIPO, global::System.String cODIGO_FILIAL, global::System.Int32 uLTIMO_LOTE)
        {
            LJ_LX_ETL_TIPO_FILIAL lJ_LX_ETL_TIPO_FILIAL = new LJ_LX_ETL_TIPO_FILIAL();
            lJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE = uLTIMO_LOTE;
            return lJ_LX_ETL_TIPO_FILIAL;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                OnULTIMO_LOTEChanging(value);
                ReportPropertyChanging("ULTIMO_LOTE");
                _ULTIMO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_LOTE");
                OnULTIMO_LOTEChanged();
            }
        }
        private global::System.Int32 _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(global::System.Int32 value);
        partial void OnULTIMO_LOTEChanged();
    
        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2240_LJ_LX_ETL_TIPO_FILIAL", "LJ_LX_ETL_TIPO", value);
                }
            }
        }
    
        #endregion
    
    }
    
    /// <summary>
    /// No Metadoc comments were found for type ''.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_PERFIL_TRANSACAO")]
    [global::System.Serializable()]
    public partial class LJ_PERFIL_TRANSACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_PERFIL_TRANSACAO object.
        /// </summary>
        /// <param name="iMPRIMIR">Initial value of the IMPRIMIR property.</param>
        /// <param name="pESQUISAR">Initial value of the PESQUISAR property.</param>
        /// <param name="eXCLUIR">Initial value of the EXCLUIR property.</param>
        /// <param name="aLTERAR">Initial value of the ALTERAR property.</param>
        /// <param name="iNCLUIR">Initial value of the INCLUIR property.</param>
        /// <param name="aCESSO_BLOQUEADO">Initial value of the ACESSO_BLOQUEADO property.</param>
        /// <param name="aCESSO_ESPECIAL">Initial value of the ACESSO_ESPECIAL property.</param>
        /// <param name="iD_TRANSACAO">Initial value of the ID_TRANSACAO property.</param>
        /// <param name="iD_PERFIL">Initial value of the ID_PERFIL property.</param>
        public static LJ_PERFIL_TRANSACAO CreateLJ_PERFIL_TRANSACAO(global::System.Boolean iMPRIMIR, global::System.Boolean pESQUISAR, global::System.Boolean eXCLUIR, global::System.Boolean aLTERAR, global::System.Boolean iNCLUIR, global::System.Boolean aCESSO_BLOQUEADO, global::System.Boolean aCESSO_ESPECIAL, global::System.Int32 iD_TRANSACAO, global::System.Int32 iD_PERFIL)
        {
            LJ_PERFIL_TRANSACAO lJ_PERFIL_TRANSACAO = new LJ_PERFIL_TRANSACAO();
            lJ_PERFIL_TRANSACAO.IMPRIMIR = iMPRIMIR;
            lJ_PERFIL_TRANSACAO.PESQUISAR = pESQUISAR;
            lJ_PERFIL_TRANSACAO.EXCLUIR = eXCLUIR;
            lJ_PERFIL_TRANSACAO.ALTERAR = aLTERAR;
            lJ_PERFIL_TRANSACAO.INCLUIR = iNCLUIR;
            lJ_PERFIL_TRANSACAO.ACESSO_BLOQUEADO = aCESSO_BLOQUEADO;
            lJ_PERFIL_TRANSACAO.ACESSO_ESPECIAL = aCESSO_ESPECIAL;
            lJ_PERFIL_TRANSACAO.ID_TRANSACAO = iD_TRANSACAO;
            lJ_PERFIL_TRANSACAO.ID_PERFIL = iD_PERFIL;
            return lJ_PERFIL_TRANSACAO;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IMPRIMIR
        {
            get
            {
                return _IMPRIMIR;
            }
            set
            {
                OnIMPRIMIRChanging(value);
                ReportPropertyChanging("IMPRIMIR");
                _IMPRIMIR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIMIR");
                OnIMPRIMIRChanged();
            }
        }
        private global::System.Boolean _IMPRIMIR;
        partial void OnIMPRIMIRChanging(global::System.Boolean value);
        partial void OnIMPRIMIRChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PESQUISAR
        {
            get
            {
                return _PESQUISAR;
            }
            set
            {
                OnPESQUISARChanging(value);
                ReportPropertyChanging("PESQUISAR");
                _PESQUISAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESQUISAR");
                OnPESQUISARChanged();
            }
        }
        private global::System.Boolean _PESQUISAR;
        partial void OnPESQUISARChanging(global::System.Boolean value);
        partial void OnPESQUISARChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EXCLUIR
        {
            get
            {
                return _EXCLUIR;
            }
            set
            {
                OnEXCLUIRChanging(value);
                ReportPropertyChanging("EXCLUIR");
                _EXCLUIR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXCLUIR");
                OnEXCLUIRChanged();
            }
        }
        private global::System.Boolean _EXCLUIR;
        partial void OnEXCLUIRChanging(global::System.Boolean value);
        partial void OnEXCLUIRChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ALTERAR
        {
            get
            {
                return _ALTERAR;
            }
            set
            {
                OnALTERARChanging(value);
                ReportPropertyChanging("ALTERAR");
                _ALTERAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERAR");
                OnALTERARChanged();
            }
        }
        private global::System.Boolean _ALTERAR;
        partial void OnALTERARChanging(global::System.Boolean value);
        partial void OnALTERARChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INCLUIR
        {
            get
            {
                return _INCLUIR;
            }
            set
            {
                OnINCLUIRChanging(value);
                ReportPropertyChanging("INCLUIR");
                _INCLUIR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCLUIR");
                OnINCLUIRChanged();
            }
        }
        private global::System.Boolean _INCLUIR;
        partial void OnINCLUIRChanging(global::System.Boolean value);
        partial void OnINCLUIRChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACESSO_BLOQUEADO
        {
            get
            {
                return _ACESSO_BLOQUEADO;
            }
            set
            {
                OnACESSO_BLOQUEADOChanging(value);
                ReportPropertyChanging("ACESSO_BLOQUEADO");
                _ACESSO_BLOQUEADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_BLOQUEADO");
                OnACESSO_BLOQUEADOChanged();
            }
        }
        private global::System.Boolean _ACESSO_BLOQUEADO;
        partial void OnACESSO_BLOQUEADOChanging(global::System.Boolean value);
        partial void OnACESSO_BLOQUEADOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ACESSO_ESPECIAL
        {
            get
            {
                return _ACESSO_ESPECIAL;
            }
            set
            {
                OnACESSO_ESPECIALChanging(value);
                ReportPropertyChanging("ACESSO_ESPECIAL");
                _ACESSO_ESPECIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_ESPECIAL");
                OnACESSO_ESPECIALChanged();
            }
        }
        private global::System.Boolean _ACESSO_ESPECIAL;
        partial void OnACESSO_ESPECIALChanging(global::System.Boolean value);
        partial void OnACESSO_ESPECIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_TRANSACAO
        {
            get
            {
                return _ID_TRANSACAO;
            }
            set
            {
                if (_ID_TRANSACAO != value)
                {
                    OnID_TRANSACAOChanging(value);
                    ReportPropertyChanging("ID_TRANSACAO");
                    _ID_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_TRANSACAO");
                    OnID_TRANSACAOChanged();
                }
            }
        }
        private global::System.Int32 _ID_TRANSACAO;
        partial void OnID_TRANSACAOChanging(global::System.Int32 value);
        partial void OnID_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                if (_ID_PERFIL != value)
                {
                    OnID_PERFILChanging(value);
                    ReportPropertyChanging("ID_PERFIL");
                    _ID_PERFIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_PERFIL");
                    OnID_PERFILChanged();
                }
            }
        }
        private global::System.Int32 _ID_PERFIL;
        partial void OnID_PERFILChanging(global::System.Int32 value);
        partial void OnID_PERFILChanged();
    
        #endregion
    
    
    }
    
    /// <summary>
    /// No Metadoc comments were found for type ''.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_PERFIL_USUARIO")]
    [global::System.Serializable()]
    public partial class LJ_PERFIL_USUARIO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_PERFIL_USUARIO object.
        /// </summary>
        /// <param name="nOME_PERFIL">Initial value of the NOME_PERFIL property.</param>
        /// <param name="iD_PERFIL">Initial value of the ID_PERFIL property.</param>
        public static LJ_PERFIL_USUARIO CreateLJ_PERFIL_USUARIO(global::System.String nOME_PERFIL, global::System.Int32 iD_PERFIL)
        {
            LJ_PERFIL_USUARIO lJ_PERFIL_USUARIO = new LJ_PERFIL_USUARIO();
            lJ_PERFIL_USUARIO.NOME_PERFIL = nOME_PERFIL;
            lJ_PERFIL_USUARIO.ID_PERFIL = iD_PERFIL;
            return lJ_PERFIL_USUARIO;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_PERFIL
        {
            get
            {
                return _NOME_PERFIL;
            }
            set
            {
                OnNOME_PERFILChanging(value);
                ReportPropertyChanging("NOME_PERFIL");
                _NOME_PERFIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_PERFIL");
                OnNOME_PERFILChanged();
            }
        }
        private global::System.String _NOME_PERFIL;
        partial void OnNOME_PERFILChanging(global::System.String value);
        partial void OnNOME_PERFILChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                if (_ID_PERFIL != value)
                {
                    OnID_PERFILChanging(value);
                    ReportPropertyChanging("ID_PERFIL");
                    _ID_PERFIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_PERFIL");
                    OnID_PERFILChanged();
                }
            }
        }
        private global::System.Int32 _ID_PERFIL;
        partial void OnID_PERFILChanging(global::System.Int32 value);
        partial void OnID_PERFILChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        #endregion
    
    
    }
    
    /// <summary>
    /// No Metadoc comments were found for type ''.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_PRODUTO_IMPOSTO")]
    [global::System.Serializable()]
    public partial class LJ_PRODUTO_IMPOSTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LJ_PRODUTO_IMPOSTO object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="aLIQUOTA">Initial value of the ALIQUOTA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LJ_PRODUTO_IMPOSTO CreateLJ_PRODUTO_IMPOSTO(global::System.String pRODUTO, global::System.String uF, global::System.Byte iD_IMPOSTO, global::System.Decimal aLIQUOTA, global::System.String cODIGO_FILIAL, global::System.Boolean iNATIVO)
        {
            LJ_PRODUTO_IMPOSTO lJ_PRODUTO_IMPOSTO = new LJ_PRODUTO_IMPOSTO();
            lJ_PRODUTO_IMPOSTO.PRODUTO = pRODUTO;
            lJ_PRODUTO_IMPOSTO.UF = uF;
            lJ_PRODUTO_IMPOSTO.ID_IMPOSTO = iD_IMPOSTO;
            lJ_PRODUTO_IMPOSTO.ALIQUOTA = aLIQUOTA;
            lJ_PRODUTO_IMPOSTO.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_PRODUTO_IMPOSTO.INATIVO = iNATIVO;
            return lJ_PRODUTO_IMPOSTO;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                if (_UF != value)
                {
                    OnUFChanging(value);
                    ReportPropertyChanging("UF");
                    _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                    OnUFChanged();
                }
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                if (_ID_IMPOSTO != value)
                {
                    OnID_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPOSTO");
                    OnID_IMPOSTOChanged();
                }
            }
        }
        private global::System.Byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(global::System.Byte value);
        partial void OnID_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ALIQUOTA
        {
            get
            {
                return _ALIQUOTA;
            }
            set
            {
                OnALIQUOTAChanging(value);
                ReportPropertyChanging("ALIQUOTA");
                _ALIQUOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQUOTA");
                OnALIQUOTAChanged();
            }
        }
        private global::System.Decimal _ALIQUOTA;
        partial void OnALIQUOTAChanging(global::System.Decimal value);
        partial void OnALIQUOTAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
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
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for type ''.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        #endregion
    
    
    }
    
    #endregion
    
}
