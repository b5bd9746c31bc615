using System;

namespace Beltaro.POS9502.EDM
{
    #region Entidades
    /// <summary>
    /// W_ETL_CLIENTE_VAR_FINALIDADE
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="W_ETL_CLIENTE_VAR_FINALIDADE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class W_ETL_CLIENTE_VAR_FINALIDADE : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new W_ETL_CLIENTE_VAR_FINALIDADE object.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="iD_FINALIDADE">Initial value of the ID_FINALIDADE property.</param>
        /// <param name="cONSENTIDO">Initial value of the CONSENTIDO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        public static W_ETL_CLIENTE_VAR_FINALIDADE CreateW_ETL_CLIENTE_VAR_FINALIDADE(global::System.String cODIGO_CLIENTE, global::System.Int32 iD_FINALIDADE, global::System.Boolean cONSENTIDO, global::System.String fILIAL, global::System.String cODIGO_FILIAL, global::System.Int32 eMPRESA)
        {
            W_ETL_CLIENTE_VAR_FINALIDADE w_ETL_CLIENTE_VAR_FINALIDADE = new W_ETL_CLIENTE_VAR_FINALIDADE();
            w_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE = cODIGO_CLIENTE;
            w_ETL_CLIENTE_VAR_FINALIDADE.ID_FINALIDADE = iD_FINALIDADE;
            w_ETL_CLIENTE_VAR_FINALIDADE.CONSENTIDO = cONSENTIDO;
            w_ETL_CLIENTE_VAR_FINALIDADE.FILIAL = fILIAL;
            w_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_FILIAL = cODIGO_FILIAL;
            w_ETL_CLIENTE_VAR_FINALIDADE.EMPRESA = eMPRESA;
            return w_ETL_CLIENTE_VAR_FINALIDADE;
        }
        /// <summary>
        /// There are no comments for Property CODIGO_CLIENTE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// There are no comments for Property ID_FINALIDADE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_FINALIDADE
        {
            get
            {
                return _ID_FINALIDADE;
            }
            set
            {
                if (_ID_FINALIDADE != value)
                {
                    OnID_FINALIDADEChanging(value);
                    ReportPropertyChanging("ID_FINALIDADE");
                    _ID_FINALIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_FINALIDADE");
                    OnID_FINALIDADEChanged();
                }
            }
        }
        private global::System.Int32 _ID_FINALIDADE;
        partial void OnID_FINALIDADEChanging(global::System.Int32 value);
        partial void OnID_FINALIDADEChanged();
    
        /// <summary>
        /// There are no comments for Property CONSENTIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CONSENTIDO
        {
            get
            {
                return _CONSENTIDO;
            }
            set
            {
                OnCONSENTIDOChanging(value);
                ReportPropertyChanging("CONSENTIDO");
                _CONSENTIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONSENTIDO");
                OnCONSENTIDOChanged();
            }
        }
        private global::System.Boolean _CONSENTIDO;
        partial void OnCONSENTIDOChanging(global::System.Boolean value);
        partial void OnCONSENTIDOChanged();
    
        /// <summary>
        /// There are no comments for Property DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// There are no comments for Property FILIAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// There are no comments for Property CODIGO_FILIAL in the schema.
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
        /// There are no comments for Property EMPRESA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private global::System.Int32 _EMPRESA;
        partial void OnEMPRESAChanging(global::System.Int32 value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// There are no comments for Property REDE_LOJAS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private global::System.String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(global::System.String value);
        partial void OnREDE_LOJASChanged();
    }
    
    /// <summary>
    /// W_ETL_UNICO_VITRINE_PEDIDO
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="W_ETL_UNICO_VITRINE_PEDIDO")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class W_ETL_UNICO_VITRINE_PEDIDO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new W_ETL_UNICO_VITRINE_PEDIDO object.
        /// </summary>
        /// <param name="iD_PEDIDO">Initial value of the ID_PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="nSU">Initial value of the NSU property.</param>
        /// <param name="vALOR_ORIGINAL_PEDIDO">Initial value of the VALOR_ORIGINAL_PEDIDO property.</param>
        /// <param name="dESCONTO_LOJA">Initial value of the DESCONTO_LOJA property.</param>
        /// <param name="cONFIRMADO">Initial value of the CONFIRMADO property.</param>
        /// <param name="cANCELADO">Initial value of the CANCELADO property.</param>
        /// <param name="fRETE">Initial value of the FRETE property.</param>
        public static W_ETL_UNICO_VITRINE_PEDIDO CreateW_ETL_UNICO_VITRINE_PEDIDO(global::System.Int32 iD_PEDIDO, global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String pEDIDO, global::System.String cODIGO_CLIENTE, global::System.String nSU, global::System.Decimal vALOR_ORIGINAL_PEDIDO, global::System.Decimal dESCONTO_LOJA, global::System.Boolean cONFIRMADO, global::System.Boolean cANCELADO, global::System.Decimal fRETE)
        {
            W_ETL_UNICO_VITRINE_PEDIDO w_ETL_UNICO_VITRINE_PEDIDO = new W_ETL_UNICO_VITRINE_PEDIDO();
            w_ETL_UNICO_VITRINE_PEDIDO.ID_PEDIDO = iD_PEDIDO;
            w_ETL_UNICO_VITRINE_PEDIDO.CODIGO_FILIAL = cODIGO_FILIAL;
            w_ETL_UNICO_VITRINE_PEDIDO.TICKET = tICKET;
            w_ETL_UNICO_VITRINE_PEDIDO.DATA_VENDA = dATA_VENDA;
            w_ETL_UNICO_VITRINE_PEDIDO.PEDIDO = pEDIDO;
            w_ETL_UNICO_VITRINE_PEDIDO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            w_ETL_UNICO_VITRINE_PEDIDO.NSU = nSU;
            w_ETL_UNICO_VITRINE_PEDIDO.VALOR_ORIGINAL_PEDIDO = vALOR_ORIGINAL_PEDIDO;
            w_ETL_UNICO_VITRINE_PEDIDO.DESCONTO_LOJA = dESCONTO_LOJA;
            w_ETL_UNICO_VITRINE_PEDIDO.CONFIRMADO = cONFIRMADO;
            w_ETL_UNICO_VITRINE_PEDIDO.CANCELADO = cANCELADO;
            w_ETL_UNICO_VITRINE_PEDIDO.FRETE = fRETE;
            return w_ETL_UNICO_VITRINE_PEDIDO;
        }
        /// <summary>
        /// There are no comments for Property ID_PEDIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PEDIDO
        {
            get
            {
                return _ID_PEDIDO;
            }
            set
            {
                if (_ID_PEDIDO != value)
                {
                    OnID_PEDIDOChanging(value);
                    ReportPropertyChanging("ID_PEDIDO");
                    _ID_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_PEDIDO");
                    OnID_PEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _ID_PEDIDO;
        partial void OnID_PEDIDOChanging(global::System.Int32 value);
        partial void OnID_PEDIDOChanged();
    
        /// <summary>
        /// There are no comments for Property CODIGO_FILIAL in the schema.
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
        /// There are no comments for Property TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// There are no comments for Property DATA_VENDA in the schema.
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
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// There are no comments for Property PEDIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                OnPEDIDOChanging(value);
                ReportPropertyChanging("PEDIDO");
                _PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PEDIDO");
                OnPEDIDOChanged();
            }
        }
        private global::System.String _PEDIDO;
        partial void OnPEDIDOChanging(global::System.String value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// There are no comments for Property CODIGO_CLIENTE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// There are no comments for Property NSU in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                OnNSUChanging(value);
                ReportPropertyChanging("NSU");
                _NSU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NSU");
                OnNSUChanged();
            }
        }
        private global::System.String _NSU;
        partial void OnNSUChanging(global::System.String value);
        partial void OnNSUChanged();
    
        /// <summary>
        /// There are no comments for Property VALOR_ORIGINAL_PEDIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_ORIGINAL_PEDIDO
        {
            get
            {
                return _VALOR_ORIGINAL_PEDIDO;
            }
            set
            {
                OnVALOR_ORIGINAL_PEDIDOChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL_PEDIDO");
                _VALOR_ORIGINAL_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL_PEDIDO");
                OnVALOR_ORIGINAL_PEDIDOChanged();
            }
        }
        private global::System.Decimal _VALOR_ORIGINAL_PEDIDO;
        partial void OnVALOR_ORIGINAL_PEDIDOChanging(global::System.Decimal value);
        partial void OnVALOR_ORIGINAL_PEDIDOChanged();
    
        /// <summary>
        /// There are no comments for Property DESCONTO_LOJA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DESCONTO_LOJA
        {
            get
            {
                return _DESCONTO_LOJA;
            }
            set
            {
                OnDESCONTO_LOJAChanging(value);
                ReportPropertyChanging("DESCONTO_LOJA");
                _DESCONTO_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_LOJA");
                OnDESCONTO_LOJAChanged();
            }
        }
        private global::System.Decimal _DESCONTO_LOJA;
        partial void OnDESCONTO_LOJAChanging(global::System.Decimal value);
        partial void OnDESCONTO_LOJAChanged();
    
        /// <summary>
        /// There are no comments for Property CONFIRMADO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CONFIRMADO
        {
            get
            {
                return _CONFIRMADO;
            }
            set
            {
                OnCONFIRMADOChanging(value);
                ReportPropertyChanging("CONFIRMADO");
                _CONFIRMADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFIRMADO");
                OnCONFIRMADOChanged();
            }
        }
        private global::System.Boolean _CONFIRMADO;
        partial void OnCONFIRMADOChanging(global::System.Boolean value);
        partial void OnCONFIRMADOChanged();
    
        /// <summary>
        /// There are no comments for Property CANCELADO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CANCELADO
        {
            get
            {
                return _CANCELADO;
            }
            set
            {
                OnCANCELADOChanging(value);
                ReportPropertyChanging("CANCELADO");
                _CANCELADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANCELADO");
                OnCANCELADOChanged();
            }
        }
        private global::System.Boolean _CANCELADO;
        partial void OnCANCELADOChanging(global::System.Boolean value);
        partial void OnCANCELADOChanged();
    
        /// <summary>
        /// There are no comments for Property FRETE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal FRETE
        {
            get
            {
                return _FRETE;
            }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                _FRETE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private global::System.Decimal _FRETE;
        partial void OnFRETEChanging(global::System.Decimal value);
        partial void OnFRETEChanged();
    }
    
    /// <summary>
    /// W_ETL_UNICO_VITRINE_PEDIDO_ITEM
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="W_ETL_UNICO_VITRINE_PEDIDO_ITEM")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class W_ETL_UNICO_VITRINE_PEDIDO_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new W_ETL_UNICO_VITRINE_PEDIDO_ITEM object.
        /// </summary>
        /// <param name="iD_PEDIDO_ITEM">Initial value of the ID_PEDIDO_ITEM property.</param>
        /// <param name="iD_PEDIDO">Initial value of the ID_PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="cODIGO_BARRA">Initial value of the CODIGO_BARRA property.</param>
        /// <param name="qTDE">Initial value of the QTDE property.</param>
        /// <param name="pRECO_UNITARIO">Initial value of the PRECO_UNITARIO property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="dESCONTO">Initial value of the DESCONTO property.</param>
        public static W_ETL_UNICO_VITRINE_PEDIDO_ITEM CreateW_ETL_UNICO_VITRINE_PEDIDO_ITEM(global::System.Int32 iD_PEDIDO_ITEM, global::System.Int32 iD_PEDIDO, global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String cODIGO_BARRA, global::System.Int32 qTDE, global::System.Decimal pRECO_UNITARIO, global::System.String vENDEDOR, global::System.Decimal dESCONTO)
        {
            W_ETL_UNICO_VITRINE_PEDIDO_ITEM w_ETL_UNICO_VITRINE_PEDIDO_ITEM = new W_ETL_UNICO_VITRINE_PEDIDO_ITEM();
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO_ITEM = iD_PEDIDO_ITEM;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.ID_PEDIDO = iD_PEDIDO;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.CODIGO_FILIAL = cODIGO_FILIAL;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.TICKET = tICKET;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.DATA_VENDA = dATA_VENDA;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.CODIGO_BARRA = cODIGO_BARRA;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.QTDE = qTDE;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.PRECO_UNITARIO = pRECO_UNITARIO;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.VENDEDOR = vENDEDOR;
            w_ETL_UNICO_VITRINE_PEDIDO_ITEM.DESCONTO = dESCONTO;
            return w_ETL_UNICO_VITRINE_PEDIDO_ITEM;
        }
        /// <summary>
        /// There are no comments for Property ID_PEDIDO_ITEM in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PEDIDO_ITEM
        {
            get
            {
                return _ID_PEDIDO_ITEM;
            }
            set
            {
                if (_ID_PEDIDO_ITEM != value)
                {
                    OnID_PEDIDO_ITEMChanging(value);
                    ReportPropertyChanging("ID_PEDIDO_ITEM");
                    _ID_PEDIDO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_PEDIDO_ITEM");
                    OnID_PEDIDO_ITEMChanged();
                }
            }
        }
        private global::System.Int32 _ID_PEDIDO_ITEM;
        partial void OnID_PEDIDO_ITEMChanging(global::System.Int32 value);
        partial void OnID_PEDIDO_ITEMChanged();
    
        /// <summary>
        /// There are no comments for Property ID_PEDIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PEDIDO
        {
            get
            {
                return _ID_PEDIDO;
            }
            set
            {
                if (_ID_PEDIDO != value)
                {
                    OnID_PEDIDOChanging(value);
                    ReportPropertyChanging("ID_PEDIDO");
                    _ID_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_PEDIDO");
                    OnID_PEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _ID_PEDIDO;
        partial void OnID_PEDIDOChanging(global::System.Int32 value);
        partial void OnID_PEDIDOChanged();
    
        /// <summary>
        /// There are no comments for Property CODIGO_FILIAL in the schema.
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
        /// There are no comments for Property TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// There are no comments for Property DATA_VENDA in the schema.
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
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// There are no comments for Property CODIGO_BARRA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                OnCODIGO_BARRAChanging(value);
                ReportPropertyChanging("CODIGO_BARRA");
                _CODIGO_BARRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_BARRA");
                OnCODIGO_BARRAChanged();
            }
        }
        private global::System.String _CODIGO_BARRA;
        partial void OnCODIGO_BARRAChanging(global::System.String value);
        partial void OnCODIGO_BARRAChanged();
    
        /// <summary>
        /// There are no comments for Property QTDE in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        private global::System.Int32 _QTDE;
        partial void OnQTDEChanging(global::System.Int32 value);
        partial void OnQTDEChanged();
    
        /// <summary>
        /// There are no comments for Property PRECO_UNITARIO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PRECO_UNITARIO
        {
            get
            {
                return _PRECO_UNITARIO;
            }
            set
            {
                OnPRECO_UNITARIOChanging(value);
                ReportPropertyChanging("PRECO_UNITARIO");
                _PRECO_UNITARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_UNITARIO");
                OnPRECO_UNITARIOChanged();
            }
        }
        private global::System.Decimal _PRECO_UNITARIO;
        partial void OnPRECO_UNITARIOChanging(global::System.Decimal value);
        partial void OnPRECO_UNITARIOChanged();
    
        /// <summary>
        /// There are no comments for Property VENDEDOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                _VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
    
        /// <summary>
        /// There are no comments for Property DESCONTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private global::System.Decimal _DESCONTO;
        partial void OnDESCONTOChanging(global::System.Decimal value);
        partial void OnDESCONTOChanged();
    }
    #endregion
}
