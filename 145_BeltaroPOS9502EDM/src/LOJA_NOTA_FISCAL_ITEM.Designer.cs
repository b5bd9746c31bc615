#pragma warning disable 1591

using System.Data.Objects.DataClasses;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// An Object that represents the EDM Entity Type "PriviNia9502EDM.LOJA_NOTA_FISCAL_ITEM".
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_NOTA_FISCAL_ITEM")]
    public partial class LOJA_NOTA_FISCAL_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJA_NOTA_FISCAL_ITEM object.
        /// </summary>
        /// <param name="sERIE_NF">Initial value of the SERIE_NF property.</param>
        /// <param name="vALOR_DESCONTOS">Initial value of the VALOR_DESCONTOS property.</param>
        /// <param name="sUB_ITEM_TAMANHO">Initial value of the SUB_ITEM_TAMANHO property.</param>
        /// <param name="iNDICADOR_CFOP">Initial value of the INDICADOR_CFOP property.</param>
        /// <param name="iTEM_IMPRESSAO">Initial value of the ITEM_IMPRESSAO property.</param>
        /// <param name="tRIBUT_ICMS">Initial value of the TRIBUT_ICMS property.</param>
        /// <param name="nAO_SOMA_VALOR">Initial value of the NAO_SOMA_VALOR property.</param>
        /// <param name="cODIGO_FISCAL_OPERACAO">Initial value of the CODIGO_FISCAL_OPERACAO property.</param>
        /// <param name="cLASSIF_FISCAL">Initial value of the CLASSIF_FISCAL property.</param>
        /// <param name="nF_NUMERO">Initial value of the NF_NUMERO property.</param>
        /// <param name="cODIGO_ITEM">Initial value of the CODIGO_ITEM property.</param>
        /// <param name="vALOR_ENCARGOS">Initial value of the VALOR_ENCARGOS property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="oRIGEM_ITEM">Initial value of the ORIGEM_ITEM property.</param>
        public static LOJA_NOTA_FISCAL_ITEM CreateLOJA_NOTA_FISCAL_ITEM(global::System.String sERIE_NF, global::System.Decimal vALOR_DESCONTOS, global::System.Int32 sUB_ITEM_TAMANHO, global::System.Byte iNDICADOR_CFOP, global::System.String iTEM_IMPRESSAO, global::System.String tRIBUT_ICMS, global::System.Boolean nAO_SOMA_VALOR, global::System.String cODIGO_FISCAL_OPERACAO, global::System.String cLASSIF_FISCAL, global::System.String nF_NUMERO, global::System.String cODIGO_ITEM, global::System.Decimal vALOR_ENCARGOS, global::System.String cODIGO_FILIAL, global::System.String oRIGEM_ITEM)
        {
            LOJA_NOTA_FISCAL_ITEM loja_nota_fiscal_item = new LOJA_NOTA_FISCAL_ITEM();
            loja_nota_fiscal_item.SERIE_NF = sERIE_NF;
            loja_nota_fiscal_item.VALOR_DESCONTOS = vALOR_DESCONTOS;
            loja_nota_fiscal_item.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            loja_nota_fiscal_item.INDICADOR_CFOP = iNDICADOR_CFOP;
            loja_nota_fiscal_item.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            loja_nota_fiscal_item.TRIBUT_ICMS = tRIBUT_ICMS;
            loja_nota_fiscal_item.NAO_SOMA_VALOR = nAO_SOMA_VALOR;
            loja_nota_fiscal_item.CODIGO_FISCAL_OPERACAO = cODIGO_FISCAL_OPERACAO;
            loja_nota_fiscal_item.CLASSIF_FISCAL = cLASSIF_FISCAL;
            loja_nota_fiscal_item.NF_NUMERO = nF_NUMERO;
            loja_nota_fiscal_item.CODIGO_ITEM = cODIGO_ITEM;
            loja_nota_fiscal_item.VALOR_ENCARGOS = vALOR_ENCARGOS;
            loja_nota_fiscal_item.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_nota_fiscal_item.ORIGEM_ITEM = oRIGEM_ITEM;
            return loja_nota_fiscal_item;
        }
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CST_IBS_CBS
        {
            get
            {
                return _CST_IBS_CBS;
            }
            set
            {
                OnCST_IBS_CBSChanging(value);
                ReportPropertyChanging("CST_IBS_CBS");
                _CST_IBS_CBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CST_IBS_CBS");
                OnCST_IBS_CBSChanged();
            }
        }
        private global::System.String _CST_IBS_CBS;
        partial void OnCST_IBS_CBSChanging(global::System.String value);
        partial void OnCST_IBS_CBSChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CCLASSTRIB
        {
            get
            {
                return _CCLASSTRIB;
            }
            set
            {
                OnCCLASSTRIBChanging(value);
                ReportPropertyChanging("CCLASSTRIB");
                _CCLASSTRIB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CCLASSTRIB");
                OnCCLASSTRIBChanged();
            }
        }
        private global::System.String _CCLASSTRIB;
        partial void OnCCLASSTRIBChanging(global::System.String value);
        partial void OnCCLASSTRIBChanged();
    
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
                _DESCRICAO_ITEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRICAO_ITEM");
                OnDESCRICAO_ITEMChanged();
            }
        }
        private global::System.String _DESCRICAO_ITEM;
        partial void OnDESCRICAO_ITEMChanging(global::System.String value);
        partial void OnDESCRICAO_ITEMChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF
        {
            get
            {
                return _SERIE_NF;
            }
            set
            {
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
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
                _VALOR_DESCONTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_DESCONTOS");
                OnVALOR_DESCONTOSChanged();
            }
        }
        private global::System.Decimal _VALOR_DESCONTOS;
        partial void OnVALOR_DESCONTOSChanging(global::System.Decimal value);
        partial void OnVALOR_DESCONTOSChanged();
    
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
                _REFERENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA");
                OnREFERENCIAChanged();
            }
        }
        private global::System.String _REFERENCIA;
        partial void OnREFERENCIAChanging(global::System.String value);
        partial void OnREFERENCIAChanged();
    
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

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
                _ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                OnID_EXCECAO_IMPOSTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_EXCECAO_IMPOSTO;
        partial void OnID_EXCECAO_IMPOSTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_IMPOSTOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_RATEIO_FRETE
        {
            get
            {
                return _VALOR_RATEIO_FRETE;
            }
            set
            {
                OnVALOR_RATEIO_FRETEChanging(value);
                ReportPropertyChanging("VALOR_RATEIO_FRETE");
                _VALOR_RATEIO_FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_RATEIO_FRETE");
                OnVALOR_RATEIO_FRETEChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_RATEIO_FRETE;
        partial void OnVALOR_RATEIO_FRETEChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_RATEIO_FRETEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_ITEM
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
        private global::System.Nullable<global::System.Decimal> _QTDE_ITEM;
        partial void OnQTDE_ITEMChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_ITEMChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SUB_ITEM_TAMANHO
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
                    _SUB_ITEM_TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM_TAMANHO");
                    OnSUB_ITEM_TAMANHOChanged();
                }
            }
        }
        private global::System.Int32 _SUB_ITEM_TAMANHO;
        partial void OnSUB_ITEM_TAMANHOChanging(global::System.Int32 value);
        partial void OnSUB_ITEM_TAMANHOChanged();
    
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
                _REFERENCIA_ITEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA_ITEM");
                OnREFERENCIA_ITEMChanged();
            }
        }
        private global::System.String _REFERENCIA_ITEM;
        partial void OnREFERENCIA_ITEMChanging(global::System.String value);
        partial void OnREFERENCIA_ITEMChanged();
    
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
                _INDICADOR_CFOP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private global::System.Byte _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(global::System.Byte value);
        partial void OnINDICADOR_CFOPChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PORCENTAGEM_ITEM_RATEIO
        {
            get
            {
                return _PORCENTAGEM_ITEM_RATEIO;
            }
            set
            {
                OnPORCENTAGEM_ITEM_RATEIOChanging(value);
                ReportPropertyChanging("PORCENTAGEM_ITEM_RATEIO");
                _PORCENTAGEM_ITEM_RATEIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_ITEM_RATEIO");
                OnPORCENTAGEM_ITEM_RATEIOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _PORCENTAGEM_ITEM_RATEIO;
        partial void OnPORCENTAGEM_ITEM_RATEIOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_ITEM_RATEIOChanged();
    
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
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEMChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM_IMPRESSAO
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
                    _ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_IMPRESSAO");
                    OnITEM_IMPRESSAOChanged();
                }
            }
        }
        private global::System.String _ITEM_IMPRESSAO;
        partial void OnITEM_IMPRESSAOChanging(global::System.String value);
        partial void OnITEM_IMPRESSAOChanged();
    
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
                _TRIBUT_ICMS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ICMS");
                OnTRIBUT_ICMSChanged();
            }
        }
        private global::System.String _TRIBUT_ICMS;
        partial void OnTRIBUT_ICMSChanging(global::System.String value);
        partial void OnTRIBUT_ICMSChanged();
    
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
                _NAO_SOMA_VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_SOMA_VALOR");
                OnNAO_SOMA_VALORChanged();
            }
        }
        private global::System.Boolean _NAO_SOMA_VALOR;
        partial void OnNAO_SOMA_VALORChanging(global::System.Boolean value);
        partial void OnNAO_SOMA_VALORChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ITEM_NFE
        {
            get
            {
                return _ITEM_NFE;
            }
            set
            {
                OnITEM_NFEChanging(value);
                ReportPropertyChanging("ITEM_NFE");
                _ITEM_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ITEM_NFE");
                OnITEM_NFEChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ITEM_NFE;
        partial void OnITEM_NFEChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnITEM_NFEChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_ITEMChanged();
    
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
                _CODIGO_FISCAL_OPERACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                OnCODIGO_FISCAL_OPERACAOChanged();
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO;
        partial void OnCODIGO_FISCAL_OPERACAOChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                OnPESOChanging(value);
                ReportPropertyChanging("PESO");
                _PESO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO");
                OnPESOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _PESO;
        partial void OnPESOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPESOChanged();
    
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
                _OBS_ITEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_ITEM");
                OnOBS_ITEMChanged();
            }
        }
        private global::System.String _OBS_ITEM;
        partial void OnOBS_ITEMChanging(global::System.String value);
        partial void OnOBS_ITEMChanged();
    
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
                _CLASSIF_FISCAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(global::System.String value);
        partial void OnCLASSIF_FISCALChanged();
    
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
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
                OnCONTA_CONTABILChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(global::System.String value);
        partial void OnCONTA_CONTABILChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_NUMERO
        {
            get
            {
                return _NF_NUMERO;
            }
            set
            {
                if (_NF_NUMERO != value)
                {
                    OnNF_NUMEROChanging(value);
                    ReportPropertyChanging("NF_NUMERO");
                    _NF_NUMERO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_NUMERO");
                    OnNF_NUMEROChanged();
                }
            }
        }
        private global::System.String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(global::System.String value);
        partial void OnNF_NUMEROChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_ITEM
        {
            get
            {
                return _VALOR_ITEM;
            }
            set
            {
                OnVALOR_ITEMChanging(value);
                ReportPropertyChanging("VALOR_ITEM");
                _VALOR_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ITEM");
                OnVALOR_ITEMChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_ITEM;
        partial void OnVALOR_ITEMChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_ITEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_RATEIO_SEGURO
        {
            get
            {
                return _VALOR_RATEIO_SEGURO;
            }
            set
            {
                OnVALOR_RATEIO_SEGUROChanging(value);
                ReportPropertyChanging("VALOR_RATEIO_SEGURO");
                _VALOR_RATEIO_SEGURO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_RATEIO_SEGURO");
                OnVALOR_RATEIO_SEGUROChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_RATEIO_SEGURO;
        partial void OnVALOR_RATEIO_SEGUROChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_RATEIO_SEGUROChanged();
    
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
                _CODIGO_ITEM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_ITEM");
                OnCODIGO_ITEMChanged();
            }
        }
        private global::System.String _CODIGO_ITEM;
        partial void OnCODIGO_ITEMChanging(global::System.String value);
        partial void OnCODIGO_ITEMChanged();
    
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
                _VALOR_ENCARGOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENCARGOS");
                OnVALOR_ENCARGOSChanged();
            }
        }
        private global::System.Decimal _VALOR_ENCARGOS;
        partial void OnVALOR_ENCARGOSChanging(global::System.Decimal value);
        partial void OnVALOR_ENCARGOSChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_UNITARIO
        {
            get
            {
                return _PRECO_UNITARIO;
            }
            set
            {
                OnPRECO_UNITARIOChanging(value);
                ReportPropertyChanging("PRECO_UNITARIO");
                _PRECO_UNITARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_UNITARIO");
                OnPRECO_UNITARIOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO_UNITARIO;
        partial void OnPRECO_UNITARIOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO_UNITARIOChanged();
    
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
                _REFERENCIA_PEDIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA_PEDIDO");
                OnREFERENCIA_PEDIDOChanged();
            }
        }
        private global::System.String _REFERENCIA_PEDIDO;
        partial void OnREFERENCIA_PEDIDOChanging(global::System.String value);
        partial void OnREFERENCIA_PEDIDOChanged();
    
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
                _UNIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UNIDADE");
                OnUNIDADEChanged();
            }
        }
        private global::System.String _UNIDADE;
        partial void OnUNIDADEChanging(global::System.String value);
        partial void OnUNIDADEChanged();
    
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
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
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
                _CODIGO_FCI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FCI");
                OnCODIGO_FCIChanged();
            }
        }
        private global::System.String _CODIGO_FCI;
        partial void OnCODIGO_FCIChanging(global::System.String value);
        partial void OnCODIGO_FCIChanged();
    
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
                _ORIGEM_ITEM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ORIGEM_ITEM");
                OnORIGEM_ITEMChanged();
            }
        }
        private global::System.String _ORIGEM_ITEM;
        partial void OnORIGEM_ITEMChanging(global::System.String value);
        partial void OnORIGEM_ITEMChanged();
    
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
                _ID_CEST_NCM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CEST_NCM");
                OnID_CEST_NCMChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_CEST_NCM;
        partial void OnID_CEST_NCMChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_CEST_NCMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_APROX_IMPOSTOS
        {
            get
            {
                return _VALOR_APROX_IMPOSTOS;
            }
            set
            {
                OnVALOR_APROX_IMPOSTOSChanging(value);
                ReportPropertyChanging("VALOR_APROX_IMPOSTOS");
                _VALOR_APROX_IMPOSTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_APROX_IMPOSTOS");
                OnVALOR_APROX_IMPOSTOSChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_APROX_IMPOSTOS;
        partial void OnVALOR_APROX_IMPOSTOSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_APROX_IMPOSTOSChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL")]
        public LOJA_NOTA_FISCAL LOJA_NOTA_FISCAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_NOTA_FISCAL> LOJA_NOTA_FISCALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_NOTA_FISCAL>("PriviNia9502EDM.XFK14189_LOJA_NOTA_FISCAL_ITEM", "LOJA_NOTA_FISCAL", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
