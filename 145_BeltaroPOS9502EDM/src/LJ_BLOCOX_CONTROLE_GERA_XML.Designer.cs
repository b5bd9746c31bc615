namespace Beltaro.POS9502.EDM {
    #region Contextos
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_BLOCOX_CONTROLE_GERA_XML")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LJ_BLOCOX_CONTROLE_GERA_XML : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Métodos
        
        /// <summary>
        /// Create a new LJ_BLOCOX_CONTROLE_GERA_XML object.
        /// </summary>
        /// <param name="iD_BLOCOX">Initial value of the ID_BLOCOX property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_MES">Initial value of the DATA_MES property.</param>
        public static LJ_BLOCOX_CONTROLE_GERA_XML CreateLJ_BLOCOX_CONTROLE_GERA_XML(global::System.Int32 iD_BLOCOX, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_MES)
        {
            LJ_BLOCOX_CONTROLE_GERA_XML lJ_BLOCOX_CONTROLE_GERA_XML = new LJ_BLOCOX_CONTROLE_GERA_XML();
            lJ_BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX = iD_BLOCOX;
            lJ_BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_BLOCOX_CONTROLE_GERA_XML.DATA_MES = dATA_MES;
            return lJ_BLOCOX_CONTROLE_GERA_XML;
        }
        #endregion
        #region Propriedades Simples
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_BLOCOX
        {
            get
            {
                return _ID_BLOCOX;
            }
            set
            {
                if (_ID_BLOCOX != value)
                {
                    this.ReportPropertyChanging("ID_BLOCOX");
                    _ID_BLOCOX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_BLOCOX");
                }
            }
        }
        private global::System.Int32 _ID_BLOCOX;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_ARQUIVO
        {
            get
            {
                return _TIPO_ARQUIVO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ARQUIVO");
                _TIPO_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ARQUIVO");
            }
        }
        private global::System.String _TIPO_ARQUIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO
        {
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_EQUIPAMENTO");
                _ID_EQUIPAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ID_EQUIPAMENTO");
            }
        }
        private global::System.String _ID_EQUIPAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CRO
        {
            get
            {
                return _CRO;
            }
            set
            {
                this.ReportPropertyChanging("CRO");
                _CRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CRO");
            }
        }
        private global::System.Nullable<global::System.Int16> _CRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CRZ
        {
            get
            {
                return _CRZ;
            }
            set
            {
                this.ReportPropertyChanging("CRZ");
                _CRZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CRZ");
            }
        }
        private global::System.Nullable<global::System.Int16> _CRZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_MES
        {
            get
            {
                return _DATA_MES;
            }
            set
            {
                this.ReportPropertyChanging("DATA_MES");
                _DATA_MES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_MES");
            }
        }
        private global::System.DateTime _DATA_MES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SITUACAO
        {
            get
            {
                return _SITUACAO;
            }
            set
            {
                this.ReportPropertyChanging("SITUACAO");
                _SITUACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SITUACAO");
            }
        }
        private global::System.Nullable<global::System.Int32> _SITUACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_RET_SEFAZ
        {
            get
            {
                return _COD_RET_SEFAZ;
            }
            set
            {
                this.ReportPropertyChanging("COD_RET_SEFAZ");
                _COD_RET_SEFAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COD_RET_SEFAZ");
            }
        }
        private global::System.Nullable<global::System.Int32> _COD_RET_SEFAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_MSG_RET_SEFAZ
        {
            get
            {
                return _COD_MSG_RET_SEFAZ;
            }
            set
            {
                this.ReportPropertyChanging("COD_MSG_RET_SEFAZ");
                _COD_MSG_RET_SEFAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_MSG_RET_SEFAZ");
            }
        }
        private global::System.String _COD_MSG_RET_SEFAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RECIBO
        {
            get
            {
                return _RECIBO;
            }
            set
            {
                this.ReportPropertyChanging("RECIBO");
                _RECIBO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RECIBO");
            }
        }
        private global::System.String _RECIBO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MSG_RET_SEFAZ
        {
            get
            {
                return _MSG_RET_SEFAZ;
            }
            set
            {
                this.ReportPropertyChanging("MSG_RET_SEFAZ");
                _MSG_RET_SEFAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MSG_RET_SEFAZ");
            }
        }
        private global::System.String _MSG_RET_SEFAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

    
        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_XML")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public LJ_BLOCOX_XML LJ_BLOCOX_XML
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_BLOCOX_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_XML").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_BLOCOX_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_XML").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_BLOCOX_XML> LJ_BLOCOX_XMLReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_BLOCOX_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_XML");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_BLOCOX_XML>("PriviNia9502EDM.XFK10001_LJ_BLOCOX_XML", "LJ_BLOCOX_XML", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
