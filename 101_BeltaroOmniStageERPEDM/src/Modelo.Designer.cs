namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entidades
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_VENDA_TROCA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJA_VENDA_TROCA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        public static LOJA_VENDA_TROCA CreateLOJA_VENDA_TROCA(global::System.String tICKET, global::System.String cODIGO_FILIAL, global::System.String iTEM, global::System.DateTime dATA_VENDA, global::System.String cODIGO_BARRA, global::System.Boolean iTEM_EXCLUIDO, global::System.Boolean nAO_MOVIMENTA_ESTOQUE, global::System.Boolean iNDICA_ENTREGA_FUTURA, global::System.Int32 iD_BELTARO)
        {
            LOJA_VENDA_TROCA loja_VENDA_TROCA = new LOJA_VENDA_TROCA();
            loja_VENDA_TROCA.TICKET = tICKET;
            loja_VENDA_TROCA.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_TROCA.ITEM = iTEM;
            loja_VENDA_TROCA.DATA_VENDA = dATA_VENDA;
            loja_VENDA_TROCA.CODIGO_BARRA = cODIGO_BARRA;
            loja_VENDA_TROCA.ITEM_EXCLUIDO = iTEM_EXCLUIDO;
            loja_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE = nAO_MOVIMENTA_ESTOQUE;
            loja_VENDA_TROCA.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
            loja_VENDA_TROCA.ID_BELTARO = iD_BELTARO;
            return loja_VENDA_TROCA;
        }
        #endregion
        #region Propriedades Primitivas
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TICKET
        {
            get
            {
                return this._TICKET;
            }
            set
            {
                if ((this._TICKET != value))
                {
                    this.ReportPropertyChanging("TICKET");
                    this._TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TICKET");
                    this.ReportPropertyChanged("TICKET");
                }
            }
        }
        private global::System.String _TICKET;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return this._CODIGO_FILIAL;
            }
            set
            {
                if ((this._CODIGO_FILIAL != value))
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    this._CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ITEM
        {
            get
            {
                return this._ITEM;
            }
            set
            {
                if ((this._ITEM != value))
                {
                    this.ReportPropertyChanging("ITEM");
                    this._ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ITEM");
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private global::System.String _ITEM;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return this._DATA_VENDA;
            }
            set
            {
                if ((this._DATA_VENDA != value))
                {
                    this.ReportPropertyChanging("DATA_VENDA");
                    this._DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_VENDA");
                    this.ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CODIGO_BARRA
        {
            get
            {
                return this._CODIGO_BARRA;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_BARRA");
                this._CODIGO_BARRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_BARRA");
                this.ReportPropertyChanged("CODIGO_BARRA");
            }
        }
        private global::System.String _CODIGO_BARRA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PRODUTO
        {
            get
            {
                return this._PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("PRODUTO");
                this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PRODUTO");
                this.ReportPropertyChanged("PRODUTO");
            }
        }
        private global::System.String _PRODUTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return this._COR_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("COR_PRODUTO");
                this._COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COR_PRODUTO");
                this.ReportPropertyChanged("COR_PRODUTO");
            }
        }
        private global::System.String _COR_PRODUTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> TAMANHO
        {
            get
            {
                return this._TAMANHO;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO");
                this._TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TAMANHO");
                this.ReportPropertyChanged("TAMANHO");
            }
        }
        private global::System.Nullable<global::System.Int16> _TAMANHO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE
        {
            get
            {
                return this._QTDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE");
                this._QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE");
                this.ReportPropertyChanged("QTDE");
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO
        {
            get
            {
                return this._PRECO_LIQUIDO;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO");
                this._PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_LIQUIDO");
                this.ReportPropertyChanged("PRECO_LIQUIDO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_LIQUIDO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return this._DESCONTO_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("DESCONTO_ITEM");
                this._DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DESCONTO_ITEM");
                this.ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        private global::System.Nullable<global::System.Decimal> _DESCONTO_ITEM;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE_CANCELADA
        {
            get
            {
                return this._QTDE_CANCELADA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_CANCELADA");
                this._QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_CANCELADA");
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_CANCELADA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                this._TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> CUSTO
        {
            get
            {
                return this._CUSTO;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO");
                this._CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CUSTO");
                this.ReportPropertyChanged("CUSTO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _CUSTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> FATOR_DESCONTO_VENDA
        {
            get
            {
                return this._FATOR_DESCONTO_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_DESCONTO_VENDA");
                this._FATOR_DESCONTO_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FATOR_DESCONTO_VENDA");
                this.ReportPropertyChanged("FATOR_DESCONTO_VENDA");
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_DESCONTO_VENDA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> IPI
        {
            get
            {
                return this._IPI;
            }
            set
            {
                this.ReportPropertyChanging("IPI");
                this._IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IPI");
                this.ReportPropertyChanged("IPI");
            }
        }
        private global::System.Nullable<global::System.Decimal> _IPI;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> ID_VENDEDOR
        {
            get
            {
                return this._ID_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("ID_VENDEDOR");
                this._ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_VENDEDOR");
                this.ReportPropertyChanged("ID_VENDEDOR");
            }
        }
        private global::System.Nullable<global::System.Int16> _ID_VENDEDOR;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ITEM_EXCLUIDO
        {
            get
            {
                return this._ITEM_EXCLUIDO;
            }
            set
            {
                this.ReportPropertyChanging("ITEM_EXCLUIDO");
                this._ITEM_EXCLUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ITEM_EXCLUIDO");
                this.ReportPropertyChanged("ITEM_EXCLUIDO");
            }
        }
        private global::System.Boolean _ITEM_EXCLUIDO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean NAO_MOVIMENTA_ESTOQUE
        {
            get
            {
                return this._NAO_MOVIMENTA_ESTOQUE;
            }
            set
            {
                this.ReportPropertyChanging("NAO_MOVIMENTA_ESTOQUE");
                this._NAO_MOVIMENTA_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NAO_MOVIMENTA_ESTOQUE");
                this.ReportPropertyChanged("NAO_MOVIMENTA_ESTOQUE");
            }
        }
        private global::System.Boolean _NAO_MOVIMENTA_ESTOQUE;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INDICA_ENTREGA_FUTURA
        {
            get
            {
                return this._INDICA_ENTREGA_FUTURA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
                this._INDICA_ENTREGA_FUTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_ENTREGA_FUTURA");
                this.ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
            }
        }
        private global::System.Boolean _INDICA_ENTREGA_FUTURA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return this._ID_BELTARO;
            }
            set
            {
                if ((this._ID_BELTARO != value))
                {
                    this.ReportPropertyChanging("ID_BELTARO");
                    this._ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Propriedades de navegação
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA")]
        public global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA LOJA_VENDA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA> LOJA_VENDAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_VENDA_VENDEDORES")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJA_VENDA_VENDEDORES : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        public static LOJA_VENDA_VENDEDORES CreateLOJA_VENDA_VENDEDORES(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.Int16 iD_VENDEDOR, global::System.String vENDEDOR, global::System.Boolean aCESSO_GERENCIAL, global::System.Boolean aUSENTE, global::System.Int32 iD_BELTARO)
        {
            LOJA_VENDA_VENDEDORES loja_VENDA_VENDEDORES = new LOJA_VENDA_VENDEDORES();
            loja_VENDA_VENDEDORES.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_VENDEDORES.TICKET = tICKET;
            loja_VENDA_VENDEDORES.DATA_VENDA = dATA_VENDA;
            loja_VENDA_VENDEDORES.ID_VENDEDOR = iD_VENDEDOR;
            loja_VENDA_VENDEDORES.VENDEDOR = vENDEDOR;
            loja_VENDA_VENDEDORES.ACESSO_GERENCIAL = aCESSO_GERENCIAL;
            loja_VENDA_VENDEDORES.AUSENTE = aUSENTE;
            loja_VENDA_VENDEDORES.ID_BELTARO = iD_BELTARO;
            return loja_VENDA_VENDEDORES;
        }
        #endregion
        #region Propriedades Primitivas
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return this._CODIGO_FILIAL;
            }
            set
            {
                if ((this._CODIGO_FILIAL != value))
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    this._CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TICKET
        {
            get
            {
                return this._TICKET;
            }
            set
            {
                if ((this._TICKET != value))
                {
                    this.ReportPropertyChanging("TICKET");
                    this._TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TICKET");
                    this.ReportPropertyChanged("TICKET");
                }
            }
        }
        private global::System.String _TICKET;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return this._DATA_VENDA;
            }
            set
            {
                if ((this._DATA_VENDA != value))
                {
                    this.ReportPropertyChanging("DATA_VENDA");
                    this._DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_VENDA");
                    this.ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 ID_VENDEDOR
        {
            get
            {
                return this._ID_VENDEDOR;
            }
            set
            {
                if ((this._ID_VENDEDOR != value))
                {
                    this.ReportPropertyChanging("ID_VENDEDOR");
                    this._ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_VENDEDOR");
                    this.ReportPropertyChanged("ID_VENDEDOR");
                }
            }
        }
        private global::System.Int16 _ID_VENDEDOR;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String VENDEDOR
        {
            get
            {
                return this._VENDEDOR;
            }
            set
            {
                if ((this._VENDEDOR != value))
                {
                    this.ReportPropertyChanging("VENDEDOR");
                    this._VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "VENDEDOR");
                    this.ReportPropertyChanged("VENDEDOR");
                }
            }
        }
        private global::System.String _VENDEDOR;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return this._COMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("COMISSAO");
                this._COMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "COMISSAO");
                this.ReportPropertyChanged("COMISSAO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _COMISSAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> TIPO_VENDEDOR
        {
            get
            {
                return this._TIPO_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_VENDEDOR");
                this._TIPO_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TIPO_VENDEDOR");
                this.ReportPropertyChanged("TIPO_VENDEDOR");
            }
        }
        private global::System.Nullable<global::System.Int16> _TIPO_VENDEDOR;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return this._CODIGO_CLIENTE;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CLIENTE");
                this._CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CODIGO_CLIENTE");
                this.ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ACESSO_GERENCIAL
        {
            get
            {
                return this._ACESSO_GERENCIAL;
            }
            set
            {
                this.ReportPropertyChanging("ACESSO_GERENCIAL");
                this._ACESSO_GERENCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ACESSO_GERENCIAL");
                this.ReportPropertyChanged("ACESSO_GERENCIAL");
            }
        }
        private global::System.Boolean _ACESSO_GERENCIAL;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AUSENTE
        {
            get
            {
                return this._AUSENTE;
            }
            set
            {
                this.ReportPropertyChanging("AUSENTE");
                this._AUSENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AUSENTE");
                this.ReportPropertyChanged("AUSENTE");
            }
        }
        private global::System.Boolean _AUSENTE;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return this._ID_BELTARO;
            }
            set
            {
                if ((this._ID_BELTARO != value))
                {
                    this.ReportPropertyChanging("ID_BELTARO");
                    this._ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Propriedades de navegação
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO")]
        public global::Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO>("StageOmniModel.FK_XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO>("StageOmniModel.FK_XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO").Value = value;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO>("StageOmniModel.FK_XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.CLIENTES_VAREJO>("StageOmniModel.FK_XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO", value);
                }
            }
        }
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA LOJA_VENDA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA> LOJA_VENDAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA", value);
                }
            }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDEDORES LOJA_VENDEDORES
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDEDORES>("StageOmniModel.FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDEDORES>("StageOmniModel.FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDEDORES> LOJA_VENDEDORESReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDEDORES>("StageOmniModel.FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDEDORES>("StageOmniModel.FK_XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES", value);
                }
            }
        }

        #endregion
    }
    #endregion

}
