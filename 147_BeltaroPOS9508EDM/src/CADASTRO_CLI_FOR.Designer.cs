using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
namespace Beltaro.POS9508.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="CADASTRO_CLI_FOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CADASTRO_CLI_FOR : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new CADASTRO_CLI_FOR object.
        /// </summary>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="cLIFOR">Initial value of the CLIFOR property.</param>
        /// <param name="cGC_CPF">Initial value of the CGC_CPF property.</param>
        /// <param name="rAZAO_SOCIAL">Initial value of the RAZAO_SOCIAL property.</param>
        /// <param name="pJ_PF">Initial value of the PJ_PF property.</param>
        /// <param name="rG_IE">Initial value of the RG_IE property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="cOBRANCA_UF">Initial value of the COBRANCA_UF property.</param>
        /// <param name="eNTREGA_UF">Initial value of the ENTREGA_UF property.</param>
        /// <param name="cOBRANCA_CGC">Initial value of the COBRANCA_CGC property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="cOBRANCA_IE">Initial value of the COBRANCA_IE property.</param>
        /// <param name="iNDICA_FORNECEDOR">Initial value of the INDICA_FORNECEDOR property.</param>
        /// <param name="iNDICA_CLIENTE">Initial value of the INDICA_CLIENTE property.</param>
        /// <param name="iND_REPRESENTANTE">Initial value of the IND_REPRESENTANTE property.</param>
        /// <param name="iNDICA_FILIAL">Initial value of the INDICA_FILIAL property.</param>
        /// <param name="eNTREGA_CGC">Initial value of the ENTREGA_CGC property.</param>
        /// <param name="eNTREGA_IE">Initial value of the ENTREGA_IE property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iSENTO_IPI">Initial value of the ISENTO_IPI property.</param>
        /// <param name="iSENTO_ICMS">Initial value of the ISENTO_ICMS property.</param>
        /// <param name="aCEITA_DIAS_FIXO">Initial value of the ACEITA_DIAS_FIXO property.</param>
        /// <param name="iNCL_AUTO_GRP_ECON">Initial value of the INCL_AUTO_GRP_ECON property.</param>
        /// <param name="eNVIADO_SPC">Initial value of the ENVIADO_SPC property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        /// <param name="iNDICA_CPRB">Initial value of the INDICA_CPRB property.</param>
        /// <param name="aTIVIDADE_SIMPLES_NACIONAL">Initial value of the ATIVIDADE_SIMPLES_NACIONAL property.</param>
        public static CADASTRO_CLI_FOR CreateCADASTRO_CLI_FOR(global::System.String nOME_CLIFOR, global::System.String cLIFOR, global::System.String cGC_CPF, global::System.String rAZAO_SOCIAL, global::System.Boolean pJ_PF, global::System.String rG_IE, global::System.String uF, global::System.String cOBRANCA_UF, global::System.String eNTREGA_UF, global::System.String cOBRANCA_CGC, global::System.DateTime cADASTRAMENTO, global::System.String cOBRANCA_IE, global::System.Boolean iNDICA_FORNECEDOR, global::System.Boolean iNDICA_CLIENTE, global::System.Boolean iND_REPRESENTANTE, global::System.Boolean iNDICA_FILIAL, global::System.String eNTREGA_CGC, global::System.String eNTREGA_IE, global::System.Boolean iNATIVO, global::System.Boolean iSENTO_IPI, global::System.Boolean iSENTO_ICMS, global::System.Boolean aCEITA_DIAS_FIXO, global::System.Boolean iNCL_AUTO_GRP_ECON, global::System.Boolean eNVIADO_SPC, global::System.Int32 lX_STATUS_REGISTRO, global::System.Boolean iNDICA_CPRB, global::System.Int16 aTIVIDADE_SIMPLES_NACIONAL)
        {
            CADASTRO_CLI_FOR cADASTRO_CLI_FOR = new CADASTRO_CLI_FOR();
            cADASTRO_CLI_FOR.NOME_CLIFOR = nOME_CLIFOR;
            cADASTRO_CLI_FOR.CLIFOR = cLIFOR;
            cADASTRO_CLI_FOR.CGC_CPF = cGC_CPF;
            cADASTRO_CLI_FOR.RAZAO_SOCIAL = rAZAO_SOCIAL;
            cADASTRO_CLI_FOR.PJ_PF = pJ_PF;
            cADASTRO_CLI_FOR.RG_IE = rG_IE;
            cADASTRO_CLI_FOR.UF = uF;
            cADASTRO_CLI_FOR.COBRANCA_UF = cOBRANCA_UF;
            cADASTRO_CLI_FOR.ENTREGA_UF = eNTREGA_UF;
            cADASTRO_CLI_FOR.COBRANCA_CGC = cOBRANCA_CGC;
            cADASTRO_CLI_FOR.CADASTRAMENTO = cADASTRAMENTO;
            cADASTRO_CLI_FOR.COBRANCA_IE = cOBRANCA_IE;
            cADASTRO_CLI_FOR.INDICA_FORNECEDOR = iNDICA_FORNECEDOR;
            cADASTRO_CLI_FOR.INDICA_CLIENTE = iNDICA_CLIENTE;
            cADASTRO_CLI_FOR.IND_REPRESENTANTE = iND_REPRESENTANTE;
            cADASTRO_CLI_FOR.INDICA_FILIAL = iNDICA_FILIAL;
            cADASTRO_CLI_FOR.ENTREGA_CGC = eNTREGA_CGC;
            cADASTRO_CLI_FOR.ENTREGA_IE = eNTREGA_IE;
            cADASTRO_CLI_FOR.INATIVO = iNATIVO;
            cADASTRO_CLI_FOR.ISENTO_IPI = iSENTO_IPI;
            cADASTRO_CLI_FOR.ISENTO_ICMS = iSENTO_ICMS;
            cADASTRO_CLI_FOR.ACEITA_DIAS_FIXO = aCEITA_DIAS_FIXO;
            cADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON = iNCL_AUTO_GRP_ECON;
            cADASTRO_CLI_FOR.ENVIADO_SPC = eNVIADO_SPC;
            cADASTRO_CLI_FOR.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            cADASTRO_CLI_FOR.INDICA_CPRB = iNDICA_CPRB;
            cADASTRO_CLI_FOR.ATIVIDADE_SIMPLES_NACIONAL = aTIVIDADE_SIMPLES_NACIONAL;
            return cADASTRO_CLI_FOR;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                if (_NOME_CLIFOR != value)
                {
                    OnNOME_CLIFORChanging(value);
                    ReportPropertyChanging("NOME_CLIFOR");
                    _NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                    OnNOME_CLIFORChanged();
                }
            }
        }
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTEIRA
        {
            get
            {
                return _CARTEIRA;
            }
            set
            {
                OnCARTEIRAChanging(value);
                ReportPropertyChanging("CARTEIRA");
                _CARTEIRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTEIRA");
                OnCARTEIRAChanged();
            }
        }
        private global::System.String _CARTEIRA;
        partial void OnCARTEIRAChanging(global::System.String value);
        partial void OnCARTEIRAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                OnBANCOChanging(value);
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO");
                OnBANCOChanged();
            }
        }
        private global::System.String _BANCO;
        partial void OnBANCOChanging(global::System.String value);
        partial void OnBANCOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLIFOR
        {
            get
            {
                return _CLIFOR;
            }
            set
            {
                OnCLIFORChanging(value);
                ReportPropertyChanging("CLIFOR");
                _CLIFOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIFOR");
                OnCLIFORChanged();
            }
        }
        private global::System.String _CLIFOR;
        partial void OnCLIFORChanging(global::System.String value);
        partial void OnCLIFORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CGC_CPF
        {
            get
            {
                return _CGC_CPF;
            }
            set
            {
                OnCGC_CPFChanging(value);
                ReportPropertyChanging("CGC_CPF");
                _CGC_CPF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CGC_CPF");
                OnCGC_CPFChanged();
            }
        }
        private global::System.String _CGC_CPF;
        partial void OnCGC_CPFChanging(global::System.String value);
        partial void OnCGC_CPFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL
        {
            get
            {
                return _RAZAO_SOCIAL;
            }
            set
            {
                OnRAZAO_SOCIALChanging(value);
                ReportPropertyChanging("RAZAO_SOCIAL");
                _RAZAO_SOCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RAZAO_SOCIAL");
                OnRAZAO_SOCIALChanged();
            }
        }
        private global::System.String _RAZAO_SOCIAL;
        partial void OnRAZAO_SOCIALChanging(global::System.String value);
        partial void OnRAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PJ_PF
        {
            get
            {
                return _PJ_PF;
            }
            set
            {
                OnPJ_PFChanging(value);
                ReportPropertyChanging("PJ_PF");
                _PJ_PF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PJ_PF");
                OnPJ_PFChanged();
            }
        }
        private global::System.Boolean _PJ_PF;
        partial void OnPJ_PFChanging(global::System.Boolean value);
        partial void OnPJ_PFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RG_IE
        {
            get
            {
                return _RG_IE;
            }
            set
            {
                OnRG_IEChanging(value);
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RG_IE");
                OnRG_IEChanged();
            }
        }
        private global::System.String _RG_IE;
        partial void OnRG_IEChanging(global::System.String value);
        partial void OnRG_IEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                OnBAIRROChanging(value);
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                OnBAIRROChanged();
            }
        }
        private global::System.String _BAIRRO;
        partial void OnBAIRROChanging(global::System.String value);
        partial void OnBAIRROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE1
        {
            get
            {
                return _TELEFONE1;
            }
            set
            {
                OnTELEFONE1Changing(value);
                ReportPropertyChanging("TELEFONE1");
                _TELEFONE1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE1");
                OnTELEFONE1Changed();
            }
        }
        private global::System.String _TELEFONE1;
        partial void OnTELEFONE1Changing(global::System.String value);
        partial void OnTELEFONE1Changed();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PAIS
        {
            get
            {
                return _PAIS;
            }
            set
            {
                OnPAISChanging(value);
                ReportPropertyChanging("PAIS");
                _PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAIS");
                OnPAISChanged();
            }
        }
        private global::System.String _PAIS;
        partial void OnPAISChanging(global::System.String value);
        partial void OnPAISChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDI
        {
            get
            {
                return _DDI;
            }
            set
            {
                OnDDIChanging(value);
                ReportPropertyChanging("DDI");
                _DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDI");
                OnDDIChanged();
            }
        }
        private global::System.String _DDI;
        partial void OnDDIChanging(global::System.String value);
        partial void OnDDIChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE2
        {
            get
            {
                return _TELEFONE2;
            }
            set
            {
                OnTELEFONE2Changing(value);
                ReportPropertyChanging("TELEFONE2");
                _TELEFONE2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE2");
                OnTELEFONE2Changed();
            }
        }
        private global::System.String _TELEFONE2;
        partial void OnTELEFONE2Changing(global::System.String value);
        partial void OnTELEFONE2Changed();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                OnFAXChanging(value);
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        private global::System.String _FAX;
        partial void OnFAXChanging(global::System.String value);
        partial void OnFAXChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDD1
        {
            get
            {
                return _DDD1;
            }
            set
            {
                OnDDD1Changing(value);
                ReportPropertyChanging("DDD1");
                _DDD1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD1");
                OnDDD1Changed();
            }
        }
        private global::System.String _DDD1;
        partial void OnDDD1Changing(global::System.String value);
        partial void OnDDD1Changed();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAMAL1
        {
            get
            {
                return _RAMAL1;
            }
            set
            {
                OnRAMAL1Changing(value);
                ReportPropertyChanging("RAMAL1");
                _RAMAL1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL1");
                OnRAMAL1Changed();
            }
        }
        private global::System.String _RAMAL1;
        partial void OnRAMAL1Changing(global::System.String value);
        partial void OnRAMAL1Changed();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAMAL2
        {
            get
            {
                return _RAMAL2;
            }
            set
            {
                OnRAMAL2Changing(value);
                ReportPropertyChanging("RAMAL2");
                _RAMAL2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL2");
                OnRAMAL2Changed();
            }
        }
        private global::System.String _RAMAL2;
        partial void OnRAMAL2Changing(global::System.String value);
        partial void OnRAMAL2Changed();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDD2
        {
            get
            {
                return _DDD2;
            }
            set
            {
                OnDDD2Changing(value);
                ReportPropertyChanging("DDD2");
                _DDD2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD2");
                OnDDD2Changed();
            }
        }
        private global::System.String _DDD2;
        partial void OnDDD2Changing(global::System.String value);
        partial void OnDDD2Changed();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_ENDERECO
        {
            get
            {
                return _COBRANCA_ENDERECO;
            }
            set
            {
                OnCOBRANCA_ENDERECOChanging(value);
                ReportPropertyChanging("COBRANCA_ENDERECO");
                _COBRANCA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_ENDERECO");
                OnCOBRANCA_ENDERECOChanged();
            }
        }
        private global::System.String _COBRANCA_ENDERECO;
        partial void OnCOBRANCA_ENDERECOChanging(global::System.String value);
        partial void OnCOBRANCA_ENDERECOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_CIDADE
        {
            get
            {
                return _COBRANCA_CIDADE;
            }
            set
            {
                OnCOBRANCA_CIDADEChanging(value);
                ReportPropertyChanging("COBRANCA_CIDADE");
                _COBRANCA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CIDADE");
                OnCOBRANCA_CIDADEChanged();
            }
        }
        private global::System.String _COBRANCA_CIDADE;
        partial void OnCOBRANCA_CIDADEChanging(global::System.String value);
        partial void OnCOBRANCA_CIDADEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_BAIRRO
        {
            get
            {
                return _COBRANCA_BAIRRO;
            }
            set
            {
                OnCOBRANCA_BAIRROChanging(value);
                ReportPropertyChanging("COBRANCA_BAIRRO");
                _COBRANCA_BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_BAIRRO");
                OnCOBRANCA_BAIRROChanged();
            }
        }
        private global::System.String _COBRANCA_BAIRRO;
        partial void OnCOBRANCA_BAIRROChanging(global::System.String value);
        partial void OnCOBRANCA_BAIRROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDDFAX
        {
            get
            {
                return _DDDFAX;
            }
            set
            {
                OnDDDFAXChanging(value);
                ReportPropertyChanging("DDDFAX");
                _DDDFAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDDFAX");
                OnDDDFAXChanged();
            }
        }
        private global::System.String _DDDFAX;
        partial void OnDDDFAXChanging(global::System.String value);
        partial void OnDDDFAXChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_UF
        {
            get
            {
                return _COBRANCA_UF;
            }
            set
            {
                OnCOBRANCA_UFChanging(value);
                ReportPropertyChanging("COBRANCA_UF");
                _COBRANCA_UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_UF");
                OnCOBRANCA_UFChanged();
            }
        }
        private global::System.String _COBRANCA_UF;
        partial void OnCOBRANCA_UFChanging(global::System.String value);
        partial void OnCOBRANCA_UFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_CEP
        {
            get
            {
                return _COBRANCA_CEP;
            }
            set
            {
                OnCOBRANCA_CEPChanging(value);
                ReportPropertyChanging("COBRANCA_CEP");
                _COBRANCA_CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CEP");
                OnCOBRANCA_CEPChanged();
            }
        }
        private global::System.String _COBRANCA_CEP;
        partial void OnCOBRANCA_CEPChanging(global::System.String value);
        partial void OnCOBRANCA_CEPChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_TELEFONE
        {
            get
            {
                return _COBRANCA_TELEFONE;
            }
            set
            {
                OnCOBRANCA_TELEFONEChanging(value);
                ReportPropertyChanging("COBRANCA_TELEFONE");
                _COBRANCA_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_TELEFONE");
                OnCOBRANCA_TELEFONEChanged();
            }
        }
        private global::System.String _COBRANCA_TELEFONE;
        partial void OnCOBRANCA_TELEFONEChanging(global::System.String value);
        partial void OnCOBRANCA_TELEFONEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_ENDERECO
        {
            get
            {
                return _ENTREGA_ENDERECO;
            }
            set
            {
                OnENTREGA_ENDERECOChanging(value);
                ReportPropertyChanging("ENTREGA_ENDERECO");
                _ENTREGA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_ENDERECO");
                OnENTREGA_ENDERECOChanged();
            }
        }
        private global::System.String _ENTREGA_ENDERECO;
        partial void OnENTREGA_ENDERECOChanging(global::System.String value);
        partial void OnENTREGA_ENDERECOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_CIDADE
        {
            get
            {
                return _ENTREGA_CIDADE;
            }
            set
            {
                OnENTREGA_CIDADEChanging(value);
                ReportPropertyChanging("ENTREGA_CIDADE");
                _ENTREGA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CIDADE");
                OnENTREGA_CIDADEChanged();
            }
        }
        private global::System.String _ENTREGA_CIDADE;
        partial void OnENTREGA_CIDADEChanging(global::System.String value);
        partial void OnENTREGA_CIDADEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_UF
        {
            get
            {
                return _ENTREGA_UF;
            }
            set
            {
                OnENTREGA_UFChanging(value);
                ReportPropertyChanging("ENTREGA_UF");
                _ENTREGA_UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_UF");
                OnENTREGA_UFChanged();
            }
        }
        private global::System.String _ENTREGA_UF;
        partial void OnENTREGA_UFChanging(global::System.String value);
        partial void OnENTREGA_UFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_BAIRRO
        {
            get
            {
                return _ENTREGA_BAIRRO;
            }
            set
            {
                OnENTREGA_BAIRROChanging(value);
                ReportPropertyChanging("ENTREGA_BAIRRO");
                _ENTREGA_BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_BAIRRO");
                OnENTREGA_BAIRROChanged();
            }
        }
        private global::System.String _ENTREGA_BAIRRO;
        partial void OnENTREGA_BAIRROChanging(global::System.String value);
        partial void OnENTREGA_BAIRROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_CEP
        {
            get
            {
                return _ENTREGA_CEP;
            }
            set
            {
                OnENTREGA_CEPChanging(value);
                ReportPropertyChanging("ENTREGA_CEP");
                _ENTREGA_CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CEP");
                OnENTREGA_CEPChanged();
            }
        }
        private global::System.String _ENTREGA_CEP;
        partial void OnENTREGA_CEPChanging(global::System.String value);
        partial void OnENTREGA_CEPChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_TELEFONE
        {
            get
            {
                return _ENTREGA_TELEFONE;
            }
            set
            {
                OnENTREGA_TELEFONEChanging(value);
                ReportPropertyChanging("ENTREGA_TELEFONE");
                _ENTREGA_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_TELEFONE");
                OnENTREGA_TELEFONEChanged();
            }
        }
        private global::System.String _ENTREGA_TELEFONE;
        partial void OnENTREGA_TELEFONEChanging(global::System.String value);
        partial void OnENTREGA_TELEFONEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_DDD
        {
            get
            {
                return _COBRANCA_DDD;
            }
            set
            {
                OnCOBRANCA_DDDChanging(value);
                ReportPropertyChanging("COBRANCA_DDD");
                _COBRANCA_DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDD");
                OnCOBRANCA_DDDChanged();
            }
        }
        private global::System.String _COBRANCA_DDD;
        partial void OnCOBRANCA_DDDChanging(global::System.String value);
        partial void OnCOBRANCA_DDDChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTATO
        {
            get
            {
                return _CONTATO;
            }
            set
            {
                OnCONTATOChanging(value);
                ReportPropertyChanging("CONTATO");
                _CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTATO");
                OnCONTATOChanged();
            }
        }
        private global::System.String _CONTATO;
        partial void OnCONTATOChanging(global::System.String value);
        partial void OnCONTATOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_CGC
        {
            get
            {
                return _COBRANCA_CGC;
            }
            set
            {
                OnCOBRANCA_CGCChanging(value);
                ReportPropertyChanging("COBRANCA_CGC");
                _COBRANCA_CGC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_CGC");
                OnCOBRANCA_CGCChanged();
            }
        }
        private global::System.String _COBRANCA_CGC;
        partial void OnCOBRANCA_CGCChanging(global::System.String value);
        partial void OnCOBRANCA_CGCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                OnCADASTRAMENTOChanging(value);
                ReportPropertyChanging("CADASTRAMENTO");
                _CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
                OnCADASTRAMENTOChanged();
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
        partial void OnCADASTRAMENTOChanging(global::System.DateTime value);
        partial void OnCADASTRAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_IE
        {
            get
            {
                return _COBRANCA_IE;
            }
            set
            {
                OnCOBRANCA_IEChanging(value);
                ReportPropertyChanging("COBRANCA_IE");
                _COBRANCA_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_IE");
                OnCOBRANCA_IEChanged();
            }
        }
        private global::System.String _COBRANCA_IE;
        partial void OnCOBRANCA_IEChanging(global::System.String value);
        partial void OnCOBRANCA_IEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ANIVERSARIO
        {
            get
            {
                return _ANIVERSARIO;
            }
            set
            {
                OnANIVERSARIOChanging(value);
                ReportPropertyChanging("ANIVERSARIO");
                _ANIVERSARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANIVERSARIO");
                OnANIVERSARIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _ANIVERSARIO;
        partial void OnANIVERSARIOChanging(Nullable<global::System.DateTime> value);
        partial void OnANIVERSARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FORNECEDOR
        {
            get
            {
                return _INDICA_FORNECEDOR;
            }
            set
            {
                OnINDICA_FORNECEDORChanging(value);
                ReportPropertyChanging("INDICA_FORNECEDOR");
                _INDICA_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FORNECEDOR");
                OnINDICA_FORNECEDORChanged();
            }
        }
        private global::System.Boolean _INDICA_FORNECEDOR;
        partial void OnINDICA_FORNECEDORChanging(global::System.Boolean value);
        partial void OnINDICA_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CLIENTE
        {
            get
            {
                return _INDICA_CLIENTE;
            }
            set
            {
                OnINDICA_CLIENTEChanging(value);
                ReportPropertyChanging("INDICA_CLIENTE");
                _INDICA_CLIENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CLIENTE");
                OnINDICA_CLIENTEChanged();
            }
        }
        private global::System.Boolean _INDICA_CLIENTE;
        partial void OnINDICA_CLIENTEChanging(global::System.Boolean value);
        partial void OnINDICA_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IND_REPRESENTANTE
        {
            get
            {
                return _IND_REPRESENTANTE;
            }
            set
            {
                OnIND_REPRESENTANTEChanging(value);
                ReportPropertyChanging("IND_REPRESENTANTE");
                _IND_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_REPRESENTANTE");
                OnIND_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _IND_REPRESENTANTE;
        partial void OnIND_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnIND_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FILIAL
        {
            get
            {
                return _INDICA_FILIAL;
            }
            set
            {
                OnINDICA_FILIALChanging(value);
                ReportPropertyChanging("INDICA_FILIAL");
                _INDICA_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FILIAL");
                OnINDICA_FILIALChanged();
            }
        }
        private global::System.Boolean _INDICA_FILIAL;
        partial void OnINDICA_FILIALChanging(global::System.Boolean value);
        partial void OnINDICA_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_DDD
        {
            get
            {
                return _ENTREGA_DDD;
            }
            set
            {
                OnENTREGA_DDDChanging(value);
                ReportPropertyChanging("ENTREGA_DDD");
                _ENTREGA_DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDD");
                OnENTREGA_DDDChanged();
            }
        }
        private global::System.String _ENTREGA_DDD;
        partial void OnENTREGA_DDDChanging(global::System.String value);
        partial void OnENTREGA_DDDChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_CGC
        {
            get
            {
                return _ENTREGA_CGC;
            }
            set
            {
                OnENTREGA_CGCChanging(value);
                ReportPropertyChanging("ENTREGA_CGC");
                _ENTREGA_CGC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_CGC");
                OnENTREGA_CGCChanged();
            }
        }
        private global::System.String _ENTREGA_CGC;
        partial void OnENTREGA_CGCChanging(global::System.String value);
        partial void OnENTREGA_CGCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_IE
        {
            get
            {
                return _ENTREGA_IE;
            }
            set
            {
                OnENTREGA_IEChanging(value);
                ReportPropertyChanging("ENTREGA_IE");
                _ENTREGA_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_IE");
                OnENTREGA_IEChanged();
            }
        }
        private global::System.String _ENTREGA_IE;
        partial void OnENTREGA_IEChanging(global::System.String value);
        partial void OnENTREGA_IEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CC_AGENCIA
        {
            get
            {
                return _CC_AGENCIA;
            }
            set
            {
                OnCC_AGENCIAChanging(value);
                ReportPropertyChanging("CC_AGENCIA");
                _CC_AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_AGENCIA");
                OnCC_AGENCIAChanged();
            }
        }
        private global::System.String _CC_AGENCIA;
        partial void OnCC_AGENCIAChanging(global::System.String value);
        partial void OnCC_AGENCIAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CC_CONTA
        {
            get
            {
                return _CC_CONTA;
            }
            set
            {
                OnCC_CONTAChanging(value);
                ReportPropertyChanging("CC_CONTA");
                _CC_CONTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_CONTA");
                OnCC_CONTAChanged();
            }
        }
        private global::System.String _CC_CONTA;
        partial void OnCC_CONTAChanging(global::System.String value);
        partial void OnCC_CONTAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CC_NOME_AGENCIA
        {
            get
            {
                return _CC_NOME_AGENCIA;
            }
            set
            {
                OnCC_NOME_AGENCIAChanging(value);
                ReportPropertyChanging("CC_NOME_AGENCIA");
                _CC_NOME_AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_NOME_AGENCIA");
                OnCC_NOME_AGENCIAChanged();
            }
        }
        private global::System.String _CC_NOME_AGENCIA;
        partial void OnCC_NOME_AGENCIAChanging(global::System.String value);
        partial void OnCC_NOME_AGENCIAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REF_ANTERIOR
        {
            get
            {
                return _REF_ANTERIOR;
            }
            set
            {
                OnREF_ANTERIORChanging(value);
                ReportPropertyChanging("REF_ANTERIOR");
                _REF_ANTERIOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REF_ANTERIOR");
                OnREF_ANTERIORChanged();
            }
        }
        private global::System.String _REF_ANTERIOR;
        partial void OnREF_ANTERIORChanging(global::System.String value);
        partial void OnREF_ANTERIORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ATUALIZACAO_EXPORTAR
        {
            get
            {
                return _ATUALIZACAO_EXPORTAR;
            }
            set
            {
                OnATUALIZACAO_EXPORTARChanging(value);
                ReportPropertyChanging("ATUALIZACAO_EXPORTAR");
                _ATUALIZACAO_EXPORTAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATUALIZACAO_EXPORTAR");
                OnATUALIZACAO_EXPORTARChanged();
            }
        }
        private Nullable<global::System.DateTime> _ATUALIZACAO_EXPORTAR;
        partial void OnATUALIZACAO_EXPORTARChanging(Nullable<global::System.DateTime> value);
        partial void OnATUALIZACAO_EXPORTARChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXPORTACAO
        {
            get
            {
                return _DATA_EXPORTACAO;
            }
            set
            {
                OnDATA_EXPORTACAOChanging(value);
                ReportPropertyChanging("DATA_EXPORTACAO");
                _DATA_EXPORTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_EXPORTACAO");
                OnDATA_EXPORTACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXPORTACAO;
        partial void OnDATA_EXPORTACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_EXPORTACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_ENVIO
        {
            get
            {
                return _STATUS_ENVIO;
            }
            set
            {
                OnSTATUS_ENVIOChanging(value);
                ReportPropertyChanging("STATUS_ENVIO");
                _STATUS_ENVIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_ENVIO");
                OnSTATUS_ENVIOChanged();
            }
        }
        private global::System.String _STATUS_ENVIO;
        partial void OnSTATUS_ENVIOChanging(global::System.String value);
        partial void OnSTATUS_ENVIOChanged();
    
        /// <summary>
        /// No Metadoc available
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
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadoc available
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_PAIS
        {
            get
            {
                return _ENTREGA_PAIS;
            }
            set
            {
                OnENTREGA_PAISChanging(value);
                ReportPropertyChanging("ENTREGA_PAIS");
                _ENTREGA_PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_PAIS");
                OnENTREGA_PAISChanged();
            }
        }
        private global::System.String _ENTREGA_PAIS;
        partial void OnENTREGA_PAISChanging(global::System.String value);
        partial void OnENTREGA_PAISChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_PAIS
        {
            get
            {
                return _COBRANCA_PAIS;
            }
            set
            {
                OnCOBRANCA_PAISChanging(value);
                ReportPropertyChanging("COBRANCA_PAIS");
                _COBRANCA_PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_PAIS");
                OnCOBRANCA_PAISChanged();
            }
        }
        private global::System.String _COBRANCA_PAIS;
        partial void OnCOBRANCA_PAISChanging(global::System.String value);
        partial void OnCOBRANCA_PAISChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_DDI
        {
            get
            {
                return _ENTREGA_DDI;
            }
            set
            {
                OnENTREGA_DDIChanging(value);
                ReportPropertyChanging("ENTREGA_DDI");
                _ENTREGA_DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDI");
                OnENTREGA_DDIChanged();
            }
        }
        private global::System.String _ENTREGA_DDI;
        partial void OnENTREGA_DDIChanging(global::System.String value);
        partial void OnENTREGA_DDIChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_DDI
        {
            get
            {
                return _COBRANCA_DDI;
            }
            set
            {
                OnCOBRANCA_DDIChanging(value);
                ReportPropertyChanging("COBRANCA_DDI");
                _COBRANCA_DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDI");
                OnCOBRANCA_DDIChanged();
            }
        }
        private global::System.String _COBRANCA_DDI;
        partial void OnCOBRANCA_DDIChanging(global::System.String value);
        partial void OnCOBRANCA_DDIChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS_DE_FATURAMENTO
        {
            get
            {
                return _OBS_DE_FATURAMENTO;
            }
            set
            {
                OnOBS_DE_FATURAMENTOChanging(value);
                ReportPropertyChanging("OBS_DE_FATURAMENTO");
                _OBS_DE_FATURAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_DE_FATURAMENTO");
                OnOBS_DE_FATURAMENTOChanged();
            }
        }
        private global::System.String _OBS_DE_FATURAMENTO;
        partial void OnOBS_DE_FATURAMENTOChanging(global::System.String value);
        partial void OnOBS_DE_FATURAMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ISENTO_IPI
        {
            get
            {
                return _ISENTO_IPI;
            }
            set
            {
                OnISENTO_IPIChanging(value);
                ReportPropertyChanging("ISENTO_IPI");
                _ISENTO_IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_IPI");
                OnISENTO_IPIChanged();
            }
        }
        private global::System.Boolean _ISENTO_IPI;
        partial void OnISENTO_IPIChanging(global::System.Boolean value);
        partial void OnISENTO_IPIChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ISENTO_ICMS
        {
            get
            {
                return _ISENTO_ICMS;
            }
            set
            {
                OnISENTO_ICMSChanging(value);
                ReportPropertyChanging("ISENTO_ICMS");
                _ISENTO_ICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_ICMS");
                OnISENTO_ICMSChanged();
            }
        }
        private global::System.Boolean _ISENTO_ICMS;
        partial void OnISENTO_ICMSChanging(global::System.Boolean value);
        partial void OnISENTO_ICMSChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> IRRF
        {
            get
            {
                return _IRRF;
            }
            set
            {
                OnIRRFChanging(value);
                ReportPropertyChanging("IRRF");
                _IRRF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IRRF");
                OnIRRFChanged();
            }
        }
        private Nullable<global::System.Decimal> _IRRF;
        partial void OnIRRFChanging(Nullable<global::System.Decimal> value);
        partial void OnIRRFChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MESES_SEM_VENCIMENTO
        {
            get
            {
                return _MESES_SEM_VENCIMENTO;
            }
            set
            {
                OnMESES_SEM_VENCIMENTOChanging(value);
                ReportPropertyChanging("MESES_SEM_VENCIMENTO");
                _MESES_SEM_VENCIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MESES_SEM_VENCIMENTO");
                OnMESES_SEM_VENCIMENTOChanged();
            }
        }
        private global::System.String _MESES_SEM_VENCIMENTO;
        partial void OnMESES_SEM_VENCIMENTOChanging(global::System.String value);
        partial void OnMESES_SEM_VENCIMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DATA_FIXA_PGTO
        {
            get
            {
                return _DATA_FIXA_PGTO;
            }
            set
            {
                OnDATA_FIXA_PGTOChanging(value);
                ReportPropertyChanging("DATA_FIXA_PGTO");
                _DATA_FIXA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DATA_FIXA_PGTO");
                OnDATA_FIXA_PGTOChanged();
            }
        }
        private global::System.String _DATA_FIXA_PGTO;
        partial void OnDATA_FIXA_PGTOChanging(global::System.String value);
        partial void OnDATA_FIXA_PGTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ACEITA_AGRUPAR_FATURA
        {
            get
            {
                return _ACEITA_AGRUPAR_FATURA;
            }
            set
            {
                OnACEITA_AGRUPAR_FATURAChanging(value);
                ReportPropertyChanging("ACEITA_AGRUPAR_FATURA");
                _ACEITA_AGRUPAR_FATURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_AGRUPAR_FATURA");
                OnACEITA_AGRUPAR_FATURAChanged();
            }
        }
        private Nullable<global::System.Int16> _ACEITA_AGRUPAR_FATURA;
        partial void OnACEITA_AGRUPAR_FATURAChanging(Nullable<global::System.Int16> value);
        partial void OnACEITA_AGRUPAR_FATURAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PASSWEB
        {
            get
            {
                return _PASSWEB;
            }
            set
            {
                OnPASSWEBChanging(value);
                ReportPropertyChanging("PASSWEB");
                _PASSWEB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PASSWEB");
                OnPASSWEBChanged();
            }
        }
        private global::System.String _PASSWEB;
        partial void OnPASSWEBChanging(global::System.String value);
        partial void OnPASSWEBChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VENCIMENTO_PASSWEB
        {
            get
            {
                return _VENCIMENTO_PASSWEB;
            }
            set
            {
                OnVENCIMENTO_PASSWEBChanging(value);
                ReportPropertyChanging("VENCIMENTO_PASSWEB");
                _VENCIMENTO_PASSWEB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO_PASSWEB");
                OnVENCIMENTO_PASSWEBChanged();
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO_PASSWEB;
        partial void OnVENCIMENTO_PASSWEBChanging(Nullable<global::System.DateTime> value);
        partial void OnVENCIMENTO_PASSWEBChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> NUMERO_VIAS_FATURA
        {
            get
            {
                return _NUMERO_VIAS_FATURA;
            }
            set
            {
                OnNUMERO_VIAS_FATURAChanging(value);
                ReportPropertyChanging("NUMERO_VIAS_FATURA");
                _NUMERO_VIAS_FATURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_VIAS_FATURA");
                OnNUMERO_VIAS_FATURAChanged();
            }
        }
        private Nullable<global::System.Int16> _NUMERO_VIAS_FATURA;
        partial void OnNUMERO_VIAS_FATURAChanging(Nullable<global::System.Int16> value);
        partial void OnNUMERO_VIAS_FATURAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REPORT_FATURA
        {
            get
            {
                return _REPORT_FATURA;
            }
            set
            {
                OnREPORT_FATURAChanging(value);
                ReportPropertyChanging("REPORT_FATURA");
                _REPORT_FATURA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REPORT_FATURA");
                OnREPORT_FATURAChanged();
            }
        }
        private global::System.String _REPORT_FATURA;
        partial void OnREPORT_FATURAChanging(global::System.String value);
        partial void OnREPORT_FATURAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DIAS_ANTECIPACAO_PGTO
        {
            get
            {
                return _DIAS_ANTECIPACAO_PGTO;
            }
            set
            {
                OnDIAS_ANTECIPACAO_PGTOChanging(value);
                ReportPropertyChanging("DIAS_ANTECIPACAO_PGTO");
                _DIAS_ANTECIPACAO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_ANTECIPACAO_PGTO");
                OnDIAS_ANTECIPACAO_PGTOChanged();
            }
        }
        private Nullable<global::System.Int16> _DIAS_ANTECIPACAO_PGTO;
        partial void OnDIAS_ANTECIPACAO_PGTOChanging(Nullable<global::System.Int16> value);
        partial void OnDIAS_ANTECIPACAO_PGTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> POSSUI_RECARGO
        {
            get
            {
                return _POSSUI_RECARGO;
            }
            set
            {
                OnPOSSUI_RECARGOChanging(value);
                ReportPropertyChanging("POSSUI_RECARGO");
                _POSSUI_RECARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POSSUI_RECARGO");
                OnPOSSUI_RECARGOChanged();
            }
        }
        private Nullable<global::System.Byte> _POSSUI_RECARGO;
        partial void OnPOSSUI_RECARGOChanging(Nullable<global::System.Byte> value);
        partial void OnPOSSUI_RECARGOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CHAVE
        {
            get
            {
                return _CODIGO_CHAVE;
            }
            set
            {
                OnCODIGO_CHAVEChanging(value);
                ReportPropertyChanging("CODIGO_CHAVE");
                _CODIGO_CHAVE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CHAVE");
                OnCODIGO_CHAVEChanged();
            }
        }
        private global::System.String _CODIGO_CHAVE;
        partial void OnCODIGO_CHAVEChanging(global::System.String value);
        partial void OnCODIGO_CHAVEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_RELACAO_COMERCIAL
        {
            get
            {
                return _TIPO_RELACAO_COMERCIAL;
            }
            set
            {
                OnTIPO_RELACAO_COMERCIALChanging(value);
                ReportPropertyChanging("TIPO_RELACAO_COMERCIAL");
                _TIPO_RELACAO_COMERCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_RELACAO_COMERCIAL");
                OnTIPO_RELACAO_COMERCIALChanged();
            }
        }
        private Nullable<global::System.Int16> _TIPO_RELACAO_COMERCIAL;
        partial void OnTIPO_RELACAO_COMERCIALChanging(Nullable<global::System.Int16> value);
        partial void OnTIPO_RELACAO_COMERCIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CLASIF_CLIFOR
        {
            get
            {
                return _ID_CLASIF_CLIFOR;
            }
            set
            {
                OnID_CLASIF_CLIFORChanging(value);
                ReportPropertyChanging("ID_CLASIF_CLIFOR");
                _ID_CLASIF_CLIFOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CLASIF_CLIFOR");
                OnID_CLASIF_CLIFORChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_CLASIF_CLIFOR;
        partial void OnID_CLASIF_CLIFORChanging(Nullable<global::System.Int32> value);
        partial void OnID_CLASIF_CLIFORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_RAZAO_SOCIAL
        {
            get
            {
                return _ENTREGA_RAZAO_SOCIAL;
            }
            set
            {
                OnENTREGA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("ENTREGA_RAZAO_SOCIAL");
                _ENTREGA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_RAZAO_SOCIAL");
                OnENTREGA_RAZAO_SOCIALChanged();
            }
        }
        private global::System.String _ENTREGA_RAZAO_SOCIAL;
        partial void OnENTREGA_RAZAO_SOCIALChanging(global::System.String value);
        partial void OnENTREGA_RAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_RAZAO_SOCIAL
        {
            get
            {
                return _COBRANCA_RAZAO_SOCIAL;
            }
            set
            {
                OnCOBRANCA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("COBRANCA_RAZAO_SOCIAL");
                _COBRANCA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_RAZAO_SOCIAL");
                OnCOBRANCA_RAZAO_SOCIALChanged();
            }
        }
        private global::System.String _COBRANCA_RAZAO_SOCIAL;
        partial void OnCOBRANCA_RAZAO_SOCIALChanging(global::System.String value);
        partial void OnCOBRANCA_RAZAO_SOCIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACEITA_DIAS_FIXO
        {
            get
            {
                return _ACEITA_DIAS_FIXO;
            }
            set
            {
                OnACEITA_DIAS_FIXOChanging(value);
                ReportPropertyChanging("ACEITA_DIAS_FIXO");
                _ACEITA_DIAS_FIXO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_DIAS_FIXO");
                OnACEITA_DIAS_FIXOChanged();
            }
        }
        private global::System.Boolean _ACEITA_DIAS_FIXO;
        partial void OnACEITA_DIAS_FIXOChanging(global::System.Boolean value);
        partial void OnACEITA_DIAS_FIXOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        private global::System.String _COD_CLIFOR;
        partial void OnCOD_CLIFORChanging(global::System.String value);
        partial void OnCOD_CLIFORChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CTB_CONTA_CONTABIL
        {
            get
            {
                return _CTB_CONTA_CONTABIL;
            }
            set
            {
                OnCTB_CONTA_CONTABILChanging(value);
                ReportPropertyChanging("CTB_CONTA_CONTABIL");
                _CTB_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CTB_CONTA_CONTABIL");
                OnCTB_CONTA_CONTABILChanged();
            }
        }
        private global::System.String _CTB_CONTA_CONTABIL;
        partial void OnCTB_CONTA_CONTABILChanging(global::System.String value);
        partial void OnCTB_CONTA_CONTABILChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                return _INDICADOR_FISCAL_TERCEIRO;
            }
            set
            {
                OnINDICADOR_FISCAL_TERCEIROChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                _INDICADOR_FISCAL_TERCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                OnINDICADOR_FISCAL_TERCEIROChanged();
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_FISCAL_TERCEIRO;
        partial void OnINDICADOR_FISCAL_TERCEIROChanging(Nullable<global::System.Byte> value);
        partial void OnINDICADOR_FISCAL_TERCEIROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_GRUPO
        {
            get
            {
                return _ID_EXCECAO_GRUPO;
            }
            set
            {
                OnID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                OnID_EXCECAO_GRUPOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_GRUPOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> AGRUPAMENTO_ITENS
        {
            get
            {
                return _AGRUPAMENTO_ITENS;
            }
            set
            {
                OnAGRUPAMENTO_ITENSChanging(value);
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                _AGRUPAMENTO_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
                OnAGRUPAMENTO_ITENSChanged();
            }
        }
        private Nullable<global::System.Int16> _AGRUPAMENTO_ITENS;
        partial void OnAGRUPAMENTO_ITENSChanging(Nullable<global::System.Int16> value);
        partial void OnAGRUPAMENTO_ITENSChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                return _CODIGO_CONTATO;
            }
            set
            {
                OnCODIGO_CONTATOChanging(value);
                ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
                OnCODIGO_CONTATOChanged();
            }
        }
        private global::System.String _CODIGO_CONTATO;
        partial void OnCODIGO_CONTATOChanging(global::System.String value);
        partial void OnCODIGO_CONTATOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IM
        {
            get
            {
                return _IM;
            }
            set
            {
                OnIMChanging(value);
                ReportPropertyChanging("IM");
                _IM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM");
                OnIMChanged();
            }
        }
        private global::System.String _IM;
        partial void OnIMChanging(global::System.String value);
        partial void OnIMChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IM_ENTREGA
        {
            get
            {
                return _IM_ENTREGA;
            }
            set
            {
                OnIM_ENTREGAChanging(value);
                ReportPropertyChanging("IM_ENTREGA");
                _IM_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_ENTREGA");
                OnIM_ENTREGAChanged();
            }
        }
        private global::System.String _IM_ENTREGA;
        partial void OnIM_ENTREGAChanging(global::System.String value);
        partial void OnIM_ENTREGAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IM_COBRANCA
        {
            get
            {
                return _IM_COBRANCA;
            }
            set
            {
                OnIM_COBRANCAChanging(value);
                ReportPropertyChanging("IM_COBRANCA");
                _IM_COBRANCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_COBRANCA");
                OnIM_COBRANCAChanged();
            }
        }
        private global::System.String _IM_COBRANCA;
        partial void OnIM_COBRANCAChanging(global::System.String value);
        partial void OnIM_COBRANCAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CADASTRO_CLI_FOR1
        {
            get
            {
                return _CADASTRO_CLI_FOR1;
            }
            set
            {
                OnCADASTRO_CLI_FOR1Changing(value);
                ReportPropertyChanging("CADASTRO_CLI_FOR1");
                _CADASTRO_CLI_FOR1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CADASTRO_CLI_FOR1");
                OnCADASTRO_CLI_FOR1Changed();
            }
        }
        private global::System.String _CADASTRO_CLI_FOR1;
        partial void OnCADASTRO_CLI_FOR1Changing(global::System.String value);
        partial void OnCADASTRO_CLI_FOR1Changed();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INSCRICAO_SUFRAMA
        {
            get
            {
                return _INSCRICAO_SUFRAMA;
            }
            set
            {
                OnINSCRICAO_SUFRAMAChanging(value);
                ReportPropertyChanging("INSCRICAO_SUFRAMA");
                _INSCRICAO_SUFRAMA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSCRICAO_SUFRAMA");
                OnINSCRICAO_SUFRAMAChanged();
            }
        }
        private global::System.String _INSCRICAO_SUFRAMA;
        partial void OnINSCRICAO_SUFRAMAChanging(global::System.String value);
        partial void OnINSCRICAO_SUFRAMAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO
        {
            get
            {
                return _NUMERO;
            }
            set
            {
                OnNUMEROChanging(value);
                ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
                OnNUMEROChanged();
            }
        }
        private global::System.String _NUMERO;
        partial void OnNUMEROChanging(global::System.String value);
        partial void OnNUMEROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(global::System.String value);
        partial void OnCOMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_NUMERO
        {
            get
            {
                return _COBRANCA_NUMERO;
            }
            set
            {
                OnCOBRANCA_NUMEROChanging(value);
                ReportPropertyChanging("COBRANCA_NUMERO");
                _COBRANCA_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_NUMERO");
                OnCOBRANCA_NUMEROChanged();
            }
        }
        private global::System.String _COBRANCA_NUMERO;
        partial void OnCOBRANCA_NUMEROChanging(global::System.String value);
        partial void OnCOBRANCA_NUMEROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_COMPLEMENTO
        {
            get
            {
                return _COBRANCA_COMPLEMENTO;
            }
            set
            {
                OnCOBRANCA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("COBRANCA_COMPLEMENTO");
                _COBRANCA_COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_COMPLEMENTO");
                OnCOBRANCA_COMPLEMENTOChanged();
            }
        }
        private global::System.String _COBRANCA_COMPLEMENTO;
        partial void OnCOBRANCA_COMPLEMENTOChanging(global::System.String value);
        partial void OnCOBRANCA_COMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_NUMERO
        {
            get
            {
                return _ENTREGA_NUMERO;
            }
            set
            {
                OnENTREGA_NUMEROChanging(value);
                ReportPropertyChanging("ENTREGA_NUMERO");
                _ENTREGA_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_NUMERO");
                OnENTREGA_NUMEROChanged();
            }
        }
        private global::System.String _ENTREGA_NUMERO;
        partial void OnENTREGA_NUMEROChanging(global::System.String value);
        partial void OnENTREGA_NUMEROChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_COMPLEMENTO
        {
            get
            {
                return _ENTREGA_COMPLEMENTO;
            }
            set
            {
                OnENTREGA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("ENTREGA_COMPLEMENTO");
                _ENTREGA_COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COMPLEMENTO");
                OnENTREGA_COMPLEMENTOChanged();
            }
        }
        private global::System.String _ENTREGA_COMPLEMENTO;
        partial void OnENTREGA_COMPLEMENTOChanging(global::System.String value);
        partial void OnENTREGA_COMPLEMENTOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNAE
        {
            get
            {
                return _CNAE;
            }
            set
            {
                OnCNAEChanging(value);
                ReportPropertyChanging("CNAE");
                _CNAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNAE");
                OnCNAEChanged();
            }
        }
        private global::System.String _CNAE;
        partial void OnCNAEChanging(global::System.String value);
        partial void OnCNAEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INCL_AUTO_GRP_ECON
        {
            get
            {
                return _INCL_AUTO_GRP_ECON;
            }
            set
            {
                OnINCL_AUTO_GRP_ECONChanging(value);
                ReportPropertyChanging("INCL_AUTO_GRP_ECON");
                _INCL_AUTO_GRP_ECON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCL_AUTO_GRP_ECON");
                OnINCL_AUTO_GRP_ECONChanged();
            }
        }
        private global::System.Boolean _INCL_AUTO_GRP_ECON;
        partial void OnINCL_AUTO_GRP_ECONChanging(global::System.Boolean value);
        partial void OnINCL_AUTO_GRP_ECONChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_NFE
        {
            get
            {
                return _EMAIL_NFE;
            }
            set
            {
                OnEMAIL_NFEChanging(value);
                ReportPropertyChanging("EMAIL_NFE");
                _EMAIL_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_NFE");
                OnEMAIL_NFEChanged();
            }
        }
        private global::System.String _EMAIL_NFE;
        partial void OnEMAIL_NFEChanging(global::System.String value);
        partial void OnEMAIL_NFEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE
        {
            get
            {
                return _COD_MUNICIPIO_IBGE;
            }
            set
            {
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE_ENTREGA
        {
            get
            {
                return _COD_MUNICIPIO_IBGE_ENTREGA;
            }
            set
            {
                OnCOD_MUNICIPIO_IBGE_ENTREGAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_ENTREGA");
                _COD_MUNICIPIO_IBGE_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_ENTREGA");
                OnCOD_MUNICIPIO_IBGE_ENTREGAChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE_ENTREGA;
        partial void OnCOD_MUNICIPIO_IBGE_ENTREGAChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGE_ENTREGAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE_COBRANCA
        {
            get
            {
                return _COD_MUNICIPIO_IBGE_COBRANCA;
            }
            set
            {
                OnCOD_MUNICIPIO_IBGE_COBRANCAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_COBRANCA");
                _COD_MUNICIPIO_IBGE_COBRANCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_COBRANCA");
                OnCOD_MUNICIPIO_IBGE_COBRANCAChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE_COBRANCA;
        partial void OnCOD_MUNICIPIO_IBGE_COBRANCAChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGE_COBRANCAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_SPC
        {
            get
            {
                return _CODIGO_SPC;
            }
            set
            {
                OnCODIGO_SPCChanging(value);
                ReportPropertyChanging("CODIGO_SPC");
                _CODIGO_SPC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_SPC");
                OnCODIGO_SPCChanged();
            }
        }
        private global::System.String _CODIGO_SPC;
        partial void OnCODIGO_SPCChanging(global::System.String value);
        partial void OnCODIGO_SPCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIADO_SPC
        {
            get
            {
                return _ENVIADO_SPC;
            }
            set
            {
                OnENVIADO_SPCChanging(value);
                ReportPropertyChanging("ENVIADO_SPC");
                _ENVIADO_SPC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIADO_SPC");
                OnENVIADO_SPCChanged();
            }
        }
        private global::System.Boolean _ENVIADO_SPC;
        partial void OnENVIADO_SPCChanging(global::System.Boolean value);
        partial void OnENVIADO_SPCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IEST
        {
            get
            {
                return _IEST;
            }
            set
            {
                OnIESTChanging(value);
                ReportPropertyChanging("IEST");
                _IEST = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IEST");
                OnIESTChanged();
            }
        }
        private global::System.String _IEST;
        partial void OnIESTChanging(global::System.String value);
        partial void OnIESTChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();
    
        /// <summary>
        /// No Metadoc available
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
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_TRIBUTACAO
        {
            get
            {
                return _TIPO_TRIBUTACAO;
            }
            set
            {
                OnTIPO_TRIBUTACAOChanging(value);
                ReportPropertyChanging("TIPO_TRIBUTACAO");
                _TIPO_TRIBUTACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_TRIBUTACAO");
                OnTIPO_TRIBUTACAOChanged();
            }
        }
        private global::System.String _TIPO_TRIBUTACAO;
        partial void OnTIPO_TRIBUTACAOChanging(global::System.String value);
        partial void OnTIPO_TRIBUTACAOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CPRB
        {
            get
            {
                return _INDICA_CPRB;
            }
            set
            {
                OnINDICA_CPRBChanging(value);
                ReportPropertyChanging("INDICA_CPRB");
                _INDICA_CPRB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CPRB");
                OnINDICA_CPRBChanged();
            }
        }
        private global::System.Boolean _INDICA_CPRB;
        partial void OnINDICA_CPRBChanging(global::System.Boolean value);
        partial void OnINDICA_CPRBChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ATIVIDADE_SIMPLES_NACIONAL
        {
            get
            {
                return _ATIVIDADE_SIMPLES_NACIONAL;
            }
            set
            {
                OnATIVIDADE_SIMPLES_NACIONALChanging(value);
                ReportPropertyChanging("ATIVIDADE_SIMPLES_NACIONAL");
                _ATIVIDADE_SIMPLES_NACIONAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATIVIDADE_SIMPLES_NACIONAL");
                OnATIVIDADE_SIMPLES_NACIONALChanged();
            }
        }
        private global::System.Int16 _ATIVIDADE_SIMPLES_NACIONAL;
        partial void OnATIVIDADE_SIMPLES_NACIONALChanging(global::System.Int16 value);
        partial void OnATIVIDADE_SIMPLES_NACIONALChanged();

        #endregion

    
    }
    
    #endregion

    
}
