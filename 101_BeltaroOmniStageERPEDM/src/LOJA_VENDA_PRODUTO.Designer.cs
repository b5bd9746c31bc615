using System;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities

    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_VENDA_PRODUTO")]
    public class LOJA_VENDA_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_PRODUTO CreateLOJA_VENDA_PRODUTO(string tICKET, string cODIGO_FILIAL, global::System.DateTime dATA_VENDA, string iTEM, string cODIGO_BARRA, bool iTEM_EXCLUIDO, byte qTDE_BRINDE, bool nAO_MOVIMENTA_ESTOQUE, bool iNDICA_ENTREGA_FUTURA, int iD_BELTARO)
        {
            global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_PRODUTO LOJA_VENDA_PRODUTO = new global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_PRODUTO();
            LOJA_VENDA_PRODUTO.TICKET = tICKET;
            LOJA_VENDA_PRODUTO.CODIGO_FILIAL = cODIGO_FILIAL;
            LOJA_VENDA_PRODUTO.DATA_VENDA = dATA_VENDA;
            LOJA_VENDA_PRODUTO.ITEM = iTEM;
            LOJA_VENDA_PRODUTO.CODIGO_BARRA = cODIGO_BARRA;
            LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO = iTEM_EXCLUIDO;
            LOJA_VENDA_PRODUTO.QTDE_BRINDE = qTDE_BRINDE;
            LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE = nAO_MOVIMENTA_ESTOQUE;
            LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
            LOJA_VENDA_PRODUTO.ID_BELTARO = iD_BELTARO;
            return LOJA_VENDA_PRODUTO;
        }
    	
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                if (_TICKET != value)
                {
                    this.ReportPropertyChanging("TICKET");
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TICKET");
                    this.ReportPropertyChanged("TICKET");
                }
            }
        }
        private string _TICKET;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_FILIAL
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
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                if (_DATA_VENDA != value)
                {
                    this.ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_VENDA");
                    this.ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    this.ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ITEM");
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private string _ITEM;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_BARRA");
                _CODIGO_BARRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_BARRA");
                this.ReportPropertyChanged("CODIGO_BARRA");
            }
        }
        private string _CODIGO_BARRA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("PRODUTO");
                _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PRODUTO");
                this.ReportPropertyChanged("PRODUTO");
            }
        }
        private string _PRODUTO;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COR_PRODUTO");
                this.ReportPropertyChanged("COR_PRODUTO");
            }
        }
        private string _COR_PRODUTO;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO");
                _TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TAMANHO");
                this.ReportPropertyChanged("TAMANHO");
            }
        }
        private Nullable<short> _TAMANHO;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE");
                this.ReportPropertyChanged("QTDE");
            }
        }
        private Nullable<int> _QTDE;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_LIQUIDO");
                this.ReportPropertyChanged("PRECO_LIQUIDO");
            }
        }
        private Nullable<decimal> _PRECO_LIQUIDO;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DESCONTO_ITEM");
                this.ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        private Nullable<decimal> _DESCONTO_ITEM;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_IMP_FISCAL
        {
            get
            {
                return _NUMERO_IMP_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_IMP_FISCAL");
                _NUMERO_IMP_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NUMERO_IMP_FISCAL");
                this.ReportPropertyChanged("NUMERO_IMP_FISCAL");
            }
        }
        private string _NUMERO_IMP_FISCAL;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> QTDE_CANCELADA
        {
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_CANCELADA");
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        private Nullable<int> _QTDE_CANCELADA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private byte[] _TIMESTAMP;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> CUSTO
        {
            get
            {
                return _CUSTO;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO");
                _CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CUSTO");
                this.ReportPropertyChanged("CUSTO");
            }
        }
        private Nullable<decimal> _CUSTO;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> FATOR_DESCONTO_VENDA
        {
            get
            {
                return _FATOR_DESCONTO_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_DESCONTO_VENDA");
                _FATOR_DESCONTO_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FATOR_DESCONTO_VENDA");
                this.ReportPropertyChanged("FATOR_DESCONTO_VENDA");
            }
        }
        private Nullable<decimal> _FATOR_DESCONTO_VENDA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> FATOR_VENDA_LIQ
        {
            get
            {
                return _FATOR_VENDA_LIQ;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_VENDA_LIQ");
                _FATOR_VENDA_LIQ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FATOR_VENDA_LIQ");
                this.ReportPropertyChanged("FATOR_VENDA_LIQ");
            }
        }
        private Nullable<decimal> _FATOR_VENDA_LIQ;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> IPI
        {
            get
            {
                return _IPI;
            }
            set
            {
                this.ReportPropertyChanging("IPI");
                _IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "IPI");
                this.ReportPropertyChanged("IPI");
            }
        }
        private Nullable<decimal> _IPI;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> ALIQUOTA
        {
            get
            {
                return _ALIQUOTA;
            }
            set
            {
                this.ReportPropertyChanging("ALIQUOTA");
                _ALIQUOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ALIQUOTA");
                this.ReportPropertyChanged("ALIQUOTA");
            }
        }
        private Nullable<decimal> _ALIQUOTA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("ID_VENDEDOR");
                _ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_VENDEDOR");
                this.ReportPropertyChanged("ID_VENDEDOR");
            }
        }
        private Nullable<short> _ID_VENDEDOR;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool ITEM_EXCLUIDO
        {
            get
            {
                return _ITEM_EXCLUIDO;
            }
            set
            {
                this.ReportPropertyChanging("ITEM_EXCLUIDO");
                _ITEM_EXCLUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ITEM_EXCLUIDO");
                this.ReportPropertyChanged("ITEM_EXCLUIDO");
            }
        }
        private bool _ITEM_EXCLUIDO;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte QTDE_BRINDE
        {
            get
            {
                return _QTDE_BRINDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_BRINDE");
                _QTDE_BRINDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "QTDE_BRINDE");
                this.ReportPropertyChanged("QTDE_BRINDE");
            }
        }
        private byte _QTDE_BRINDE;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> RATEIO_DESCONTO_VENDA
        {
            get
            {
                return _RATEIO_DESCONTO_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("RATEIO_DESCONTO_VENDA");
                _RATEIO_DESCONTO_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "RATEIO_DESCONTO_VENDA");
                this.ReportPropertyChanged("RATEIO_DESCONTO_VENDA");
            }
        }
        private Nullable<decimal> _RATEIO_DESCONTO_VENDA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool NAO_MOVIMENTA_ESTOQUE
        {
            get
            {
                return _NAO_MOVIMENTA_ESTOQUE;
            }
            set
            {
                this.ReportPropertyChanging("NAO_MOVIMENTA_ESTOQUE");
                _NAO_MOVIMENTA_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NAO_MOVIMENTA_ESTOQUE");
                this.ReportPropertyChanged("NAO_MOVIMENTA_ESTOQUE");
            }
        }
        private bool _NAO_MOVIMENTA_ESTOQUE;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool INDICA_ENTREGA_FUTURA
        {
            get
            {
                return _INDICA_ENTREGA_FUTURA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
                _INDICA_ENTREGA_FUTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_ENTREGA_FUTURA");
                this.ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
            }
        }
        private bool _INDICA_ENTREGA_FUTURA;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> data_entrega
        {
            get
            {
                return _data_entrega;
            }
            set
            {
                this.ReportPropertyChanging("data_entrega");
                _data_entrega = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "data_entrega");
                this.ReportPropertyChanged("data_entrega");
            }
        }
        private Nullable<global::System.DateTime> _data_entrega;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] LX_HASH
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                this.ReportPropertyChanging("LX_HASH");
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LX_HASH");
                this.ReportPropertyChanged("LX_HASH");
            }
        }
        private byte[] _LX_HASH;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL");
                _VALOR_TOTAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "VALOR_TOTAL");
                this.ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<decimal> _VALOR_TOTAL;
    	
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    this.ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private int _ID_BELTARO;

        #endregion

        #region Navigation Properties
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA")]
        public global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA LOJA_VENDA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA> LOJA_VENDAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA>("StageOmniModel.FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
