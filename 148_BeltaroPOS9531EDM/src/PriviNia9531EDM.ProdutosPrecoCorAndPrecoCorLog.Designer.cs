[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PriviNia9531EDM", "XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR), "PRODUTOS_PRECO_COR_LOG", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG), true)]
namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_PRECO_COR")]
    [global::System.Serializable()]
    public class PRODUTOS_PRECO_COR : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PRODUTOS_PRECO_COR object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="pROMOCAO_DESCONTO">Initial value of the PROMOCAO_DESCONTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        public static PRODUTOS_PRECO_COR CreatePRODUTOS_PRECO_COR(global::System.String pRODUTO, global::System.String cODIGO_TAB_PRECO, global::System.Decimal pROMOCAO_DESCONTO, global::System.String cOR_PRODUTO)
        {
            PRODUTOS_PRECO_COR pRODUTOS_PRECO_COR = new PRODUTOS_PRECO_COR();
            pRODUTOS_PRECO_COR.PRODUTO = pRODUTO;
            pRODUTOS_PRECO_COR.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            pRODUTOS_PRECO_COR.PROMOCAO_DESCONTO = pROMOCAO_DESCONTO;
            pRODUTOS_PRECO_COR.COR_PRODUTO = cOR_PRODUTO;
            return pRODUTOS_PRECO_COR;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO1");
                _PRECO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                if (_CODIGO_TAB_PRECO != value)
                {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    _CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO4");
                _PRECO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO4");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO4;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> INICIO_PROMOCAO
        {
            get
            {
                return _INICIO_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("INICIO_PROMOCAO");
                _INICIO_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INICIO_PROMOCAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _INICIO_PROMOCAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                this.ReportPropertyChanging("PRECO2");
                _PRECO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO2");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> FIM_PROMOCAO
        {
            get
            {
                return _FIM_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("FIM_PROMOCAO");
                _FIM_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIM_PROMOCAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _FIM_PROMOCAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal PROMOCAO_DESCONTO
        {
            get
            {
                return _PROMOCAO_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("PROMOCAO_DESCONTO");
                _PROMOCAO_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROMOCAO_DESCONTO");
            }
        }
        private global::System.Decimal _PROMOCAO_DESCONTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO3");
                _PRECO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO3");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO4
        {
            get
            {
                return _PRECO_LIQUIDO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO4");
                _PRECO_LIQUIDO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO4");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO4;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO2
        {
            get
            {
                return _PRECO_LIQUIDO2;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO2");
                _PRECO_LIQUIDO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO2");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO1
        {
            get
            {
                return _PRECO_LIQUIDO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO1");
                _PRECO_LIQUIDO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO3
        {
            get
            {
                return _PRECO_LIQUIDO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO3");
                _PRECO_LIQUIDO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO3");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO3;

        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS")]
        public Beltaro.POS9531.EDM.PRODUTOS PRODUTOS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9531.EDM.PRODUTOS> PRODUTOSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR_LOG")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG> PRODUTOS_PRECO_COR_LOG
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG>("PriviNia9531EDM.XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG>("PriviNia9531EDM.XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR_LOG", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_PRECO_COR_LOG")]
    [global::System.Serializable()]
    public class PRODUTOS_PRECO_COR_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PRODUTOS_PRECO_COR_LOG object.
        /// </summary>
        /// <param name="dATA_DIGITACAO">Initial value of the DATA_DIGITACAO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
        /// <param name="dATA_ATIVACAO">Initial value of the DATA_ATIVACAO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        public static PRODUTOS_PRECO_COR_LOG CreatePRODUTOS_PRECO_COR_LOG(global::System.DateTime dATA_DIGITACAO, global::System.String cOR_PRODUTO, global::System.String cODIGO_TAB_PRECO, global::System.String pROCESSADO, global::System.DateTime dATA_ATIVACAO, global::System.String pRODUTO)
        {
            PRODUTOS_PRECO_COR_LOG pRODUTOS_PRECO_COR_LOG = new PRODUTOS_PRECO_COR_LOG();
            pRODUTOS_PRECO_COR_LOG.DATA_DIGITACAO = dATA_DIGITACAO;
            pRODUTOS_PRECO_COR_LOG.COR_PRODUTO = cOR_PRODUTO;
            pRODUTOS_PRECO_COR_LOG.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            pRODUTOS_PRECO_COR_LOG.PROCESSADO = pROCESSADO;
            pRODUTOS_PRECO_COR_LOG.DATA_ATIVACAO = dATA_ATIVACAO;
            pRODUTOS_PRECO_COR_LOG.PRODUTO = pRODUTO;
            return pRODUTOS_PRECO_COR_LOG;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO3");
                _PRECO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO3");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DATA_DIGITACAO
        {
            get
            {
                return _DATA_DIGITACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_DIGITACAO");
                _DATA_DIGITACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_DIGITACAO");
            }
        }
        private global::System.DateTime _DATA_DIGITACAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                if (_CODIGO_TAB_PRECO != value)
                {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    _CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PROMOCAO_DESCONTO
        {
            get
            {
                return _PROMOCAO_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("PROMOCAO_DESCONTO");
                _PROMOCAO_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROMOCAO_DESCONTO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PROMOCAO_DESCONTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PROCESSADO
        {
            get
            {
                return _PROCESSADO;
            }
            set
            {
                this.ReportPropertyChanging("PROCESSADO");
                _PROCESSADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROCESSADO");
            }
        }
        private global::System.String _PROCESSADO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                this.ReportPropertyChanging("PRECO2");
                _PRECO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO2");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> FIM_PROMOCAO
        {
            get
            {
                return _FIM_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("FIM_PROMOCAO");
                _FIM_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIM_PROMOCAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _FIM_PROMOCAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                if (_DATA_ATIVACAO != value)
                {
                    this.ReportPropertyChanging("DATA_ATIVACAO");
                    _DATA_ATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_ATIVACAO");
                }
            }
        }
        private global::System.DateTime _DATA_ATIVACAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    this.ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO4");
                _PRECO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO4");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO4;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> INICIO_PROMOCAO
        {
            get
            {
                return _INICIO_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("INICIO_PROMOCAO");
                _INICIO_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INICIO_PROMOCAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _INICIO_PROMOCAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO1");
                _PRECO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO3
        {
            get
            {
                return _PRECO_LIQUIDO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO3");
                _PRECO_LIQUIDO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO3");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO3;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO2
        {
            get
            {
                return _PRECO_LIQUIDO2;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO2");
                _PRECO_LIQUIDO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO2");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO2;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO1
        {
            get
            {
                return _PRECO_LIQUIDO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO1");
                _PRECO_LIQUIDO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO1;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO4
        {
            get
            {
                return _PRECO_LIQUIDO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO4");
                _PRECO_LIQUIDO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO4");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO4;

        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR")]
        public Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR PRODUTOS_PRECO_COR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR>("PriviNia9531EDM.XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR>("PriviNia9531EDM.XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR> PRODUTOS_PRECO_CORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR>("PriviNia9531EDM.XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR>("PriviNia9531EDM.XFK13044_PRODUTOS_PRECO_COR_LOG", "PRODUTOS_PRECO_COR", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
