namespace Beltaro.POS9503.EDM {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_COMPRA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_COMPRA : EntityObject {
        private string _PEDIDO;
        private string _PEDIDO_FORNECEDOR;
        private global::System.Nullable<global::System.DateTime> _CONFIRMACAO_FORNECEDOR;
        private global::System.DateTime _EMISSAO;
        private global::System.Nullable<global::System.Int32> _QTDE_ORIGINAL;
        private global::System.Nullable<global::System.Int32> _QTDE_ENTREGUE;
        private global::System.Nullable<global::System.Int32> _QTDE_ENTREGAR;
        private global::System.Nullable<global::System.Decimal> _VALOR_ORIGINAL;
        private global::System.Nullable<global::System.Decimal> _VALOR_ENTREGUE;
        private global::System.Nullable<global::System.Decimal> _VALOR_ENTREGAR;
        private global::System.Nullable<global::System.Decimal> _DESCONTO;
        private global::System.Nullable<global::System.Decimal> _ENCARGO;
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private string _STATUS_COMPRA;
        private global::System.Nullable<byte> _QTDE_PARCELAS;
        private string _CODIGO_FILIAL_ENTREGA;
        private string _CODIGO_CLIENTE_FORNECEDOR;
        private string _CODIGO_FILIAL_FRANQUEADOR;
        private string _COD_CLIFOR;
        private string _DESC_PAGAMENTO;
        private global::System.Nullable<byte> _LX_TIPO_COMPRA;
        private string _DESC_COND_PGTO;
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_COMPRA object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        public static LOJA_COMPRA CreateLOJA_COMPRA(global::System.String pEDIDO, global::System.DateTime eMISSAO) {
            LOJA_COMPRA lOJA_COMPRA = new LOJA_COMPRA();
            lOJA_COMPRA.PEDIDO = pEDIDO;
            lOJA_COMPRA.EMISSAO = eMISSAO;
            return lOJA_COMPRA;
        }
        #endregion
        #region Primitive Properties
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PEDIDO {
            get {
                return _PEDIDO;
            }
            set {
                if (_PEDIDO != value) {
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PEDIDO");
                }
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PEDIDO_FORNECEDOR {
            get {
                return _PEDIDO_FORNECEDOR;
            }
            set {
                ReportPropertyChanging("PEDIDO_FORNECEDOR");
                _PEDIDO_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_FORNECEDOR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> CONFIRMACAO_FORNECEDOR {
            get {
                return _CONFIRMACAO_FORNECEDOR;
            }
            set {
                ReportPropertyChanging("CONFIRMACAO_FORNECEDOR");
                _CONFIRMACAO_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFIRMACAO_FORNECEDOR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EMISSAO {
            get {
                return _EMISSAO;
            }
            set {
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE_ORIGINAL {
            get {
                return _QTDE_ORIGINAL;
            }
            set {
                ReportPropertyChanging("QTDE_ORIGINAL");
                _QTDE_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ORIGINAL");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE_ENTREGUE {
            get {
                return _QTDE_ENTREGUE;
            }
            set {
                ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGUE");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE_ENTREGAR {
            get {
                return _QTDE_ENTREGAR;
            }
            set {
                ReportPropertyChanging("QTDE_ENTREGAR");
                _QTDE_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGAR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR_ORIGINAL {
            get {
                return _VALOR_ORIGINAL;
            }
            set {
                ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR_ENTREGUE {
            get {
                return _VALOR_ENTREGUE;
            }
            set {
                ReportPropertyChanging("VALOR_ENTREGUE");
                _VALOR_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGUE");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR_ENTREGAR {
            get {
                return _VALOR_ENTREGAR;
            }
            set {
                ReportPropertyChanging("VALOR_ENTREGAR");
                _VALOR_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGAR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> DESCONTO {
            get {
                return _DESCONTO;
            }
            set {
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> ENCARGO {
            get {
                return _ENCARGO;
            }
            set {
                ReportPropertyChanging("ENCARGO");
                _ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string STATUS_COMPRA {
            get {
                return _STATUS_COMPRA;
            }
            set {
                ReportPropertyChanging("STATUS_COMPRA");
                _STATUS_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_COMPRA");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> QTDE_PARCELAS {
            get {
                return _QTDE_PARCELAS;
            }
            set {
                ReportPropertyChanging("QTDE_PARCELAS");
                _QTDE_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PARCELAS");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_FILIAL_ENTREGA {
            get {
                return _CODIGO_FILIAL_ENTREGA;
            }
            set {
                ReportPropertyChanging("CODIGO_FILIAL_ENTREGA");
                _CODIGO_FILIAL_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_ENTREGA");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_CLIENTE_FORNECEDOR {
            get {
                return _CODIGO_CLIENTE_FORNECEDOR;
            }
            set {
                ReportPropertyChanging("CODIGO_CLIENTE_FORNECEDOR");
                _CODIGO_CLIENTE_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FORNECEDOR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_FILIAL_FRANQUEADOR {
            get {
                return _CODIGO_FILIAL_FRANQUEADOR;
            }
            set {
                ReportPropertyChanging("CODIGO_FILIAL_FRANQUEADOR");
                _CODIGO_FILIAL_FRANQUEADOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_FRANQUEADOR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string COD_CLIFOR {
            get {
                return _COD_CLIFOR;
            }
            set {
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DESC_PAGAMENTO {
            get {
                return _DESC_PAGAMENTO;
            }
            set {
                ReportPropertyChanging("DESC_PAGAMENTO");
                _DESC_PAGAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_PAGAMENTO");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<byte> LX_TIPO_COMPRA {
            get {
                return _LX_TIPO_COMPRA;
            }
            set {
                ReportPropertyChanging("LX_TIPO_COMPRA");
                _LX_TIPO_COMPRA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_TIPO_COMPRA");
            }
        }
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DESC_COND_PGTO {
            get {
                return _DESC_COND_PGTO;
            }
            set {
                ReportPropertyChanging("DESC_COND_PGTO");
                _DESC_COND_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_COND_PGTO");
            }
        }
        
        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA_PRODUTO")]
        public EntityCollection<LOJA_COMPRA_PRODUTO> LOJA_COMPRA_PRODUTO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_COMPRA_PRODUTO>("PriviNia9503EDM.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA_PRODUTO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_COMPRA_PRODUTO>("PriviNia9503EDM.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA_PRODUTO", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA_PARCELA")]
        public EntityCollection<LOJA_COMPRA_PARCELA> LOJA_COMPRA_PARCELA {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_COMPRA_PARCELA>("PriviNia9503EDM.XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA_PARCELA");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_COMPRA_PARCELA>("PriviNia9503EDM.XFK14170_LOJA_COMPRA_PARCELA", "LOJA_COMPRA_PARCELA", value);
                }
            }
        }
        #endregion
    }
}
