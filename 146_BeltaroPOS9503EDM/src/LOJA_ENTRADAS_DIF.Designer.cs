using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9503.EDM
{
    #region Entities
    [EdmEntityType(NamespaceName="PriviNia9503EDM", Name="LOJA_ENTRADAS_DIF")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class LOJA_ENTRADAS_DIF : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LOJA_ENTRADAS_DIF object.
        /// </summary>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="eNTRADA_CONFERIDA">Initial value of the ENTRADA_CONFERIDA property.</param>
        /// <param name="eNTRADA_CANCELADA">Initial value of the ENTRADA_CANCELADA property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="nUMERO_NF_TRANSFERENCIA">Initial value of the NUMERO_NF_TRANSFERENCIA property.</param>
        /// <param name="eNTRADA_SEM_PRODUTOS">Initial value of the ENTRADA_SEM_PRODUTOS property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        public static LOJA_ENTRADAS_DIF CreateLOJA_ENTRADAS_DIF(global::System.String fILIAL, global::System.Boolean eNTRADA_CONFERIDA, global::System.Boolean eNTRADA_CANCELADA, global::System.String rOMANEIO_PRODUTO, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.Boolean eNTRADA_SEM_PRODUTOS, global::System.DateTime eMISSAO)
        {
            LOJA_ENTRADAS_DIF loja_entradas_dif = new LOJA_ENTRADAS_DIF();
            loja_entradas_dif.FILIAL = fILIAL;
            loja_entradas_dif.ENTRADA_CONFERIDA = eNTRADA_CONFERIDA;
            loja_entradas_dif.ENTRADA_CANCELADA = eNTRADA_CANCELADA;
            loja_entradas_dif.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loja_entradas_dif.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            loja_entradas_dif.ENTRADA_SEM_PRODUTOS = eNTRADA_SEM_PRODUTOS;
            loja_entradas_dif.EMISSAO = eMISSAO;
            return loja_entradas_dif;
        }

        #endregion
        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("FILIAL_ORIGEM");
                _FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM");
            }
        }
        private global::System.String _FILIAL_ORIGEM;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String STATUS_TRANSITO
        {
            get
            {
                return _STATUS_TRANSITO;
            }
            set
            {
                ReportPropertyChanging("STATUS_TRANSITO");
                _STATUS_TRANSITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_TRANSITO");
            }
        }
        private global::System.String _STATUS_TRANSITO;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> QTDE_NAO_CONFERIDA
        {
            get
            {
                return _QTDE_NAO_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("QTDE_NAO_CONFERIDA");
                _QTDE_NAO_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_NAO_CONFERIDA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_NAO_CONFERIDA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ENTRADA_CONFERIDA
        {
            get
            {
                return _ENTRADA_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_CONFERIDA");
                _ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CONFERIDA");
            }
        }
        private global::System.Boolean _ENTRADA_CONFERIDA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                ReportPropertyChanging("FATOR_PRECO");
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
            }
        }
        private Nullable<global::System.Decimal> _FATOR_PRECO;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ENTRADA_CANCELADA
        {
            get
            {
                return _ENTRADA_CANCELADA;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_CANCELADA");
                _ENTRADA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CANCELADA");
            }
        }
        private global::System.Boolean _ENTRADA_CANCELADA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ENTRADA_POR
        {
            get
            {
                return _ENTRADA_POR;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_POR");
                _ENTRADA_POR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_POR");
            }
        }
        private Nullable<global::System.Int32> _ENTRADA_POR;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
            }
        }
        private global::System.String _NUMERO_NF_TRANSFERENCIA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ENTRADA_SEM_PRODUTOS
        {
            get
            {
                return _ENTRADA_SEM_PRODUTOS;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_SEM_PRODUTOS");
                _ENTRADA_SEM_PRODUTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_SEM_PRODUTOS");
            }
        }
        private global::System.Boolean _ENTRADA_SEM_PRODUTOS;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("FORNECEDOR");
                _FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
            }
        }
        private global::System.String _FORNECEDOR;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> VALOR_NAO_CONFERIDO
        {
            get
            {
                return _VALOR_NAO_CONFERIDO;
            }
            set
            {
                ReportPropertyChanging("VALOR_NAO_CONFERIDO");
                _VALOR_NAO_CONFERIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_NAO_CONFERIDO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_NAO_CONFERIDO;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
            }
        }
        private global::System.String _ROMANEIO_NF_SAIDA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CGC_FORNECEDOR
        {
            get
            {
                return _CGC_FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("CGC_FORNECEDOR");
                _CGC_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_FORNECEDOR");
            }
        }
        private global::System.String _CGC_FORNECEDOR;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private Nullable<global::System.Int32> _QTDE_TOTAL;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private global::System.String _RESPONSAVEL;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_SAIDA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _DESC_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                _DESC_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
            }
        }
        private global::System.String _DESC_TIPO_ENTRADA_SAIDA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int16> PEDIDO_STATUS_LOJA
        {
            get
            {
                return _PEDIDO_STATUS_LOJA;
            }
            set
            {
                ReportPropertyChanging("PEDIDO_STATUS_LOJA");
                _PEDIDO_STATUS_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PEDIDO_STATUS_LOJA");
            }
        }
        private Nullable<global::System.Int16> _PEDIDO_STATUS_LOJA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_ENTRADA_CONFERIDA
        {
            get
            {
                return _DATA_ENTRADA_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("DATA_ENTRADA_CONFERIDA");
                _DATA_ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ENTRADA_CONFERIDA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTRADA_CONFERIDA;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CHAVE_NFE
        {
            get
            {
                return _CHAVE_NFE;
            }
            set
            {
                ReportPropertyChanging("CHAVE_NFE");
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
            }
        }
        private global::System.String _CHAVE_NFE;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private global::System.String _CODIGO_CLIENTE;

        #endregion

    
        #region Navigation Properties
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_PRODUTO_DIF")]
        public EntityCollection<LOJA_ENTRADAS_PRODUTO_DIF> LOJA_ENTRADAS_PRODUTO_DIF_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS_PRODUTO_DIF>("PriviNia9503EDM.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_PRODUTO_DIF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS_PRODUTO_DIF>("PriviNia9503EDM.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_PRODUTO_DIF", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
