namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CF_SAT_ITEM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_CF_SAT_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CF_SAT_ITEM object.
        /// </summary>
        /// <param name="iD_LOJA_CF_SAT">Initial value of the ID_LOJA_CF_SAT property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="qTDE_ITEM">Initial value of the QTDE_ITEM property.</param>
        /// <param name="cODIGO_ITEM">Initial value of the CODIGO_ITEM property.</param>
        /// <param name="vALOR_ITEM">Initial value of the VALOR_ITEM property.</param>
        /// <param name="pRECO_UNITARIO">Initial value of the PRECO_UNITARIO property.</param>
        /// <param name="pORCENTAGEM_ITEM_RATEIO">Initial value of the PORCENTAGEM_ITEM_RATEIO property.</param>
        /// <param name="dESCONTO_ITEM">Initial value of the DESCONTO_ITEM property.</param>
        /// <param name="tRIBUT_ICMS">Initial value of the TRIBUT_ICMS property.</param>
        /// <param name="cODIGO_FISCAL_OPERACAO">Initial value of the CODIGO_FISCAL_OPERACAO property.</param>
        /// <param name="cLASSIF_FISCAL">Initial value of the CLASSIF_FISCAL property.</param>
        /// <param name="iNDICADOR_CFOP">Initial value of the INDICADOR_CFOP property.</param>
        /// <param name="nAO_SOMA_VALOR">Initial value of the NAO_SOMA_VALOR property.</param>
        /// <param name="vALOR_ENCARGOS">Initial value of the VALOR_ENCARGOS property.</param>
        /// <param name="vALOR_DESCONTOS">Initial value of the VALOR_DESCONTOS property.</param>
        /// <param name="vALOR_APROX_IMPOSTOS">Initial value of the VALOR_APROX_IMPOSTOS property.</param>
        /// <param name="oRIGEM_ITEM">Initial value of the ORIGEM_ITEM property.</param>
        public static LOJA_CF_SAT_ITEM CreateLOJA_CF_SAT_ITEM(global::System.Int32 iD_LOJA_CF_SAT, global::System.String cODIGO_FILIAL, global::System.Int16 iTEM_IMPRESSAO, global::System.Int16 sUB_ITEM_TAMANHO, global::System.Decimal qTDE_ITEM, global::System.String cODIGO_ITEM, global::System.Decimal vALOR_ITEM, global::System.Decimal pRECO_UNITARIO, global::System.Decimal pORCENTAGEM_ITEM_RATEIO, global::System.Decimal dESCONTO_ITEM, global::System.String tRIBUT_ICMS, global::System.String cODIGO_FISCAL_OPERACAO, global::System.String cLASSIF_FISCAL, global::System.Byte iNDICADOR_CFOP, global::System.Boolean nAO_SOMA_VALOR, global::System.Decimal vALOR_ENCARGOS, global::System.Decimal vALOR_DESCONTOS, global::System.Decimal vALOR_APROX_IMPOSTOS, global::System.String oRIGEM_ITEM)
        {
            LOJA_CF_SAT_ITEM lOJA_CF_SAT_ITEM = new LOJA_CF_SAT_ITEM();
            lOJA_CF_SAT_ITEM.ID_LOJA_CF_SAT = iD_LOJA_CF_SAT;
            lOJA_CF_SAT_ITEM.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_CF_SAT_ITEM.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            lOJA_CF_SAT_ITEM.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            lOJA_CF_SAT_ITEM.QTDE_ITEM = qTDE_ITEM;
            lOJA_CF_SAT_ITEM.CODIGO_ITEM = cODIGO_ITEM;
            lOJA_CF_SAT_ITEM.VALOR_ITEM = vALOR_ITEM;
            lOJA_CF_SAT_ITEM.PRECO_UNITARIO = pRECO_UNITARIO;
            lOJA_CF_SAT_ITEM.PORCENTAGEM_ITEM_RATEIO = pORCENTAGEM_ITEM_RATEIO;
            lOJA_CF_SAT_ITEM.DESCONTO_ITEM = dESCONTO_ITEM;
            lOJA_CF_SAT_ITEM.TRIBUT_ICMS = tRIBUT_ICMS;
            lOJA_CF_SAT_ITEM.CODIGO_FISCAL_OPERACAO = cODIGO_FISCAL_OPERACAO;
            lOJA_CF_SAT_ITEM.CLASSIF_FISCAL = cLASSIF_FISCAL;
            lOJA_CF_SAT_ITEM.INDICADOR_CFOP = iNDICADOR_CFOP;
            lOJA_CF_SAT_ITEM.NAO_SOMA_VALOR = nAO_SOMA_VALOR;
            lOJA_CF_SAT_ITEM.VALOR_ENCARGOS = vALOR_ENCARGOS;
            lOJA_CF_SAT_ITEM.VALOR_DESCONTOS = vALOR_DESCONTOS;
            lOJA_CF_SAT_ITEM.VALOR_APROX_IMPOSTOS = vALOR_APROX_IMPOSTOS;
            lOJA_CF_SAT_ITEM.ORIGEM_ITEM = oRIGEM_ITEM;
            return lOJA_CF_SAT_ITEM;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOJA_CF_SAT
        {
            get
            {
                return _ID_LOJA_CF_SAT;
            }
            set
            {
                if (_ID_LOJA_CF_SAT != value)
                {
                    OnID_LOJA_CF_SAT_Changing(value);
                    ReportPropertyChanging("ID_LOJA_CF_SAT");
                    _ID_LOJA_CF_SAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_LOJA_CF_SAT");
                    OnID_LOJA_CF_SAT_Changed();
                }
            }
        }
        private global::System.Int32 _ID_LOJA_CF_SAT;
        partial void OnID_LOJA_CF_SAT_Changing(global::System.Int32 value);
        partial void OnID_LOJA_CF_SAT_Changed();
    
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
                    OnCODIGO_FILIAL_Changing(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIAL_Changed();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIAL_Changing(global::System.String value);
        partial void OnCODIGO_FILIAL_Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                if (_ITEM_IMPRESSAO != value)
                {
                    OnITEM_IMPRESSAOChanging(value);
                    ReportPropertyChanging("ITEM_IMPRESSAO");
                    _ITEM_IMPRESSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_IMPRESSAO");
                    OnITEM_IMPRESSAOChanged();
                }
            }
        }
        private global::System.Int16 _ITEM_IMPRESSAO;
        partial void OnITEM_IMPRESSAOChanging(global::System.Int16 value);
        partial void OnITEM_IMPRESSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                if (_SUB_ITEM_TAMANHO != value)
                {
                    OnSUB_ITEM_TAMANHOChanging(value);
                    ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    _SUB_ITEM_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM_TAMANHO");
                    OnSUB_ITEM_TAMANHOChanged();
                }
            }
        }
        private global::System.Int16 _SUB_ITEM_TAMANHO;
        partial void OnSUB_ITEM_TAMANHOChanging(global::System.Int16 value);
        partial void OnSUB_ITEM_TAMANHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO_ITEM
        {
            get
            {
                return _DESCRICAO_ITEM;
            }
            set
            {
                OnDESCRICAO_ITEMChanging(value);
                ReportPropertyChanging("DESCRICAO_ITEM");
                _DESCRICAO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRICAO_ITEM");
                OnDESCRICAO_ITEMChanged();
            }
        }
        private global::System.String _DESCRICAO_ITEM;
        partial void OnDESCRICAO_ITEMChanging(global::System.String value);
        partial void OnDESCRICAO_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal QTDE_ITEM
        {
            get
            {
                return _QTDE_ITEM;
            }
            set
            {
                OnQTDE_ITEMChanging(value);
                ReportPropertyChanging("QTDE_ITEM");
                _QTDE_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITEM");
                OnQTDE_ITEMChanged();
            }
        }
        private global::System.Decimal _QTDE_ITEM;
        partial void OnQTDE_ITEMChanging(global::System.Decimal value);
        partial void OnQTDE_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_ITEM
        {
            get
            {
                return _CODIGO_ITEM;
            }
            set
            {
                OnCODIGO_ITEMChanging(value);
                ReportPropertyChanging("CODIGO_ITEM");
                _CODIGO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_ITEM");
                OnCODIGO_ITEMChanged();
            }
        }
        private global::System.String _CODIGO_ITEM;
        partial void OnCODIGO_ITEMChanging(global::System.String value);
        partial void OnCODIGO_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                OnUNIDADEChanging(value);
                ReportPropertyChanging("UNIDADE");
                _UNIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UNIDADE");
                OnUNIDADEChanged();
            }
        }
        private global::System.String _UNIDADE;
        partial void OnUNIDADEChanging(global::System.String value);
        partial void OnUNIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_ITEM
        {
            get
            {
                return _VALOR_ITEM;
            }
            set
            {
                OnVALOR_ITEMChanging(value);
                ReportPropertyChanging("VALOR_ITEM");
                _VALOR_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ITEM");
                OnVALOR_ITEMChanged();
            }
        }
        private global::System.Decimal _VALOR_ITEM;
        partial void OnVALOR_ITEMChanging(global::System.Decimal value);
        partial void OnVALOR_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PORCENTAGEM_ITEM_RATEIO
        {
            get
            {
                return _PORCENTAGEM_ITEM_RATEIO;
            }
            set
            {
                OnPORCENTAGEM_ITEM_RATEIOChanging(value);
                ReportPropertyChanging("PORCENTAGEM_ITEM_RATEIO");
                _PORCENTAGEM_ITEM_RATEIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_ITEM_RATEIO");
                OnPORCENTAGEM_ITEM_RATEIOChanged();
            }
        }
        private global::System.Decimal _PORCENTAGEM_ITEM_RATEIO;
        partial void OnPORCENTAGEM_ITEM_RATEIOChanging(global::System.Decimal value);
        partial void OnPORCENTAGEM_ITEM_RATEIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private global::System.Decimal _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(global::System.Decimal value);
        partial void OnDESCONTO_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS_ITEM
        {
            get
            {
                return _OBS_ITEM;
            }
            set
            {
                OnOBS_ITEMChanging(value);
                ReportPropertyChanging("OBS_ITEM");
                _OBS_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_ITEM");
                OnOBS_ITEMChanged();
            }
        }
        private global::System.String _OBS_ITEM;
        partial void OnOBS_ITEMChanging(global::System.String value);
        partial void OnOBS_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ICMS
        {
            get
            {
                return _TRIBUT_ICMS;
            }
            set
            {
                OnTRIBUT_ICMSChanging(value);
                ReportPropertyChanging("TRIBUT_ICMS");
                _TRIBUT_ICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ICMS");
                OnTRIBUT_ICMSChanged();
            }
        }
        private global::System.String _TRIBUT_ICMS;
        partial void OnTRIBUT_ICMSChanging(global::System.String value);
        partial void OnTRIBUT_ICMSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                OnCODIGO_FISCAL_OPERACAOChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                _CODIGO_FISCAL_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                OnCODIGO_FISCAL_OPERACAOChanged();
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO;
        partial void OnCODIGO_FISCAL_OPERACAOChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                OnCLASSIF_FISCALChanging(value);
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(global::System.String value);
        partial void OnCLASSIF_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                OnINDICADOR_CFOPChanging(value);
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private global::System.Byte _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(global::System.Byte value);
        partial void OnINDICADOR_CFOPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_EXCECAO_IMPOSTO
        {
            get
            {
                return _ID_EXCECAO_IMPOSTO;
            }
            set
            {
                OnID_EXCECAO_IMPOSTOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                _ID_EXCECAO_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                OnID_EXCECAO_IMPOSTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_EXCECAO_IMPOSTO;
        partial void OnID_EXCECAO_IMPOSTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA
        {
            get
            {
                return _REFERENCIA;
            }
            set
            {
                OnREFERENCIAChanging(value);
                ReportPropertyChanging("REFERENCIA");
                _REFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA");
                OnREFERENCIAChanged();
            }
        }
        private global::System.String _REFERENCIA;
        partial void OnREFERENCIAChanging(global::System.String value);
        partial void OnREFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA_ITEM
        {
            get
            {
                return _REFERENCIA_ITEM;
            }
            set
            {
                OnREFERENCIA_ITEMChanging(value);
                ReportPropertyChanging("REFERENCIA_ITEM");
                _REFERENCIA_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA_ITEM");
                OnREFERENCIA_ITEMChanged();
            }
        }
        private global::System.String _REFERENCIA_ITEM;
        partial void OnREFERENCIA_ITEMChanging(global::System.String value);
        partial void OnREFERENCIA_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA_PEDIDO
        {
            get
            {
                return _REFERENCIA_PEDIDO;
            }
            set
            {
                OnREFERENCIA_PEDIDOChanging(value);
                ReportPropertyChanging("REFERENCIA_PEDIDO");
                _REFERENCIA_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA_PEDIDO");
                OnREFERENCIA_PEDIDOChanged();
            }
        }
        private global::System.String _REFERENCIA_PEDIDO;
        partial void OnREFERENCIA_PEDIDOChanging(global::System.String value);
        partial void OnREFERENCIA_PEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                OnCONTA_CONTABILChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
                OnCONTA_CONTABILChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(global::System.String value);
        partial void OnCONTA_CONTABILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_SOMA_VALOR
        {
            get
            {
                return _NAO_SOMA_VALOR;
            }
            set
            {
                OnNAO_SOMA_VALORChanging(value);
                ReportPropertyChanging("NAO_SOMA_VALOR");
                _NAO_SOMA_VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_SOMA_VALOR");
                OnNAO_SOMA_VALORChanged();
            }
        }
        private global::System.Boolean _NAO_SOMA_VALOR;
        partial void OnNAO_SOMA_VALORChanging(global::System.Boolean value);
        partial void OnNAO_SOMA_VALORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_ENCARGOS
        {
            get
            {
                return _VALOR_ENCARGOS;
            }
            set
            {
                OnVALOR_ENCARGOSChanging(value);
                ReportPropertyChanging("VALOR_ENCARGOS");
                _VALOR_ENCARGOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENCARGOS");
                OnVALOR_ENCARGOSChanged();
            }
        }
        private global::System.Decimal _VALOR_ENCARGOS;
        partial void OnVALOR_ENCARGOSChanging(global::System.Decimal value);
        partial void OnVALOR_ENCARGOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_DESCONTOS
        {
            get
            {
                return _VALOR_DESCONTOS;
            }
            set
            {
                OnVALOR_DESCONTOSChanging(value);
                ReportPropertyChanging("VALOR_DESCONTOS");
                _VALOR_DESCONTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_DESCONTOS");
                OnVALOR_DESCONTOSChanged();
            }
        }
        private global::System.Decimal _VALOR_DESCONTOS;
        partial void OnVALOR_DESCONTOSChanging(global::System.Decimal value);
        partial void OnVALOR_DESCONTOSChanged();
    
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnLX_STATUS_REGISTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ITEM_CFE
        {
            get
            {
                return _ITEM_CFE;
            }
            set
            {
                OnITEM_CFEChanging(value);
                ReportPropertyChanging("ITEM_CFE");
                _ITEM_CFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ITEM_CFE");
                OnITEM_CFEChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ITEM_CFE;
        partial void OnITEM_CFEChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnITEM_CFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_APROX_IMPOSTOS
        {
            get
            {
                return _VALOR_APROX_IMPOSTOS;
            }
            set
            {
                OnVALOR_APROX_IMPOSTOSChanging(value);
                ReportPropertyChanging("VALOR_APROX_IMPOSTOS");
                _VALOR_APROX_IMPOSTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_APROX_IMPOSTOS");
                OnVALOR_APROX_IMPOSTOSChanged();
            }
        }
        private global::System.Decimal _VALOR_APROX_IMPOSTOS;
        partial void OnVALOR_APROX_IMPOSTOSChanging(global::System.Decimal value);
        partial void OnVALOR_APROX_IMPOSTOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_CEST_NCM
        {
            get
            {
                return _ID_CEST_NCM;
            }
            set
            {
                OnID_CEST_NCMChanging(value);
                ReportPropertyChanging("ID_CEST_NCM");
                _ID_CEST_NCM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CEST_NCM");
                OnID_CEST_NCMChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_CEST_NCM;
        partial void OnID_CEST_NCMChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_CEST_NCMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FCI
        {
            get
            {
                return _CODIGO_FCI;
            }
            set
            {
                OnCODIGO_FCIChanging(value);
                ReportPropertyChanging("CODIGO_FCI");
                _CODIGO_FCI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FCI");
                OnCODIGO_FCIChanged();
            }
        }
        private global::System.String _CODIGO_FCI;
        partial void OnCODIGO_FCIChanging(global::System.String value);
        partial void OnCODIGO_FCIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORIGEM_ITEM
        {
            get
            {
                return _ORIGEM_ITEM;
            }
            set
            {
                OnORIGEM_ITEMChanging(value);
                ReportPropertyChanging("ORIGEM_ITEM");
                _ORIGEM_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ORIGEM_ITEM");
                OnORIGEM_ITEMChanged();
            }
        }
        private global::System.String _ORIGEM_ITEM;
        partial void OnORIGEM_ITEMChanging(global::System.String value);
        partial void OnORIGEM_ITEMChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJA_CF_SAT LOJA_CF_SAT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CF_SAT>("PriviNia9502EDM.XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CF_SAT>("PriviNia9502EDM.XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_CF_SAT> LOJA_CF_SATReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CF_SAT>("PriviNia9502EDM.XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CF_SAT>("PriviNia9502EDM.XFK14189_LOJA_CF_SAT_ITEM", "LOJA_CF_SAT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_IMPOSTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_CF_SAT_IMPOSTO> LOJA_CF_SAT_IMPOSTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CF_SAT_IMPOSTO>("PriviNia9502EDM.XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_IMPOSTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CF_SAT_IMPOSTO>("PriviNia9502EDM.XFK14190_LOJA_CF_SAT_IMPOSTO", "LOJA_CF_SAT_IMPOSTO", value);
                }
            }
        }

        #endregion

    }
    #endregion
}
