#pragma warning disable 1591

using System;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOG_OMS_HISTORICO_CONSULTA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOG_OMS_HISTORICO_CONSULTA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOG_OMS_HISTORICO_CONSULTA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="cODIGO_BARRA">Initial value of the CODIGO_BARRA property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="cEP">Initial value of the CEP property.</param>
        /// <param name="rETORNO_CONSULTA">Initial value of the RETORNO_CONSULTA property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        public static LOG_OMS_HISTORICO_CONSULTA CreateLOG_OMS_HISTORICO_CONSULTA(global::System.String cODIGO_FILIAL, global::System.String tERMINAL, global::System.String vENDEDOR, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String cODIGO_BARRA, global::System.String tICKET, global::System.String lANCAMENTO_CAIXA, global::System.String cEP, global::System.String rETORNO_CONSULTA, global::System.DateTime dATA_VENDA)
        {
            LOG_OMS_HISTORICO_CONSULTA lOG_OMS_HISTORICO_CONSULTA = new LOG_OMS_HISTORICO_CONSULTA();
            lOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL = cODIGO_FILIAL;
            lOG_OMS_HISTORICO_CONSULTA.TERMINAL = tERMINAL;
            lOG_OMS_HISTORICO_CONSULTA.VENDEDOR = vENDEDOR;
            lOG_OMS_HISTORICO_CONSULTA.PRODUTO = pRODUTO;
            lOG_OMS_HISTORICO_CONSULTA.COR_PRODUTO = cOR_PRODUTO;
            lOG_OMS_HISTORICO_CONSULTA.CODIGO_BARRA = cODIGO_BARRA;
            lOG_OMS_HISTORICO_CONSULTA.TICKET = tICKET;
            lOG_OMS_HISTORICO_CONSULTA.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            lOG_OMS_HISTORICO_CONSULTA.CEP = cEP;
            lOG_OMS_HISTORICO_CONSULTA.RETORNO_CONSULTA = rETORNO_CONSULTA;
            lOG_OMS_HISTORICO_CONSULTA.DATA_VENDA = dATA_VENDA;
            return lOG_OMS_HISTORICO_CONSULTA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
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
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства CODIGO_FILIAL.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства CODIGO_FILIAL.
        /// </summary>
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                OnTERMINALChanging(value);
                ReportPropertyChanging("TERMINAL");
                _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TERMINAL");
                OnTERMINALChanged();
            }
        }
        private global::System.String _TERMINAL;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства TERMINAL.
        /// </summary>
        partial void OnTERMINALChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства TERMINAL.
        /// </summary>
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства VENDEDOR.
        /// </summary>
        partial void OnVENDEDORChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства VENDEDOR.
        /// </summary>
        partial void OnVENDEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private global::System.String _PRODUTO;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства PRODUTO.
        /// </summary>
        partial void OnPRODUTOChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства PRODUTO.
        /// </summary>
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                OnCOR_PRODUTOChanging(value);
                ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_PRODUTO");
                OnCOR_PRODUTOChanged();
            }
        }
        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства COR_PRODUTO.
        /// </summary>
        partial void OnCOR_PRODUTOChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства COR_PRODUTO.
        /// </summary>
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства CODIGO_BARRA.
        /// </summary>
        partial void OnCODIGO_BARRAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства CODIGO_BARRA.
        /// </summary>
        partial void OnCODIGO_BARRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                OnTICKETChanging(value);
                ReportPropertyChanging("TICKET");
                _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TICKET");
                OnTICKETChanged();
            }
        }
        private global::System.String _TICKET;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства TICKET.
        /// </summary>
        partial void OnTICKETChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства TICKET.
        /// </summary>
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                if (_LANCAMENTO_CAIXA != value)
                {
                    OnLANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                    OnLANCAMENTO_CAIXAChanged();
                }
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства LANCAMENTO_CAIXA.
        /// </summary>
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства LANCAMENTO_CAIXA.
        /// </summary>
        partial void OnLANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                _CEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства CEP.
        /// </summary>
        partial void OnCEPChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства CEP.
        /// </summary>
        partial void OnCEPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RETORNO_CONSULTA
        {
            get
            {
                return _RETORNO_CONSULTA;
            }
            set
            {
                OnRETORNO_CONSULTAChanging(value);
                ReportPropertyChanging("RETORNO_CONSULTA");
                _RETORNO_CONSULTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RETORNO_CONSULTA");
                OnRETORNO_CONSULTAChanged();
            }
        }
        private global::System.String _RETORNO_CONSULTA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства RETORNO_CONSULTA.
        /// </summary>
        partial void OnRETORNO_CONSULTAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства RETORNO_CONSULTA.
        /// </summary>
        partial void OnRETORNO_CONSULTAChanged();
    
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
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства DATA_VENDA.
        /// </summary>
        partial void OnDATA_VENDAChanging(global::System.DateTime value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства DATA_VENDA.
        /// </summary>
        partial void OnDATA_VENDAChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_CAIXA_TIPOS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_CAIXA_TIPOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_CAIXA_TIPOS object.
        /// </summary>
        /// <param name="tIPO_LANCAMENTO_CAIXA">Initial value of the TIPO_LANCAMENTO_CAIXA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LOJA_CAIXA_TIPOS CreateLOJA_CAIXA_TIPOS(global::System.String tIPO_LANCAMENTO_CAIXA, global::System.Boolean iNATIVO)
        {
            LOJA_CAIXA_TIPOS lOJA_CAIXA_TIPOS = new LOJA_CAIXA_TIPOS();
            lOJA_CAIXA_TIPOS.TIPO_LANCAMENTO_CAIXA = tIPO_LANCAMENTO_CAIXA;
            lOJA_CAIXA_TIPOS.INATIVO = iNATIVO;
            return lOJA_CAIXA_TIPOS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TIPO_FISCAL
        {
            get
            {
                return _TIPO_FISCAL;
            }
            set
            {
                OnTIPO_FISCALChanging(value);
                ReportPropertyChanging("TIPO_FISCAL");
                _TIPO_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_FISCAL");
                OnTIPO_FISCALChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_FISCAL;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства TIPO_FISCAL.
        /// </summary>
        partial void OnTIPO_FISCALChanging(global::System.Nullable<global::System.Byte> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства TIPO_FISCAL.
        /// </summary>
        partial void OnTIPO_FISCALChanged();
    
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства DATA_PARA_TRANSFERENCIA.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства DATA_PARA_TRANSFERENCIA.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String INDICADOR_MOV_CAIXA
        {
            get
            {
                return _INDICADOR_MOV_CAIXA;
            }
            set
            {
                OnINDICADOR_MOV_CAIXAChanging(value);
                ReportPropertyChanging("INDICADOR_MOV_CAIXA");
                _INDICADOR_MOV_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INDICADOR_MOV_CAIXA");
                OnINDICADOR_MOV_CAIXAChanged();
            }
        }
        private global::System.String _INDICADOR_MOV_CAIXA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства INDICADOR_MOV_CAIXA.
        /// </summary>
        partial void OnINDICADOR_MOV_CAIXAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства INDICADOR_MOV_CAIXA.
        /// </summary>
        partial void OnINDICADOR_MOV_CAIXAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_LANC_CAIXA
        {
            get
            {
                return _DESC_LANC_CAIXA;
            }
            set
            {
                OnDESC_LANC_CAIXAChanging(value);
                ReportPropertyChanging("DESC_LANC_CAIXA");
                _DESC_LANC_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_LANC_CAIXA");
                OnDESC_LANC_CAIXAChanged();
            }
        }
        private global::System.String _DESC_LANC_CAIXA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства DESC_LANC_CAIXA.
        /// </summary>
        partial void OnDESC_LANC_CAIXAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства DESC_LANC_CAIXA.
        /// </summary>
        partial void OnDESC_LANC_CAIXAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_LANCAMENTO_CAIXA
        {
            get
            {
                return _TIPO_LANCAMENTO_CAIXA;
            }
            set
            {
                if (_TIPO_LANCAMENTO_CAIXA != value)
                {
                    OnTIPO_LANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("TIPO_LANCAMENTO_CAIXA");
                    _TIPO_LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_LANCAMENTO_CAIXA");
                    OnTIPO_LANCAMENTO_CAIXAChanged();
                }
            }
        }
        private global::System.String _TIPO_LANCAMENTO_CAIXA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства TIPO_LANCAMENTO_CAIXA.
        /// </summary>
        partial void OnTIPO_LANCAMENTO_CAIXAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства TIPO_LANCAMENTO_CAIXA.
        /// </summary>
        partial void OnTIPO_LANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства INATIVO.
        /// </summary>
        partial void OnINATIVOChanging(global::System.Boolean value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства INATIVO.
        /// </summary>
        partial void OnINATIVOChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_COMPRA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_COMPRA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_COMPRA object.
        /// </summary>
        /// <param name="sTATUS_COMPRA">Initial value of the STATUS_COMPRA property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        public static LOJA_COMPRA CreateLOJA_COMPRA(global::System.String sTATUS_COMPRA, global::System.DateTime eMISSAO, global::System.String pEDIDO)
        {
            LOJA_COMPRA lOJA_COMPRA = new LOJA_COMPRA();
            lOJA_COMPRA.STATUS_COMPRA = sTATUS_COMPRA;
            lOJA_COMPRA.EMISSAO = eMISSAO;
            lOJA_COMPRA.PEDIDO = pEDIDO;
            return lOJA_COMPRA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_COMPRA
        {
            get
            {
                return _STATUS_COMPRA;
            }
            set
            {
                OnSTATUS_COMPRAChanging(value);
                ReportPropertyChanging("STATUS_COMPRA");
                _STATUS_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("STATUS_COMPRA");
                OnSTATUS_COMPRAChanged();
            }
        }
        private global::System.String _STATUS_COMPRA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства STATUS_COMPRA.
        /// </summary>
        partial void OnSTATUS_COMPRAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства STATUS_COMPRA.
        /// </summary>
        partial void OnSTATUS_COMPRAChanged();
    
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства DATA_PARA_TRANSFERENCIA.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства DATA_PARA_TRANSFERENCIA.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ENCARGO
        {
            get
            {
                return _ENCARGO;
            }
            set
            {
                OnENCARGOChanging(value);
                ReportPropertyChanging("ENCARGO");
                _ENCARGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
                OnENCARGOChanged();
            }
        }
        private Nullable<global::System.Decimal> _ENCARGO;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства ENCARGO.
        /// </summary>
        partial void OnENCARGOChanging(global::System.Nullable<global::System.Decimal> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства ENCARGO.
        /// </summary>
        partial void OnENCARGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства DESCONTO.
        /// </summary>
        partial void OnDESCONTOChanging(global::System.Nullable<global::System.Decimal> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства DESCONTO.
        /// </summary>
        partial void OnDESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_ENTREGAR
        {
            get
            {
                return _VALOR_ENTREGAR;
            }
            set
            {
                OnVALOR_ENTREGARChanging(value);
                ReportPropertyChanging("VALOR_ENTREGAR");
                _VALOR_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGAR");
                OnVALOR_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENTREGAR;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства VALOR_ENTREGAR.
        /// </summary>
        partial void OnVALOR_ENTREGARChanging(global::System.Nullable<global::System.Decimal> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства VALOR_ENTREGAR.
        /// </summary>
        partial void OnVALOR_ENTREGARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_ENTREGUE
        {
            get
            {
                return _VALOR_ENTREGUE;
            }
            set
            {
                OnVALOR_ENTREGUEChanging(value);
                ReportPropertyChanging("VALOR_ENTREGUE");
                _VALOR_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGUE");
                OnVALOR_ENTREGUEChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENTREGUE;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства VALOR_ENTREGUE.
        /// </summary>
        partial void OnVALOR_ENTREGUEChanging(global::System.Nullable<global::System.Decimal> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства VALOR_ENTREGUE.
        /// </summary>
        partial void OnVALOR_ENTREGUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                OnVALOR_ORIGINALChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
                OnVALOR_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства VALOR_ORIGINAL.
        /// </summary>
        partial void OnVALOR_ORIGINALChanging(global::System.Nullable<global::System.Decimal> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства VALOR_ORIGINAL.
        /// </summary>
        partial void OnVALOR_ORIGINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_ENTREGAR
        {
            get
            {
                return _QTDE_ENTREGAR;
            }
            set
            {
                OnQTDE_ENTREGARChanging(value);
                ReportPropertyChanging("QTDE_ENTREGAR");
                _QTDE_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGAR");
                OnQTDE_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENTREGAR;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства QTDE_ENTREGAR.
        /// </summary>
        partial void OnQTDE_ENTREGARChanging(global::System.Nullable<global::System.Int32> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства QTDE_ENTREGAR.
        /// </summary>
        partial void OnQTDE_ENTREGARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_ENTREGUE
        {
            get
            {
                return _QTDE_ENTREGUE;
            }
            set
            {
                OnQTDE_ENTREGUEChanging(value);
                ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGUE");
                OnQTDE_ENTREGUEChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENTREGUE;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства QTDE_ENTREGUE.
        /// </summary>
        partial void OnQTDE_ENTREGUEChanging(global::System.Nullable<global::System.Int32> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства QTDE_ENTREGUE.
        /// </summary>
        partial void OnQTDE_ENTREGUEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_ORIGINAL
        {
            get
            {
                return _QTDE_ORIGINAL;
            }
            set
            {
                OnQTDE_ORIGINALChanging(value);
                ReportPropertyChanging("QTDE_ORIGINAL");
                _QTDE_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ORIGINAL");
                OnQTDE_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_ORIGINAL;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства QTDE_ORIGINAL.
        /// </summary>
        partial void OnQTDE_ORIGINALChanging(global::System.Nullable<global::System.Int32> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства QTDE_ORIGINAL.
        /// </summary>
        partial void OnQTDE_ORIGINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства EMISSAO.
        /// </summary>
        partial void OnEMISSAOChanging(global::System.DateTime value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства EMISSAO.
        /// </summary>
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CONFIRMACAO_FORNECEDOR
        {
            get
            {
                return _CONFIRMACAO_FORNECEDOR;
            }
            set
            {
                OnCONFIRMACAO_FORNECEDORChanging(value);
                ReportPropertyChanging("CONFIRMACAO_FORNECEDOR");
                _CONFIRMACAO_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFIRMACAO_FORNECEDOR");
                OnCONFIRMACAO_FORNECEDORChanged();
            }
        }
        private Nullable<global::System.DateTime> _CONFIRMACAO_FORNECEDOR;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства CONFIRMACAO_FORNECEDOR.
        /// </summary>
        partial void OnCONFIRMACAO_FORNECEDORChanging(global::System.Nullable<global::System.DateTime> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства CONFIRMACAO_FORNECEDOR.
        /// </summary>
        partial void OnCONFIRMACAO_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PEDIDO_FORNECEDOR
        {
            get
            {
                return _PEDIDO_FORNECEDOR;
            }
            set
            {
                OnPEDIDO_FORNECEDORChanging(value);
                ReportPropertyChanging("PEDIDO_FORNECEDOR");
                _PEDIDO_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_FORNECEDOR");
                OnPEDIDO_FORNECEDORChanged();
            }
        }
        private global::System.String _PEDIDO_FORNECEDOR;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства PEDIDO_FORNECEDOR.
        /// </summary>
        partial void OnPEDIDO_FORNECEDORChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства PEDIDO_FORNECEDOR.
        /// </summary>
        partial void OnPEDIDO_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private global::System.String _PEDIDO;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства PEDIDO.
        /// </summary>
        partial void OnPEDIDOChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства PEDIDO.
        /// </summary>
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> QTDE_PARCELAS
        {
            get
            {
                return _QTDE_PARCELAS;
            }
            set
            {
                OnQTDE_PARCELASChanging(value);
                ReportPropertyChanging("QTDE_PARCELAS");
                _QTDE_PARCELAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PARCELAS");
                OnQTDE_PARCELASChanged();
            }
        }
        private Nullable<global::System.Byte> _QTDE_PARCELAS;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства QTDE_PARCELAS.
        /// </summary>
        partial void OnQTDE_PARCELASChanging(global::System.Nullable<global::System.Byte> value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства QTDE_PARCELAS.
        /// </summary>
        partial void OnQTDE_PARCELASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FORNECEDOR
        {
            get
            {
                return _CODIGO_CLIENTE_FORNECEDOR;
            }
            set
            {
                OnCODIGO_CLIENTE_FORNECEDORChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FORNECEDOR");
                _CODIGO_CLIENTE_FORNECEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FORNECEDOR");
                OnCODIGO_CLIENTE_FORNECEDORChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FORNECEDOR;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства CODIGO_CLIENTE_FORNECEDOR.
        /// </summary>
        partial void OnCODIGO_CLIENTE_FORNECEDORChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства CODIGO_CLIENTE_FORNECEDOR.
        /// </summary>
        partial void OnCODIGO_CLIENTE_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ENTREGA
        {
            get
            {
                return _CODIGO_FILIAL_ENTREGA;
            }
            set
            {
                OnCODIGO_FILIAL_ENTREGAChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_ENTREGA");
                _CODIGO_FILIAL_ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_ENTREGA");
                OnCODIGO_FILIAL_ENTREGAChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_ENTREGA;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства CODIGO_FILIAL_ENTREGA.
        /// </summary>
        partial void OnCODIGO_FILIAL_ENTREGAChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства CODIGO_FILIAL_ENTREGA.
        /// </summary>
        partial void OnCODIGO_FILIAL_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                OnCOD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        private global::System.String _COD_CLIFOR;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства COD_CLIFOR.
        /// </summary>
        partial void OnCOD_CLIFORChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства COD_CLIFOR.
        /// </summary>
        partial void OnCOD_CLIFORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_FRANQUEADOR
        {
            get
            {
                return _CODIGO_FILIAL_FRANQUEADOR;
            }
            set
            {
                OnCODIGO_FILIAL_FRANQUEADORChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_FRANQUEADOR");
                _CODIGO_FILIAL_FRANQUEADOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_FRANQUEADOR");
                OnCODIGO_FILIAL_FRANQUEADORChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_FRANQUEADOR;
        /// <summary>
        /// Заранее определенный метод для выполнения действий при установке значения свойства CODIGO_FILIAL_FRANQUEADOR.
        /// </summary>
        partial void OnCODIGO_FILIAL_FRANQUEADORChanging(global::System.String value);

        /// <summary>
        /// Заранее определенный метод для выполнения действий после установки значения свойства CODIGO_FILIAL_FRANQUEADOR.
        /// </summary>
        partial void OnCODIGO_FILIAL_FRANQUEADORChanged();
        #endregion
    
    }

    #endregion

    
}
