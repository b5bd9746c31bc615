using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA object.
        /// </summary>
        /// <param name="tICKET_IMPRESSO">Initial value of the TICKET_IMPRESSO property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="gERENTE_PERIODO_FK">Initial value of the GERENTE_PERIODO_FK property.</param>
        /// <param name="tERMINAL_FK">Initial value of the TERMINAL_FK property.</param>
        /// <param name="gERENTE_LOJA_FK">Initial value of the GERENTE_LOJA_FK property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        public static LOJA_VENDA CreateLOJA_VENDA(global::System.Boolean tICKET_IMPRESSO, global::System.DateTime dATA_VENDA, global::System.String gERENTE_PERIODO_FK, global::System.String tERMINAL_FK, global::System.String gERENTE_LOJA_FK, global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.String cODIGO_TAB_PRECO)
        {
            LOJA_VENDA lOJA_VENDA = new LOJA_VENDA();
            lOJA_VENDA.TICKET_IMPRESSO = tICKET_IMPRESSO;
            lOJA_VENDA.DATA_VENDA = dATA_VENDA;
            lOJA_VENDA.GERENTE_PERIODO_FK = gERENTE_PERIODO_FK;
            lOJA_VENDA.TERMINAL_FK = tERMINAL_FK;
            lOJA_VENDA.GERENTE_LOJA_FK = gERENTE_LOJA_FK;
            lOJA_VENDA.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA.TICKET = tICKET;
            lOJA_VENDA.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            return lOJA_VENDA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> PGTO_INTERMEDIADOR
        {
            get
            {
                return _PGTO_INTERMEDIADOR;
            }
            set
            {
                OnPGTO_INTERMEDIADORChanging(value);
                ReportPropertyChanging("PGTO_INTERMEDIADOR");
                _PGTO_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PGTO_INTERMEDIADOR");
                OnPGTO_INTERMEDIADORChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _PGTO_INTERMEDIADOR;
        partial void OnPGTO_INTERMEDIADORChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPGTO_INTERMEDIADORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_INTERMEDIADOR
        {
            get
            {
                return _ID_INTERMEDIADOR;
            }
            set
            {
                OnID_INTERMEDIADORChanging(value);
                ReportPropertyChanging("ID_INTERMEDIADOR");
                _ID_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_INTERMEDIADOR");
                OnID_INTERMEDIADORChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_INTERMEDIADOR;
        partial void OnID_INTERMEDIADORChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_INTERMEDIADORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OPERACAO_VENDA
        {
            get
            {
                return _OPERACAO_VENDA;
            }
            set
            {
                OnOPERACAO_VENDAChanging(value);
                ReportPropertyChanging("OPERACAO_VENDA");
                _OPERACAO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OPERACAO_VENDA");
                OnOPERACAO_VENDAChanged();
            }
        }
        private global::System.String _OPERACAO_VENDA;
        partial void OnOPERACAO_VENDAChanging(global::System.String value);
        partial void OnOPERACAO_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_PAGO
        {
            get
            {
                return _VALOR_PAGO;
            }
            set
            {
                OnVALOR_PAGOChanging(value);
                ReportPropertyChanging("VALOR_PAGO");
                _VALOR_PAGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PAGO");
                OnVALOR_PAGOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_PAGO;
        partial void OnVALOR_PAGOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_PAGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return _COMISSAO;
            }
            set
            {
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                _COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCOMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SUGESTAO_COD_FORMA_PGTO
        {
            get
            {
                return _SUGESTAO_COD_FORMA_PGTO;
            }
            set
            {
                OnSUGESTAO_COD_FORMA_PGTOChanging(value);
                ReportPropertyChanging("SUGESTAO_COD_FORMA_PGTO");
                _SUGESTAO_COD_FORMA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUGESTAO_COD_FORMA_PGTO");
                OnSUGESTAO_COD_FORMA_PGTOChanged();
            }
        }
        private global::System.String _SUGESTAO_COD_FORMA_PGTO;
        partial void OnSUGESTAO_COD_FORMA_PGTOChanging(global::System.String value);
        partial void OnSUGESTAO_COD_FORMA_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TROCA
        {
            get
            {
                return _VALOR_TROCA;
            }
            set
            {
                OnVALOR_TROCAChanging(value);
                ReportPropertyChanging("VALOR_TROCA");
                _VALOR_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TROCA");
                OnVALOR_TROCAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_TROCA;
        partial void OnVALOR_TROCAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_DIGITACAO
        {
            get
            {
                return _DATA_DIGITACAO;
            }
            set
            {
                OnDATA_DIGITACAOChanging(value);
                ReportPropertyChanging("DATA_DIGITACAO");
                _DATA_DIGITACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DIGITACAO");
                OnDATA_DIGITACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_DIGITACAO;
        partial void OnDATA_DIGITACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_DIGITACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TICKET_IMPRESSO
        {
            get
            {
                return _TICKET_IMPRESSO;
            }
            set
            {
                OnTICKET_IMPRESSOChanging(value);
                ReportPropertyChanging("TICKET_IMPRESSO");
                _TICKET_IMPRESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TICKET_IMPRESSO");
                OnTICKET_IMPRESSOChanged();
            }
        }
        private global::System.Boolean _TICKET_IMPRESSO;
        partial void OnTICKET_IMPRESSOChanging(global::System.Boolean value);
        partial void OnTICKET_IMPRESSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TIKET
        {
            get
            {
                return _VALOR_TIKET;
            }
            set
            {
                OnVALOR_TIKETChanging(value);
                ReportPropertyChanging("VALOR_TIKET");
                _VALOR_TIKET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TIKET");
                OnVALOR_TIKETChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_TIKET;
        partial void OnVALOR_TIKETChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TIKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            set
            {
                OnVALOR_CANCELADOChanging(value);
                ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
                OnVALOR_CANCELADOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_CANCELADO;
        partial void OnVALOR_CANCELADOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_CANCELADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA_FK
        {
            get
            {
                return _LANCAMENTO_CAIXA_FK;
            }
            set
            {
                OnLANCAMENTO_CAIXA_FKChanging(value);
                ReportPropertyChanging("LANCAMENTO_CAIXA_FK");
                _LANCAMENTO_CAIXA_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LANCAMENTO_CAIXA_FK");
                OnLANCAMENTO_CAIXA_FKChanged();
            }
        }
        private global::System.String _LANCAMENTO_CAIXA_FK;
        partial void OnLANCAMENTO_CAIXA_FKChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXA_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_TROCA_TOTAL
        {
            get
            {
                return _QTDE_TROCA_TOTAL;
            }
            set
            {
                OnQTDE_TROCA_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TROCA_TOTAL");
                _QTDE_TROCA_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TROCA_TOTAL");
                OnQTDE_TROCA_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_TROCA_TOTAL;
        partial void OnQTDE_TROCA_TOTALChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_TROCA_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_CANCELAMENTO;
            }
            set
            {
                OnDATA_HORA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
                OnDATA_HORA_CANCELAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        partial void OnDATA_HORA_CANCELAMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_VENDA_BRUTA
        {
            get
            {
                return _VALOR_VENDA_BRUTA;
            }
            set
            {
                OnVALOR_VENDA_BRUTAChanging(value);
                ReportPropertyChanging("VALOR_VENDA_BRUTA");
                _VALOR_VENDA_BRUTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_VENDA_BRUTA");
                OnVALOR_VENDA_BRUTAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_VENDA_BRUTA;
        partial void OnVALOR_VENDA_BRUTAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_VENDA_BRUTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO
        {
            get
            {
                return _PERIODO;
            }
            set
            {
                OnPERIODOChanging(value);
                ReportPropertyChanging("PERIODO");
                _PERIODO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO");
                OnPERIODOChanged();
            }
        }
        private global::System.String _PERIODO;
        partial void OnPERIODOChanging(global::System.String value);
        partial void OnPERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_PGTO_FK
        {
            get
            {
                return _TERMINAL_PGTO_FK;
            }
            set
            {
                OnTERMINAL_PGTO_FKChanging(value);
                ReportPropertyChanging("TERMINAL_PGTO_FK");
                _TERMINAL_PGTO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL_PGTO_FK");
                OnTERMINAL_PGTO_FKChanged();
            }
        }
        private global::System.String _TERMINAL_PGTO_FK;
        partial void OnTERMINAL_PGTO_FKChanging(global::System.String value);
        partial void OnTERMINAL_PGTO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> QTDE_ITEM
        {
            get
            {
                return _QTDE_ITEM;
            }
            set
            {
                OnQTDE_ITEMChanging(value);
                ReportPropertyChanging("QTDE_ITEM");
                _QTDE_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITEM");
                OnQTDE_ITEMChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _QTDE_ITEM;
        partial void OnQTDE_ITEMChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnQTDE_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FATOR
        {
            get
            {
                return _FATOR;
            }
            set
            {
                OnFATORChanging(value);
                ReportPropertyChanging("FATOR");
                _FATOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR");
                OnFATORChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR;
        partial void OnFATORChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFATORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FK
        {
            get
            {
                return _CODIGO_CLIENTE_FK;
            }
            set
            {
                OnCODIGO_CLIENTE_FKChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FK");
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FK");
                OnCODIGO_CLIENTE_FKChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FK;
        partial void OnCODIGO_CLIENTE_FKChanging(global::System.String value);
        partial void OnCODIGO_CLIENTE_FKChanged();
    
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
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_PERIODO_FK
        {
            get
            {
                return _GERENTE_PERIODO_FK;
            }
            set
            {
                OnGERENTE_PERIODO_FKChanging(value);
                ReportPropertyChanging("GERENTE_PERIODO_FK");
                _GERENTE_PERIODO_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GERENTE_PERIODO_FK");
                OnGERENTE_PERIODO_FKChanged();
            }
        }
        private global::System.String _GERENTE_PERIODO_FK;
        partial void OnGERENTE_PERIODO_FKChanging(global::System.String value);
        partial void OnGERENTE_PERIODO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_DESCONTO
        {
            get
            {
                return _CODIGO_DESCONTO;
            }
            set
            {
                OnCODIGO_DESCONTOChanging(value);
                ReportPropertyChanging("CODIGO_DESCONTO");
                _CODIGO_DESCONTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_DESCONTO");
                OnCODIGO_DESCONTOChanged();
            }
        }
        private global::System.String _CODIGO_DESCONTO;
        partial void OnCODIGO_DESCONTOChanging(global::System.String value);
        partial void OnCODIGO_DESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_FK
        {
            get
            {
                return _TERMINAL_FK;
            }
            set
            {
                OnTERMINAL_FKChanging(value);
                ReportPropertyChanging("TERMINAL_FK");
                _TERMINAL_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TERMINAL_FK");
                OnTERMINAL_FKChanged();
            }
        }
        private global::System.String _TERMINAL_FK;
        partial void OnTERMINAL_FKChanging(global::System.String value);
        partial void OnTERMINAL_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_LOJA_FK
        {
            get
            {
                return _GERENTE_LOJA_FK;
            }
            set
            {
                OnGERENTE_LOJA_FKChanging(value);
                ReportPropertyChanging("GERENTE_LOJA_FK");
                _GERENTE_LOJA_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GERENTE_LOJA_FK");
                OnGERENTE_LOJA_FKChanged();
            }
        }
        private global::System.String _GERENTE_LOJA_FK;
        partial void OnGERENTE_LOJA_FKChanging(global::System.String value);
        partial void OnGERENTE_LOJA_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR_FK
        {
            get
            {
                return _VENDEDOR_FK;
            }
            set
            {
                OnVENDEDOR_FKChanging(value);
                ReportPropertyChanging("VENDEDOR_FK");
                _VENDEDOR_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_FK");
                OnVENDEDOR_FKChanged();
            }
        }
        private global::System.String _VENDEDOR_FK;
        partial void OnVENDEDOR_FKChanging(global::System.String value);
        partial void OnVENDEDOR_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_PGTO_FK
        {
            get
            {
                return _CODIGO_FILIAL_PGTO_FK;
            }
            set
            {
                OnCODIGO_FILIAL_PGTO_FKChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_PGTO_FK");
                _CODIGO_FILIAL_PGTO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_PGTO_FK");
                OnCODIGO_FILIAL_PGTO_FKChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_PGTO_FK;
        partial void OnCODIGO_FILIAL_PGTO_FKChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_PGTO_FKChanged();
    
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
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TOTAL_QTDE_CANCELADA
        {
            get
            {
                return _TOTAL_QTDE_CANCELADA;
            }
            set
            {
                OnTOTAL_QTDE_CANCELADAChanging(value);
                ReportPropertyChanging("TOTAL_QTDE_CANCELADA");
                _TOTAL_QTDE_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_QTDE_CANCELADA");
                OnTOTAL_QTDE_CANCELADAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _TOTAL_QTDE_CANCELADA;
        partial void OnTOTAL_QTDE_CANCELADAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnTOTAL_QTDE_CANCELADAChanged();
    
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
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_IPI
        {
            get
            {
                return _VALOR_IPI;
            }
            set
            {
                OnVALOR_IPIChanging(value);
                ReportPropertyChanging("VALOR_IPI");
                _VALOR_IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IPI");
                OnVALOR_IPIChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_IPI;
        partial void OnVALOR_IPIChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_IPIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO_FECHAMENTO
        {
            get
            {
                return _PERIODO_FECHAMENTO;
            }
            set
            {
                OnPERIODO_FECHAMENTOChanging(value);
                ReportPropertyChanging("PERIODO_FECHAMENTO");
                _PERIODO_FECHAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO_FECHAMENTO");
                OnPERIODO_FECHAMENTOChanged();
            }
        }
        private global::System.String _PERIODO_FECHAMENTO;
        partial void OnPERIODO_FECHAMENTOChanging(global::System.String value);
        partial void OnPERIODO_FECHAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_FIDELIDADE_PROGRAMA
        {
            get
            {
                return _COD_FIDELIDADE_PROGRAMA;
            }
            set
            {
                OnCOD_FIDELIDADE_PROGRAMAChanging(value);
                ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                _COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                OnCOD_FIDELIDADE_PROGRAMAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _COD_FIDELIDADE_PROGRAMA;
        partial void OnCOD_FIDELIDADE_PROGRAMAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCOD_FIDELIDADE_PROGRAMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MOTIVO_CANCELAMENTO
        {
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            set
            {
                OnMOTIVO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                OnMOTIVO_CANCELAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnMOTIVO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_FIDELIDADE_RESGATE
        {
            get
            {
                return _COD_FIDELIDADE_RESGATE;
            }
            set
            {
                OnCOD_FIDELIDADE_RESGATEChanging(value);
                ReportPropertyChanging("COD_FIDELIDADE_RESGATE");
                _COD_FIDELIDADE_RESGATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_FIDELIDADE_RESGATE");
                OnCOD_FIDELIDADE_RESGATEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _COD_FIDELIDADE_RESGATE;
        partial void OnCOD_FIDELIDADE_RESGATEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCOD_FIDELIDADE_RESGATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_IXRANO_RESGATADOS
        {
            get
            {
                return _QTDE_IXRANO_RESGATADOS;
            }
            set
            {
                OnQTDE_IXRANO_RESGATADOSChanging(value);
                ReportPropertyChanging("QTDE_IXRANO_RESGATADOS");
                _QTDE_IXRANO_RESGATADOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_IXRANO_RESGATADOS");
                OnQTDE_IXRANO_RESGATADOSChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _QTDE_IXRANO_RESGATADOS;
        partial void OnQTDE_IXRANO_RESGATADOSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_IXRANO_RESGATADOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_IXRANO_ACUMULADOS
        {
            get
            {
                return _QTDE_IXRANO_ACUMULADOS;
            }
            set
            {
                OnQTDE_IXRANO_ACUMULADOSChanging(value);
                ReportPropertyChanging("QTDE_IXRANO_ACUMULADOS");
                _QTDE_IXRANO_ACUMULADOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_IXRANO_ACUMULADOS");
                OnQTDE_IXRANO_ACUMULADOSChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _QTDE_IXRANO_ACUMULADOS;
        partial void OnQTDE_IXRANO_ACUMULADOSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_IXRANO_ACUMULADOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_CGC_ECF
        {
            get
            {
                return _CPF_CGC_ECF;
            }
            set
            {
                OnCPF_CGC_ECFChanging(value);
                ReportPropertyChanging("CPF_CGC_ECF");
                _CPF_CGC_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC_ECF");
                OnCPF_CGC_ECFChanged();
            }
        }
        private global::System.String _CPF_CGC_ECF;
        partial void OnCPF_CGC_ECFChanging(global::System.String value);
        partial void OnCPF_CGC_ECFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ID_MOTIVO_DEVOLUCAO
        {
            get
            {
                return _ID_MOTIVO_DEVOLUCAO;
            }
            set
            {
                OnID_MOTIVO_DEVOLUCAOChanging(value);
                ReportPropertyChanging("ID_MOTIVO_DEVOLUCAO");
                _ID_MOTIVO_DEVOLUCAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_MOTIVO_DEVOLUCAO");
                OnID_MOTIVO_DEVOLUCAOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ID_MOTIVO_DEVOLUCAO;
        partial void OnID_MOTIVO_DEVOLUCAOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnID_MOTIVO_DEVOLUCAOChanged();
    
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
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_VERNDA_SUSPENSA
        {
            get
            {
                return _TERMINAL_VERNDA_SUSPENSA;
            }
            set
            {
                OnTERMINAL_VERNDA_SUSPENSAChanging(value);
                ReportPropertyChanging("TERMINAL_VERNDA_SUSPENSA");
                _TERMINAL_VERNDA_SUSPENSA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL_VERNDA_SUSPENSA");
                OnTERMINAL_VERNDA_SUSPENSAChanged();
            }
        }
        private global::System.String _TERMINAL_VERNDA_SUSPENSA;
        partial void OnTERMINAL_VERNDA_SUSPENSAChanging(global::System.String value);
        partial void OnTERMINAL_VERNDA_SUSPENSAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_VENDA_SUSPENSA
        {
            get
            {
                return _TERMINAL_VENDA_SUSPENSA;
            }
            set
            {
                OnTERMINAL_VENDA_SUSPENSAChanging(value);
                ReportPropertyChanging("TERMINAL_VENDA_SUSPENSA");
                _TERMINAL_VENDA_SUSPENSA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL_VENDA_SUSPENSA");
                OnTERMINAL_VENDA_SUSPENSAChanged();
            }
        }
        private global::System.String _TERMINAL_VENDA_SUSPENSA;
        partial void OnTERMINAL_VENDA_SUSPENSAChanging(global::System.String value);
        partial void OnTERMINAL_VENDA_SUSPENSAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_FRETE
        {
            get
            {
                return _VALOR_FRETE;
            }
            set
            {
                OnVALOR_FRETEChanging(value);
                ReportPropertyChanging("VALOR_FRETE");
                _VALOR_FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_FRETE");
                OnVALOR_FRETEChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_FRETE;
        partial void OnVALOR_FRETEChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_FRETEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_ACAO_CAMPANHA
        {
            get
            {
                return _ID_ACAO_CAMPANHA;
            }
            set
            {
                OnID_ACAO_CAMPANHAChanging(value);
                ReportPropertyChanging("ID_ACAO_CAMPANHA");
                _ID_ACAO_CAMPANHA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
                OnID_ACAO_CAMPANHAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        partial void OnID_ACAO_CAMPANHAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_ACAO_CAMPANHAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU_ACUMULO_FIDELIDADE
        {
            get
            {
                return _NSU_ACUMULO_FIDELIDADE;
            }
            set
            {
                OnNSU_ACUMULO_FIDELIDADEChanging(value);
                ReportPropertyChanging("NSU_ACUMULO_FIDELIDADE");
                _NSU_ACUMULO_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NSU_ACUMULO_FIDELIDADE");
                OnNSU_ACUMULO_FIDELIDADEChanged();
            }
        }
        private global::System.String _NSU_ACUMULO_FIDELIDADE;
        partial void OnNSU_ACUMULO_FIDELIDADEChanging(global::System.String value);
        partial void OnNSU_ACUMULO_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU_RESGATE_FIDELIDADE
        {
            get
            {
                return _NSU_RESGATE_FIDELIDADE;
            }
            set
            {
                OnNSU_RESGATE_FIDELIDADEChanging(value);
                ReportPropertyChanging("NSU_RESGATE_FIDELIDADE");
                _NSU_RESGATE_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NSU_RESGATE_FIDELIDADE");
                OnNSU_RESGATE_FIDELIDADEChanged();
            }
        }
        private global::System.String _NSU_RESGATE_FIDELIDADE;
        partial void OnNSU_RESGATE_FIDELIDADEChanging(global::System.String value);
        partial void OnNSU_RESGATE_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HORA_ACUMULO_FIDELIDADE
        {
            get
            {
                return _HORA_ACUMULO_FIDELIDADE;
            }
            set
            {
                OnHORA_ACUMULO_FIDELIDADEChanging(value);
                ReportPropertyChanging("HORA_ACUMULO_FIDELIDADE");
                _HORA_ACUMULO_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HORA_ACUMULO_FIDELIDADE");
                OnHORA_ACUMULO_FIDELIDADEChanged();
            }
        }
        private global::System.String _HORA_ACUMULO_FIDELIDADE;
        partial void OnHORA_ACUMULO_FIDELIDADEChanging(global::System.String value);
        partial void OnHORA_ACUMULO_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HORA_RESGATE_FIDELIDADE
        {
            get
            {
                return _HORA_RESGATE_FIDELIDADE;
            }
            set
            {
                OnHORA_RESGATE_FIDELIDADEChanging(value);
                ReportPropertyChanging("HORA_RESGATE_FIDELIDADE");
                _HORA_RESGATE_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HORA_RESGATE_FIDELIDADE");
                OnHORA_RESGATE_FIDELIDADEChanged();
            }
        }
        private global::System.String _HORA_RESGATE_FIDELIDADE;
        partial void OnHORA_RESGATE_FIDELIDADEChanging(global::System.String value);
        partial void OnHORA_RESGATE_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_VENDA_ORIGEM
        {
            get
            {
                return _LX_VENDA_ORIGEM;
            }
            set
            {
                OnLX_VENDA_ORIGEMChanging(value);
                ReportPropertyChanging("LX_VENDA_ORIGEM");
                _LX_VENDA_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_VENDA_ORIGEM");
                OnLX_VENDA_ORIGEMChanged();
            }
        }
        private global::System.Byte _LX_VENDA_ORIGEM;
        partial void OnLX_VENDA_ORIGEMChanging(global::System.Byte value);
        partial void OnLX_VENDA_ORIGEMChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES")]
        public EntityCollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_VENDEDORES>("PriviNia9502EDM.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_VENDEDORES>("PriviNia9502EDM.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA_PRODUTO")]
        public EntityCollection<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA_TROCA")]
        public EntityCollection<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA_TROCA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK12323_LOJA_VENDA_TROCA", "LOJA_VENDA_TROCA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12402_LOJA_VENDA", "LOJA_TERMINAIS")]
        public LOJA_TERMINAIS LOJA_TERMINAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12402_LOJA_VENDA", "LOJA_TERMINAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12402_LOJA_VENDA", "LOJA_TERMINAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_TERMINAIS> LOJA_TERMINAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12402_LOJA_VENDA", "LOJA_TERMINAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_TERMINAIS>("PriviNia9502EDM.XFK12402_LOJA_VENDA", "LOJA_TERMINAIS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12162_LOJA_VENDA", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES LOJA_VENDEDORES
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12162_LOJA_VENDA", "LOJA_VENDEDORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12162_LOJA_VENDA", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDEDORES> LOJA_VENDEDORESReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12162_LOJA_VENDA", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12162_LOJA_VENDA", "LOJA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12329_LOJA_VENDA", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12329_LOJA_VENDA", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12329_LOJA_VENDA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12329_LOJA_VENDA", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12329_LOJA_VENDA", "LOJAS_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12325_LOJA_VENDA", "LOJA_VENDA_PGTO")]
        public LOJA_VENDA_PGTO TERMINAL_PGTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12325_LOJA_VENDA", "LOJA_VENDA_PGTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12325_LOJA_VENDA", "LOJA_VENDA_PGTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PGTO> TERMINAL_PGTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12325_LOJA_VENDA", "LOJA_VENDA_PGTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK12325_LOJA_VENDA", "LOJA_VENDA_PGTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12354_LOJA_VENDA", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12354_LOJA_VENDA", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12354_LOJA_VENDA", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12354_LOJA_VENDA", "CLIENTES_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12354_LOJA_VENDA", "CLIENTES_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12405_LOJA_VENDA", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES GERENTE_PERIODO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12405_LOJA_VENDA", "LOJA_VENDEDORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12405_LOJA_VENDA", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDEDORES> GERENTE_PERIODOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12405_LOJA_VENDA", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12405_LOJA_VENDA", "LOJA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12404_LOJA_VENDA", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES GERENTE_LOJA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12404_LOJA_VENDA", "LOJA_VENDEDORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12404_LOJA_VENDA", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDEDORES> GERENTE_LOJAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12404_LOJA_VENDA", "LOJA_VENDEDORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12404_LOJA_VENDA", "LOJA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA_SHOWROOMER")]
        public LOJA_VENDA_SHOWROOMER LOJA_VENDA_SHOWROOMER
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_SHOWROOMER>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA_SHOWROOMER").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_SHOWROOMER>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA_SHOWROOMER").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_SHOWROOMER> LOJA_VENDA_SHOWROOMERReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_SHOWROOMER>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA_SHOWROOMER");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_SHOWROOMER>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA_SHOWROOMER", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
