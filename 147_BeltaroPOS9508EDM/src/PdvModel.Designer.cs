namespace Beltaro.POS9508.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_PEDIDO_VENDA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_PEDIDO_VENDA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_PEDIDO_VENDA object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="iTEM_VENDA">Initial value of the ITEM_VENDA property.</param>
        public static LOJA_PEDIDO_VENDA CreateLOJA_PEDIDO_VENDA(global::System.Int32 pEDIDO, global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int32 iTEM, global::System.String tICKET, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_VENDA, global::System.String iTEM_VENDA)
        {
            LOJA_PEDIDO_VENDA lOJA_PEDIDO_VENDA = new LOJA_PEDIDO_VENDA();
            lOJA_PEDIDO_VENDA.PEDIDO = pEDIDO;
            lOJA_PEDIDO_VENDA.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_PEDIDO_VENDA.ITEM = iTEM;
            lOJA_PEDIDO_VENDA.TICKET = tICKET;
            lOJA_PEDIDO_VENDA.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_PEDIDO_VENDA.DATA_VENDA = dATA_VENDA;
            lOJA_PEDIDO_VENDA.ITEM_VENDA = iTEM_VENDA;
            return lOJA_PEDIDO_VENDA;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                if (_PEDIDO != value)
                {
                    this.ReportPropertyChanging("PEDIDO");
                    this._PEDIDO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        private global::System.Int32 _PEDIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    this._CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ITEM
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
                    this._ITEM = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private global::System.Int32 _ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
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
                    this._TICKET = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TICKET");
                }
            }
        }
        private global::System.String _TICKET;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    this._CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    this._DATA_VENDA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ITEM_VENDA
        {
            get
            {
                return _ITEM_VENDA;
            }
            set
            {
                if (_ITEM_VENDA != value)
                {
                    this.ReportPropertyChanging("ITEM_VENDA");
                    this._ITEM_VENDA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ITEM_VENDA");
                }
            }
        }
        private global::System.String _ITEM_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO")]
        public LOJA_PEDIDO_PRODUTO LOJA_PEDIDO_PRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("BeltaroERPModel.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("BeltaroERPModel.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_PEDIDO_PRODUTO> LOJA_PEDIDO_PRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO_PRODUTO>("BeltaroERPModel.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO_PRODUTO>("BeltaroERPModel.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_PRODUTO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_PEDIDO_VENDEDOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_PEDIDO_VENDEDOR : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_PEDIDO_VENDEDOR object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="iD_VENDEDOR">Initial value of the ID_VENDEDOR property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="aUSENTE">Initial value of the AUSENTE property.</param>
        public static LOJA_PEDIDO_VENDEDOR CreateLOJA_PEDIDO_VENDEDOR(global::System.Int32 pEDIDO, global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int16 iD_VENDEDOR, global::System.String vENDEDOR, global::System.Boolean aUSENTE)
        {
            LOJA_PEDIDO_VENDEDOR lOJA_PEDIDO_VENDEDOR = new LOJA_PEDIDO_VENDEDOR();
            lOJA_PEDIDO_VENDEDOR.PEDIDO = pEDIDO;
            lOJA_PEDIDO_VENDEDOR.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_PEDIDO_VENDEDOR.ID_VENDEDOR = iD_VENDEDOR;
            lOJA_PEDIDO_VENDEDOR.VENDEDOR = vENDEDOR;
            lOJA_PEDIDO_VENDEDOR.AUSENTE = aUSENTE;
            return lOJA_PEDIDO_VENDEDOR;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                if (_PEDIDO != value)
                {
                    this.ReportPropertyChanging("PEDIDO");
                    this._PEDIDO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        private global::System.Int32 _PEDIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    this._CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                if (_ID_VENDEDOR != value)
                {
                    this.ReportPropertyChanging("ID_VENDEDOR");
                    this._ID_VENDEDOR = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_VENDEDOR");
                }
            }
        }
        private global::System.Int16 _ID_VENDEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_VENDEDOR
        {
            get
            {
                return _TIPO_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_VENDEDOR");
                this._TIPO_VENDEDOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIPO_VENDEDOR");
            }
        }
        private Nullable<global::System.Int16> _TIPO_VENDEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                if (_VENDEDOR != value)
                {
                    this.ReportPropertyChanging("VENDEDOR");
                    this._VENDEDOR = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("VENDEDOR");
                }
            }
        }
        private global::System.String _VENDEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CLIENTE");
                this._CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AUSENTE
        {
            get
            {
                return _AUSENTE;
            }
            set
            {
                this.ReportPropertyChanging("AUSENTE");
                this._AUSENTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AUSENTE");
            }
        }
        private global::System.Boolean _AUSENTE;

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO")]
        public LOJA_PEDIDO LOJA_PEDIDO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_PEDIDO> LOJA_PEDIDOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_RESERVA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_RESERVA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_RESERVA object.
        /// </summary>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="nUMERO_RESERVA">Initial value of the NUMERO_RESERVA property.</param>
        /// <param name="cODIGO_RESERVA">Initial value of the CODIGO_RESERVA property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="lX_STATUS_RESERVA">Initial value of the LX_STATUS_RESERVA property.</param>
        public static LOJA_RESERVA CreateLOJA_RESERVA(global::System.String fILIAL, global::System.String nUMERO_RESERVA, global::System.String cODIGO_RESERVA, global::System.String vENDEDOR, global::System.DateTime eMISSAO, global::System.Byte lX_STATUS_RESERVA)
        {
            LOJA_RESERVA lOJA_RESERVA = new LOJA_RESERVA();
            lOJA_RESERVA.FILIAL = fILIAL;
            lOJA_RESERVA.NUMERO_RESERVA = nUMERO_RESERVA;
            lOJA_RESERVA.CODIGO_RESERVA = cODIGO_RESERVA;
            lOJA_RESERVA.VENDEDOR = vENDEDOR;
            lOJA_RESERVA.EMISSAO = eMISSAO;
            lOJA_RESERVA.LX_STATUS_RESERVA = lX_STATUS_RESERVA;
            return lOJA_RESERVA;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    this.ReportPropertyChanging("FILIAL");
                    this._FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_RESERVA
        {
            get
            {
                return _NUMERO_RESERVA;
            }
            set
            {
                if (_NUMERO_RESERVA != value)
                {
                    this.ReportPropertyChanging("NUMERO_RESERVA");
                    this._NUMERO_RESERVA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NUMERO_RESERVA");
                }
            }
        }
        private global::System.String _NUMERO_RESERVA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_RESERVA
        {
            get
            {
                return _CODIGO_RESERVA;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_RESERVA");
                this._CODIGO_RESERVA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_RESERVA");
            }
        }
        private global::System.String _CODIGO_RESERVA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CLIENTE");
                this._CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("VENDEDOR");
                this._VENDEDOR = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VENDEDOR");
            }
        }
        private global::System.String _VENDEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("EMISSAO");
                this._EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PREVISAO_RETORNO
        {
            get
            {
                return _PREVISAO_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("PREVISAO_RETORNO");
                this._PREVISAO_RETORNO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PREVISAO_RETORNO");
            }
        }
        private Nullable<global::System.DateTime> _PREVISAO_RETORNO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ENCERRAMENTO
        {
            get
            {
                return _ENCERRAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("ENCERRAMENTO");
                this._ENCERRAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENCERRAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _ENCERRAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_TOTAL");
                this._QTDE_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_TOTAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL");
                this._VALOR_TOTAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_PRECO");
                this._FATOR_PRECO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_PRECO");
            }
        }
        private Nullable<global::System.Decimal> _FATOR_PRECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                this._CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                this._TIMESTAMP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                this._OBS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_NF
        {
            get
            {
                return _NUMERO_NF;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_NF");
                this._NUMERO_NF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_NF");
            }
        }
        private global::System.String _NUMERO_NF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                this.ReportPropertyChanging("SERIE_NF");
                this._SERIE_NF = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF");
            }
        }
        private global::System.String _SERIE_NF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_NF_RETORNO
        {
            get
            {
                return _NUMERO_NF_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_NF_RETORNO");
                this._NUMERO_NF_RETORNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_NF_RETORNO");
            }
        }
        private global::System.String _NUMERO_NF_RETORNO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_RETORNO
        {
            get
            {
                return _SERIE_NF_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("SERIE_NF_RETORNO");
                this._SERIE_NF_RETORNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SERIE_NF_RETORNO");
            }
        }
        private global::System.String _SERIE_NF_RETORNO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_RESERVA
        {
            get
            {
                return _LX_STATUS_RESERVA;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_RESERVA");
                this._LX_STATUS_RESERVA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_RESERVA");
            }
        }
        private global::System.Byte _LX_STATUS_RESERVA;

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO")]
        public EntityCollection<LOJA_RESERVA_PRODUTO> LOJA_RESERVA_PRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_RESERVA_PRODUTO>("BeltaroERPModel.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA_PRODUTO>("BeltaroERPModel.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12498_LOJA_RESERVA", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("BeltaroERPModel.XFK12498_LOJA_RESERVA", "FILIAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("BeltaroERPModel.XFK12498_LOJA_RESERVA", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("BeltaroERPModel.XFK12498_LOJA_RESERVA", "FILIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("BeltaroERPModel.XFK12498_LOJA_RESERVA", "FILIAIS", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
