using System;

namespace Beltaro.POS9508.EDM
{
    #region Entidades

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_TRANSITO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJA_TRANSITO : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static LOJA_TRANSITO CreateLOJA_TRANSITO(global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.DateTime eMISSAO, global::System.Boolean lANCADO_LOJA)
        {
            LOJA_TRANSITO lOJA_TRANSITO = new LOJA_TRANSITO();
            lOJA_TRANSITO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_TRANSITO.FILIAL = fILIAL;
            lOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            lOJA_TRANSITO.EMISSAO = eMISSAO;
            lOJA_TRANSITO.LANCADO_LOJA = lANCADO_LOJA;
            return lOJA_TRANSITO;
        }

        #region Primitive Properties

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        private global::System.String _FILIAL;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private global::System.String _FILIAL_ORIGEM;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("FILIAL_ORIGEM");
                _FILIAL_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM");
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                _TIPO_ENTRADA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
            }
        }
        private global::System.String _NUMERO_NF_TRANSFERENCIA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                _NUMERO_NF_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
            }
        }
        private global::System.String _FORNECEDOR;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("FORNECEDOR");
                _FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
            }
        }
        private global::System.String _RESPONSAVEL;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private global::System.DateTime _EMISSAO;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.String _OBS;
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
                ReportPropertyChanging("OBS");
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_TOTAL;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _FATOR_PRECO;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                ReportPropertyChanging("FATOR_PRECO");
                _FATOR_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Boolean _LANCADO_LOJA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Boolean LANCADO_LOJA
        {
            get
            {
                return _LANCADO_LOJA;
            }
            set
            {
                ReportPropertyChanging("LANCADO_LOJA");
                _LANCADO_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCADO_LOJA");
            }
        }
        private global::System.String _ROMANEIO_NF_SAIDA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                _ROMANEIO_NF_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
            }
        }
        private global::System.String _SERIE_NF;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF");
                _SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private Nullable<global::System.Int32> _ENTRADA_POR;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ENTRADA_POR
        {
            get
            {
                return _ENTRADA_POR;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_POR");
                _ENTRADA_POR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_POR");
            }
        }
        private Nullable<global::System.Byte> _LX_STATUS_TRANSITO;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_TRANSITO
        {
            get
            {
                return _LX_STATUS_TRANSITO;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_TRANSITO");
                _LX_STATUS_TRANSITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_TRANSITO");
            }
        }
        private global::System.String _CGC_FORNECEDOR;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CGC_FORNECEDOR
        {
            get
            {
                return _CGC_FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("CGC_FORNECEDOR");
                _CGC_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_FORNECEDOR");
            }
        }
        private global::System.String _CHAVE_NFE;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                ReportPropertyChanging("CHAVE_NFE");
                _CHAVE_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
            }
        }

        #endregion

        #region Navigation Properties
    
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12444_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_TRANSITO_PRODUTO> LOJA_TRANSITO_PRODUTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_TRANSITO_PRODUTO>("BeltaroERPModel.XFK12444_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_TRANSITO_PRODUTO>("BeltaroERPModel.XFK12444_LOJA_TRANSITO_PRODUTO", "LOJA_TRANSITO_PRODUTO", value);
                }
            }
        }

        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK99001_LOJA_TRANSITO", "FILIAIS")]
        public Beltaro.POS9508.EDM.FILIAIS FILIAIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9508.EDM.FILIAIS>("BeltaroERPModel.XFK99001_LOJA_TRANSITO", "FILIAIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9508.EDM.FILIAIS>("BeltaroERPModel.XFK99001_LOJA_TRANSITO", "FILIAIS").Value = value;
            }
        }
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9508.EDM.FILIAIS> FILIAISReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9508.EDM.FILIAIS>("BeltaroERPModel.XFK99001_LOJA_TRANSITO", "FILIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9508.EDM.FILIAIS>("BeltaroERPModel.XFK99001_LOJA_TRANSITO", "FILIAIS", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
