namespace Beltaro.POS9502.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_TROCA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJA_VENDA_TROCA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Criar um novo objeto LOJA_VENDA_TROCA.
        /// </summary>
        /// <param name="cODIGO_BARRA_FK">Valor inicial da propriedade CODIGO_BARRA_FK.</param>
        /// <param name="nAO_MOVIMENTA_ESTOQUE">Valor inicial da propriedade NAO_MOVIMENTA_ESTOQUE.</param>
        /// <param name="iTEM_EXCLUIDO">Valor inicial da propriedade ITEM_EXCLUIDO.</param>
        /// <param name="iNDICA_ENTREGA_FUTURA">Valor inicial da propriedade INDICA_ENTREGA_FUTURA.</param>
        /// <param name="cODIGO_FILIAL">Valor inicial da propriedade CODIGO_FILIAL.</param>
        /// <param name="dATA_VENDA">Valor inicial da propriedade DATA_VENDA.</param>
        /// <param name="iTEM">Valor inicial da propriedade ITEM.</param>
        /// <param name="tICKET">Valor inicial da propriedade TICKET.</param>
        public static LOJA_VENDA_TROCA CreateLOJA_VENDA_TROCA(string cODIGO_BARRA_FK, bool nAO_MOVIMENTA_ESTOQUE, bool iTEM_EXCLUIDO, bool iNDICA_ENTREGA_FUTURA, string cODIGO_FILIAL, global::System.DateTime dATA_VENDA, string iTEM, string tICKET)
        {
            LOJA_VENDA_TROCA loja_VENDA_TROCA = new LOJA_VENDA_TROCA();
            loja_VENDA_TROCA.CODIGO_BARRA_FK = cODIGO_BARRA_FK;
            loja_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE = nAO_MOVIMENTA_ESTOQUE;
            loja_VENDA_TROCA.ITEM_EXCLUIDO = iTEM_EXCLUIDO;
            loja_VENDA_TROCA.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
            loja_VENDA_TROCA.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_TROCA.DATA_VENDA = dATA_VENDA;
            loja_VENDA_TROCA.ITEM = iTEM;
            loja_VENDA_TROCA.TICKET = tICKET;
            return loja_VENDA_TROCA;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE");
            }
        }
        private global::System.Nullable<int> _QTDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_BARRA_FK
        {
            get
            {
                return _CODIGO_BARRA_FK;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_BARRA_FK");
                _CODIGO_BARRA_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_BARRA_FK");
            }
        }
        private string _CODIGO_BARRA_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("ID_VENDEDOR");
                _ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_VENDEDOR");
            }
        }
        private global::System.Nullable<short> _ID_VENDEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO");
            }
        }
        private global::System.Nullable<decimal> _PRECO_LIQUIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NAO_MOVIMENTA_ESTOQUE
        {
            get
            {
                return _NAO_MOVIMENTA_ESTOQUE;
            }
            set
            {
                this.ReportPropertyChanging("NAO_MOVIMENTA_ESTOQUE");
                _NAO_MOVIMENTA_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_MOVIMENTA_ESTOQUE");
            }
        }
        private bool _NAO_MOVIMENTA_ESTOQUE;
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> IPI
        {
            get
            {
                return _IPI;
            }
            set
            {
                this.ReportPropertyChanging("IPI");
                _IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IPI");
            }
        }
        private global::System.Nullable<decimal> _IPI;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QTDE_CANCELADA
        {
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        private global::System.Nullable<int> _QTDE_CANCELADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FATOR_DESCONTO_VENDA
        {
            get
            {
                return _FATOR_DESCONTO_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_DESCONTO_VENDA");
                _FATOR_DESCONTO_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_DESCONTO_VENDA");
            }
        }
        private global::System.Nullable<decimal> _FATOR_DESCONTO_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<short> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO");
                _TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAMANHO");
            }
        }
        private global::System.Nullable<short> _TAMANHO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_PRODUTO_FK
        {
            get
            {
                return _COR_PRODUTO_FK;
            }
            set
            {
                this.ReportPropertyChanging("COR_PRODUTO_FK");
                _COR_PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COR_PRODUTO_FK");
            }
        }
        private string _COR_PRODUTO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRODUTO_FK
        {
            get
            {
                return _PRODUTO_FK;
            }
            set
            {
                this.ReportPropertyChanging("PRODUTO_FK");
                _PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PRODUTO_FK");
            }
        }
        private string _PRODUTO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO
        {
            get
            {
                return _CUSTO;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO");
                _CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO");
            }
        }
        private global::System.Nullable<decimal> _CUSTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        private global::System.Nullable<decimal> _DESCONTO_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ITEM_EXCLUIDO
        {
            get
            {
                return _ITEM_EXCLUIDO;
            }
            set
            {
                this.ReportPropertyChanging("ITEM_EXCLUIDO");
                _ITEM_EXCLUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ITEM_EXCLUIDO");
            }
        }
        private bool _ITEM_EXCLUIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_ENTREGA_FUTURA
        {
            get
            {
                return _INDICA_ENTREGA_FUTURA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
                _INDICA_ENTREGA_FUTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
            }
        }
        private bool _INDICA_ENTREGA_FUTURA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private string _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private string _ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TICKET");
                }
            }
        }
        private string _TICKET;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ORIGEM_OMS
        {
            get
            {
                return _ORIGEM_OMS;
            }
            set
            {
                this.ReportPropertyChanging("ORIGEM_OMS");
                _ORIGEM_OMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORIGEM_OMS");
            }
        }
        private global::System.Nullable<bool> _ORIGEM_OMS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private byte[] _TIMESTAMP;
        #endregion
    
        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJA_VENDA_TROCA_ORIGEM>("PriviNia9502EDM.XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_TROCA_ORIGEM>("PriviNia9502EDM.XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJA_VENDA LOJA_VENDA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA").Value = value;
            }
        }
        /// <summary>
        /// Referência a/para >[LOJA_VENDA] em Mapeamento: XFK12323_LOJA_VENDA_TROCA.  Este campo é usado para o carregamento semi-explícito.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_VENDA> LOJA_VENDAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12875_LOJA_VENDA_TROCA", "PRODUTOS_BARRA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUTOS_BARRA PRODUTOS_BARRA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12875_LOJA_VENDA_TROCA", "PRODUTOS_BARRA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12875_LOJA_VENDA_TROCA", "PRODUTOS_BARRA").Value = value;
            }
        }
        /// <summary>
        /// Referência a/para >[PRODUTOS_BARRA] em Mapeamento: XFK12875_LOJA_VENDA_TROCA.  Este campo é usado para o carregamento semi-explícito.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTOS_BARRA> PRODUTOS_BARRAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12875_LOJA_VENDA_TROCA", "PRODUTOS_BARRA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12875_LOJA_VENDA_TROCA", "PRODUTOS_BARRA", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13039_LOJA_VENDA_TROCA", "PRODUTO_CORES")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUTO_CORES PRODUTO_CORES
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13039_LOJA_VENDA_TROCA", "PRODUTO_CORES").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13039_LOJA_VENDA_TROCA", "PRODUTO_CORES").Value = value;
            }
        }
        /// <summary>
        /// Referência a/para >[PRODUTO_CORES] em Mapeamento: XFK13039_LOJA_VENDA_TROCA.  Este campo é usado para o carregamento semi-explícito.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13039_LOJA_VENDA_TROCA", "PRODUTO_CORES");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13039_LOJA_VENDA_TROCA", "PRODUTO_CORES", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
