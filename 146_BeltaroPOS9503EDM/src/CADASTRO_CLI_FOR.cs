using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table CADASTRO_CLI_FOR of this model: its keys and the columns the callers use (same table as CADASTRO_CLI_FOR in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="CADASTRO_CLI_FOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CADASTRO_CLI_FOR : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String NOME_CLIFOR
        {
            get { return _NOME_CLIFOR; }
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
        private String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(String value);
        partial void OnNOME_CLIFORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CARTEIRA
        {
            get { return _CARTEIRA; }
            set
            {
                OnCARTEIRAChanging(value);
                ReportPropertyChanging("CARTEIRA");
                _CARTEIRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTEIRA");
                OnCARTEIRAChanged();
            }
        }
        private String _CARTEIRA;
        partial void OnCARTEIRAChanging(String value);
        partial void OnCARTEIRAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String BANCO
        {
            get { return _BANCO; }
            set
            {
                OnBANCOChanging(value);
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO");
                OnBANCOChanged();
            }
        }
        private String _BANCO;
        partial void OnBANCOChanging(String value);
        partial void OnBANCOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CONTA_CONTABIL
        {
            get { return _CONTA_CONTABIL; }
            set
            {
                OnCONTA_CONTABILChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
                OnCONTA_CONTABILChanged();
            }
        }
        private String _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(String value);
        partial void OnCONTA_CONTABILChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String CLIFOR
        {
            get { return _CLIFOR; }
            set
            {
                OnCLIFORChanging(value);
                ReportPropertyChanging("CLIFOR");
                _CLIFOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIFOR");
                OnCLIFORChanged();
            }
        }
        private String _CLIFOR;
        partial void OnCLIFORChanging(String value);
        partial void OnCLIFORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String CGC_CPF
        {
            get { return _CGC_CPF; }
            set
            {
                OnCGC_CPFChanging(value);
                ReportPropertyChanging("CGC_CPF");
                _CGC_CPF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CGC_CPF");
                OnCGC_CPFChanged();
            }
        }
        private String _CGC_CPF;
        partial void OnCGC_CPFChanging(String value);
        partial void OnCGC_CPFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String RAZAO_SOCIAL
        {
            get { return _RAZAO_SOCIAL; }
            set
            {
                OnRAZAO_SOCIALChanging(value);
                ReportPropertyChanging("RAZAO_SOCIAL");
                _RAZAO_SOCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RAZAO_SOCIAL");
                OnRAZAO_SOCIALChanged();
            }
        }
        private String _RAZAO_SOCIAL;
        partial void OnRAZAO_SOCIALChanging(String value);
        partial void OnRAZAO_SOCIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean PJ_PF
        {
            get { return _PJ_PF; }
            set
            {
                OnPJ_PFChanging(value);
                ReportPropertyChanging("PJ_PF");
                _PJ_PF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PJ_PF");
                OnPJ_PFChanged();
            }
        }
        private Boolean _PJ_PF;
        partial void OnPJ_PFChanging(Boolean value);
        partial void OnPJ_PFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String RG_IE
        {
            get { return _RG_IE; }
            set
            {
                OnRG_IEChanging(value);
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RG_IE");
                OnRG_IEChanged();
            }
        }
        private String _RG_IE;
        partial void OnRG_IEChanging(String value);
        partial void OnRG_IEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CEP
        {
            get { return _CEP; }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private String _CEP;
        partial void OnCEPChanging(String value);
        partial void OnCEPChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENDERECO
        {
            get { return _ENDERECO; }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private String _ENDERECO;
        partial void OnENDERECOChanging(String value);
        partial void OnENDERECOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String BAIRRO
        {
            get { return _BAIRRO; }
            set
            {
                OnBAIRROChanging(value);
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
                OnBAIRROChanged();
            }
        }
        private String _BAIRRO;
        partial void OnBAIRROChanging(String value);
        partial void OnBAIRROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CIDADE
        {
            get { return _CIDADE; }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private String _CIDADE;
        partial void OnCIDADEChanging(String value);
        partial void OnCIDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String UF
        {
            get { return _UF; }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private String _UF;
        partial void OnUFChanging(String value);
        partial void OnUFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TELEFONE1
        {
            get { return _TELEFONE1; }
            set
            {
                OnTELEFONE1Changing(value);
                ReportPropertyChanging("TELEFONE1");
                _TELEFONE1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE1");
                OnTELEFONE1Changed();
            }
        }
        private String _TELEFONE1;
        partial void OnTELEFONE1Changing(String value);
        partial void OnTELEFONE1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PAIS
        {
            get { return _PAIS; }
            set
            {
                OnPAISChanging(value);
                ReportPropertyChanging("PAIS");
                _PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAIS");
                OnPAISChanged();
            }
        }
        private String _PAIS;
        partial void OnPAISChanging(String value);
        partial void OnPAISChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DDI
        {
            get { return _DDI; }
            set
            {
                OnDDIChanging(value);
                ReportPropertyChanging("DDI");
                _DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDI");
                OnDDIChanged();
            }
        }
        private String _DDI;
        partial void OnDDIChanging(String value);
        partial void OnDDIChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TELEFONE2
        {
            get { return _TELEFONE2; }
            set
            {
                OnTELEFONE2Changing(value);
                ReportPropertyChanging("TELEFONE2");
                _TELEFONE2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE2");
                OnTELEFONE2Changed();
            }
        }
        private String _TELEFONE2;
        partial void OnTELEFONE2Changing(String value);
        partial void OnTELEFONE2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FAX
        {
            get { return _FAX; }
            set
            {
                OnFAXChanging(value);
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
                OnFAXChanged();
            }
        }
        private String _FAX;
        partial void OnFAXChanging(String value);
        partial void OnFAXChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DDD1
        {
            get { return _DDD1; }
            set
            {
                OnDDD1Changing(value);
                ReportPropertyChanging("DDD1");
                _DDD1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD1");
                OnDDD1Changed();
            }
        }
        private String _DDD1;
        partial void OnDDD1Changing(String value);
        partial void OnDDD1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RAMAL1
        {
            get { return _RAMAL1; }
            set
            {
                OnRAMAL1Changing(value);
                ReportPropertyChanging("RAMAL1");
                _RAMAL1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL1");
                OnRAMAL1Changed();
            }
        }
        private String _RAMAL1;
        partial void OnRAMAL1Changing(String value);
        partial void OnRAMAL1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RAMAL2
        {
            get { return _RAMAL2; }
            set
            {
                OnRAMAL2Changing(value);
                ReportPropertyChanging("RAMAL2");
                _RAMAL2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL2");
                OnRAMAL2Changed();
            }
        }
        private String _RAMAL2;
        partial void OnRAMAL2Changing(String value);
        partial void OnRAMAL2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DDD2
        {
            get { return _DDD2; }
            set
            {
                OnDDD2Changing(value);
                ReportPropertyChanging("DDD2");
                _DDD2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD2");
                OnDDD2Changed();
            }
        }
        private String _DDD2;
        partial void OnDDD2Changing(String value);
        partial void OnDDD2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_ENDERECO
        {
            get { return _COBRANCA_ENDERECO; }
            set
            {
                OnCOBRANCA_ENDERECOChanging(value);
                ReportPropertyChanging("COBRANCA_ENDERECO");
                _COBRANCA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_ENDERECO");
                OnCOBRANCA_ENDERECOChanged();
            }
        }
        private String _COBRANCA_ENDERECO;
        partial void OnCOBRANCA_ENDERECOChanging(String value);
        partial void OnCOBRANCA_ENDERECOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_CIDADE
        {
            get { return _COBRANCA_CIDADE; }
            set
            {
                OnCOBRANCA_CIDADEChanging(value);
                ReportPropertyChanging("COBRANCA_CIDADE");
                _COBRANCA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CIDADE");
                OnCOBRANCA_CIDADEChanged();
            }
        }
        private String _COBRANCA_CIDADE;
        partial void OnCOBRANCA_CIDADEChanging(String value);
        partial void OnCOBRANCA_CIDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_BAIRRO
        {
            get { return _COBRANCA_BAIRRO; }
            set
            {
                OnCOBRANCA_BAIRROChanging(value);
                ReportPropertyChanging("COBRANCA_BAIRRO");
                _COBRANCA_BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_BAIRRO");
                OnCOBRANCA_BAIRROChanged();
            }
        }
        private String _COBRANCA_BAIRRO;
        partial void OnCOBRANCA_BAIRROChanging(String value);
        partial void OnCOBRANCA_BAIRROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DDDFAX
        {
            get { return _DDDFAX; }
            set
            {
                OnDDDFAXChanging(value);
                ReportPropertyChanging("DDDFAX");
                _DDDFAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDDFAX");
                OnDDDFAXChanged();
            }
        }
        private String _DDDFAX;
        partial void OnDDDFAXChanging(String value);
        partial void OnDDDFAXChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COBRANCA_UF
        {
            get { return _COBRANCA_UF; }
            set
            {
                OnCOBRANCA_UFChanging(value);
                ReportPropertyChanging("COBRANCA_UF");
                _COBRANCA_UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_UF");
                OnCOBRANCA_UFChanged();
            }
        }
        private String _COBRANCA_UF;
        partial void OnCOBRANCA_UFChanging(String value);
        partial void OnCOBRANCA_UFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_CEP
        {
            get { return _COBRANCA_CEP; }
            set
            {
                OnCOBRANCA_CEPChanging(value);
                ReportPropertyChanging("COBRANCA_CEP");
                _COBRANCA_CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CEP");
                OnCOBRANCA_CEPChanged();
            }
        }
        private String _COBRANCA_CEP;
        partial void OnCOBRANCA_CEPChanging(String value);
        partial void OnCOBRANCA_CEPChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_TELEFONE
        {
            get { return _COBRANCA_TELEFONE; }
            set
            {
                OnCOBRANCA_TELEFONEChanging(value);
                ReportPropertyChanging("COBRANCA_TELEFONE");
                _COBRANCA_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_TELEFONE");
                OnCOBRANCA_TELEFONEChanged();
            }
        }
        private String _COBRANCA_TELEFONE;
        partial void OnCOBRANCA_TELEFONEChanging(String value);
        partial void OnCOBRANCA_TELEFONEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_ENDERECO
        {
            get { return _ENTREGA_ENDERECO; }
            set
            {
                OnENTREGA_ENDERECOChanging(value);
                ReportPropertyChanging("ENTREGA_ENDERECO");
                _ENTREGA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_ENDERECO");
                OnENTREGA_ENDERECOChanged();
            }
        }
        private String _ENTREGA_ENDERECO;
        partial void OnENTREGA_ENDERECOChanging(String value);
        partial void OnENTREGA_ENDERECOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_CIDADE
        {
            get { return _ENTREGA_CIDADE; }
            set
            {
                OnENTREGA_CIDADEChanging(value);
                ReportPropertyChanging("ENTREGA_CIDADE");
                _ENTREGA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CIDADE");
                OnENTREGA_CIDADEChanged();
            }
        }
        private String _ENTREGA_CIDADE;
        partial void OnENTREGA_CIDADEChanging(String value);
        partial void OnENTREGA_CIDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String ENTREGA_UF
        {
            get { return _ENTREGA_UF; }
            set
            {
                OnENTREGA_UFChanging(value);
                ReportPropertyChanging("ENTREGA_UF");
                _ENTREGA_UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_UF");
                OnENTREGA_UFChanged();
            }
        }
        private String _ENTREGA_UF;
        partial void OnENTREGA_UFChanging(String value);
        partial void OnENTREGA_UFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_BAIRRO
        {
            get { return _ENTREGA_BAIRRO; }
            set
            {
                OnENTREGA_BAIRROChanging(value);
                ReportPropertyChanging("ENTREGA_BAIRRO");
                _ENTREGA_BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_BAIRRO");
                OnENTREGA_BAIRROChanged();
            }
        }
        private String _ENTREGA_BAIRRO;
        partial void OnENTREGA_BAIRROChanging(String value);
        partial void OnENTREGA_BAIRROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_CEP
        {
            get { return _ENTREGA_CEP; }
            set
            {
                OnENTREGA_CEPChanging(value);
                ReportPropertyChanging("ENTREGA_CEP");
                _ENTREGA_CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CEP");
                OnENTREGA_CEPChanged();
            }
        }
        private String _ENTREGA_CEP;
        partial void OnENTREGA_CEPChanging(String value);
        partial void OnENTREGA_CEPChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_TELEFONE
        {
            get { return _ENTREGA_TELEFONE; }
            set
            {
                OnENTREGA_TELEFONEChanging(value);
                ReportPropertyChanging("ENTREGA_TELEFONE");
                _ENTREGA_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_TELEFONE");
                OnENTREGA_TELEFONEChanged();
            }
        }
        private String _ENTREGA_TELEFONE;
        partial void OnENTREGA_TELEFONEChanging(String value);
        partial void OnENTREGA_TELEFONEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_DDD
        {
            get { return _COBRANCA_DDD; }
            set
            {
                OnCOBRANCA_DDDChanging(value);
                ReportPropertyChanging("COBRANCA_DDD");
                _COBRANCA_DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDD");
                OnCOBRANCA_DDDChanged();
            }
        }
        private String _COBRANCA_DDD;
        partial void OnCOBRANCA_DDDChanging(String value);
        partial void OnCOBRANCA_DDDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CONTATO
        {
            get { return _CONTATO; }
            set
            {
                OnCONTATOChanging(value);
                ReportPropertyChanging("CONTATO");
                _CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTATO");
                OnCONTATOChanged();
            }
        }
        private String _CONTATO;
        partial void OnCONTATOChanging(String value);
        partial void OnCONTATOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COBRANCA_CGC
        {
            get { return _COBRANCA_CGC; }
            set
            {
                OnCOBRANCA_CGCChanging(value);
                ReportPropertyChanging("COBRANCA_CGC");
                _COBRANCA_CGC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_CGC");
                OnCOBRANCA_CGCChanged();
            }
        }
        private String _COBRANCA_CGC;
        partial void OnCOBRANCA_CGCChanging(String value);
        partial void OnCOBRANCA_CGCChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CADASTRAMENTO
        {
            get { return _CADASTRAMENTO; }
            set
            {
                OnCADASTRAMENTOChanging(value);
                ReportPropertyChanging("CADASTRAMENTO");
                _CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
                OnCADASTRAMENTOChanged();
            }
        }
        private DateTime _CADASTRAMENTO;
        partial void OnCADASTRAMENTOChanging(DateTime value);
        partial void OnCADASTRAMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COBRANCA_IE
        {
            get { return _COBRANCA_IE; }
            set
            {
                OnCOBRANCA_IEChanging(value);
                ReportPropertyChanging("COBRANCA_IE");
                _COBRANCA_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_IE");
                OnCOBRANCA_IEChanged();
            }
        }
        private String _COBRANCA_IE;
        partial void OnCOBRANCA_IEChanging(String value);
        partial void OnCOBRANCA_IEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ANIVERSARIO
        {
            get { return _ANIVERSARIO; }
            set
            {
                OnANIVERSARIOChanging(value);
                ReportPropertyChanging("ANIVERSARIO");
                _ANIVERSARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANIVERSARIO");
                OnANIVERSARIOChanged();
            }
        }
        private Nullable<DateTime> _ANIVERSARIO;
        partial void OnANIVERSARIOChanging(Nullable<DateTime> value);
        partial void OnANIVERSARIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_FORNECEDOR
        {
            get { return _INDICA_FORNECEDOR; }
            set
            {
                OnINDICA_FORNECEDORChanging(value);
                ReportPropertyChanging("INDICA_FORNECEDOR");
                _INDICA_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FORNECEDOR");
                OnINDICA_FORNECEDORChanged();
            }
        }
        private Boolean _INDICA_FORNECEDOR;
        partial void OnINDICA_FORNECEDORChanging(Boolean value);
        partial void OnINDICA_FORNECEDORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_CLIENTE
        {
            get { return _INDICA_CLIENTE; }
            set
            {
                OnINDICA_CLIENTEChanging(value);
                ReportPropertyChanging("INDICA_CLIENTE");
                _INDICA_CLIENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CLIENTE");
                OnINDICA_CLIENTEChanged();
            }
        }
        private Boolean _INDICA_CLIENTE;
        partial void OnINDICA_CLIENTEChanging(Boolean value);
        partial void OnINDICA_CLIENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean IND_REPRESENTANTE
        {
            get { return _IND_REPRESENTANTE; }
            set
            {
                OnIND_REPRESENTANTEChanging(value);
                ReportPropertyChanging("IND_REPRESENTANTE");
                _IND_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_REPRESENTANTE");
                OnIND_REPRESENTANTEChanged();
            }
        }
        private Boolean _IND_REPRESENTANTE;
        partial void OnIND_REPRESENTANTEChanging(Boolean value);
        partial void OnIND_REPRESENTANTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INDICA_FILIAL
        {
            get { return _INDICA_FILIAL; }
            set
            {
                OnINDICA_FILIALChanging(value);
                ReportPropertyChanging("INDICA_FILIAL");
                _INDICA_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FILIAL");
                OnINDICA_FILIALChanged();
            }
        }
        private Boolean _INDICA_FILIAL;
        partial void OnINDICA_FILIALChanging(Boolean value);
        partial void OnINDICA_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_DDD
        {
            get { return _ENTREGA_DDD; }
            set
            {
                OnENTREGA_DDDChanging(value);
                ReportPropertyChanging("ENTREGA_DDD");
                _ENTREGA_DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDD");
                OnENTREGA_DDDChanged();
            }
        }
        private String _ENTREGA_DDD;
        partial void OnENTREGA_DDDChanging(String value);
        partial void OnENTREGA_DDDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String ENTREGA_CGC
        {
            get { return _ENTREGA_CGC; }
            set
            {
                OnENTREGA_CGCChanging(value);
                ReportPropertyChanging("ENTREGA_CGC");
                _ENTREGA_CGC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_CGC");
                OnENTREGA_CGCChanged();
            }
        }
        private String _ENTREGA_CGC;
        partial void OnENTREGA_CGCChanging(String value);
        partial void OnENTREGA_CGCChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String ENTREGA_IE
        {
            get { return _ENTREGA_IE; }
            set
            {
                OnENTREGA_IEChanging(value);
                ReportPropertyChanging("ENTREGA_IE");
                _ENTREGA_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_IE");
                OnENTREGA_IEChanged();
            }
        }
        private String _ENTREGA_IE;
        partial void OnENTREGA_IEChanging(String value);
        partial void OnENTREGA_IEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CC_AGENCIA
        {
            get { return _CC_AGENCIA; }
            set
            {
                OnCC_AGENCIAChanging(value);
                ReportPropertyChanging("CC_AGENCIA");
                _CC_AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_AGENCIA");
                OnCC_AGENCIAChanged();
            }
        }
        private String _CC_AGENCIA;
        partial void OnCC_AGENCIAChanging(String value);
        partial void OnCC_AGENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CC_CONTA
        {
            get { return _CC_CONTA; }
            set
            {
                OnCC_CONTAChanging(value);
                ReportPropertyChanging("CC_CONTA");
                _CC_CONTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_CONTA");
                OnCC_CONTAChanged();
            }
        }
        private String _CC_CONTA;
        partial void OnCC_CONTAChanging(String value);
        partial void OnCC_CONTAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CC_NOME_AGENCIA
        {
            get { return _CC_NOME_AGENCIA; }
            set
            {
                OnCC_NOME_AGENCIAChanging(value);
                ReportPropertyChanging("CC_NOME_AGENCIA");
                _CC_NOME_AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_NOME_AGENCIA");
                OnCC_NOME_AGENCIAChanged();
            }
        }
        private String _CC_NOME_AGENCIA;
        partial void OnCC_NOME_AGENCIAChanging(String value);
        partial void OnCC_NOME_AGENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String REF_ANTERIOR
        {
            get { return _REF_ANTERIOR; }
            set
            {
                OnREF_ANTERIORChanging(value);
                ReportPropertyChanging("REF_ANTERIOR");
                _REF_ANTERIOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REF_ANTERIOR");
                OnREF_ANTERIORChanged();
            }
        }
        private String _REF_ANTERIOR;
        partial void OnREF_ANTERIORChanging(String value);
        partial void OnREF_ANTERIORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ATUALIZACAO_EXPORTAR
        {
            get { return _ATUALIZACAO_EXPORTAR; }
            set
            {
                OnATUALIZACAO_EXPORTARChanging(value);
                ReportPropertyChanging("ATUALIZACAO_EXPORTAR");
                _ATUALIZACAO_EXPORTAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATUALIZACAO_EXPORTAR");
                OnATUALIZACAO_EXPORTARChanged();
            }
        }
        private Nullable<DateTime> _ATUALIZACAO_EXPORTAR;
        partial void OnATUALIZACAO_EXPORTARChanging(Nullable<DateTime> value);
        partial void OnATUALIZACAO_EXPORTARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_EXPORTACAO
        {
            get { return _DATA_EXPORTACAO; }
            set
            {
                OnDATA_EXPORTACAOChanging(value);
                ReportPropertyChanging("DATA_EXPORTACAO");
                _DATA_EXPORTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_EXPORTACAO");
                OnDATA_EXPORTACAOChanged();
            }
        }
        private Nullable<DateTime> _DATA_EXPORTACAO;
        partial void OnDATA_EXPORTACAOChanging(Nullable<DateTime> value);
        partial void OnDATA_EXPORTACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EMAIL
        {
            get { return _EMAIL; }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private String _EMAIL;
        partial void OnEMAILChanging(String value);
        partial void OnEMAILChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String STATUS_ENVIO
        {
            get { return _STATUS_ENVIO; }
            set
            {
                OnSTATUS_ENVIOChanging(value);
                ReportPropertyChanging("STATUS_ENVIO");
                _STATUS_ENVIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_ENVIO");
                OnSTATUS_ENVIOChanged();
            }
        }
        private String _STATUS_ENVIO;
        partial void OnSTATUS_ENVIOChanging(String value);
        partial void OnSTATUS_ENVIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] TIMESTAMP
        {
            get { return _TIMESTAMP; }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(Byte[] value);
        partial void OnTIMESTAMPChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INATIVO
        {
            get { return _INATIVO; }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private Boolean _INATIVO;
        partial void OnINATIVOChanging(Boolean value);
        partial void OnINATIVOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_PAIS
        {
            get { return _ENTREGA_PAIS; }
            set
            {
                OnENTREGA_PAISChanging(value);
                ReportPropertyChanging("ENTREGA_PAIS");
                _ENTREGA_PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_PAIS");
                OnENTREGA_PAISChanged();
            }
        }
        private String _ENTREGA_PAIS;
        partial void OnENTREGA_PAISChanging(String value);
        partial void OnENTREGA_PAISChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_PAIS
        {
            get { return _COBRANCA_PAIS; }
            set
            {
                OnCOBRANCA_PAISChanging(value);
                ReportPropertyChanging("COBRANCA_PAIS");
                _COBRANCA_PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_PAIS");
                OnCOBRANCA_PAISChanged();
            }
        }
        private String _COBRANCA_PAIS;
        partial void OnCOBRANCA_PAISChanging(String value);
        partial void OnCOBRANCA_PAISChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_DDI
        {
            get { return _ENTREGA_DDI; }
            set
            {
                OnENTREGA_DDIChanging(value);
                ReportPropertyChanging("ENTREGA_DDI");
                _ENTREGA_DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDI");
                OnENTREGA_DDIChanged();
            }
        }
        private String _ENTREGA_DDI;
        partial void OnENTREGA_DDIChanging(String value);
        partial void OnENTREGA_DDIChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_DDI
        {
            get { return _COBRANCA_DDI; }
            set
            {
                OnCOBRANCA_DDIChanging(value);
                ReportPropertyChanging("COBRANCA_DDI");
                _COBRANCA_DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDI");
                OnCOBRANCA_DDIChanged();
            }
        }
        private String _COBRANCA_DDI;
        partial void OnCOBRANCA_DDIChanging(String value);
        partial void OnCOBRANCA_DDIChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String OBS_DE_FATURAMENTO
        {
            get { return _OBS_DE_FATURAMENTO; }
            set
            {
                OnOBS_DE_FATURAMENTOChanging(value);
                ReportPropertyChanging("OBS_DE_FATURAMENTO");
                _OBS_DE_FATURAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_DE_FATURAMENTO");
                OnOBS_DE_FATURAMENTOChanged();
            }
        }
        private String _OBS_DE_FATURAMENTO;
        partial void OnOBS_DE_FATURAMENTOChanging(String value);
        partial void OnOBS_DE_FATURAMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ISENTO_IPI
        {
            get { return _ISENTO_IPI; }
            set
            {
                OnISENTO_IPIChanging(value);
                ReportPropertyChanging("ISENTO_IPI");
                _ISENTO_IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_IPI");
                OnISENTO_IPIChanged();
            }
        }
        private Boolean _ISENTO_IPI;
        partial void OnISENTO_IPIChanging(Boolean value);
        partial void OnISENTO_IPIChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ISENTO_ICMS
        {
            get { return _ISENTO_ICMS; }
            set
            {
                OnISENTO_ICMSChanging(value);
                ReportPropertyChanging("ISENTO_ICMS");
                _ISENTO_ICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_ICMS");
                OnISENTO_ICMSChanged();
            }
        }
        private Boolean _ISENTO_ICMS;
        partial void OnISENTO_ICMSChanging(Boolean value);
        partial void OnISENTO_ICMSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> IRRF
        {
            get { return _IRRF; }
            set
            {
                OnIRRFChanging(value);
                ReportPropertyChanging("IRRF");
                _IRRF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IRRF");
                OnIRRFChanged();
            }
        }
        private Nullable<Decimal> _IRRF;
        partial void OnIRRFChanging(Nullable<Decimal> value);
        partial void OnIRRFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MESES_SEM_VENCIMENTO
        {
            get { return _MESES_SEM_VENCIMENTO; }
            set
            {
                OnMESES_SEM_VENCIMENTOChanging(value);
                ReportPropertyChanging("MESES_SEM_VENCIMENTO");
                _MESES_SEM_VENCIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MESES_SEM_VENCIMENTO");
                OnMESES_SEM_VENCIMENTOChanged();
            }
        }
        private String _MESES_SEM_VENCIMENTO;
        partial void OnMESES_SEM_VENCIMENTOChanging(String value);
        partial void OnMESES_SEM_VENCIMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DATA_FIXA_PGTO
        {
            get { return _DATA_FIXA_PGTO; }
            set
            {
                OnDATA_FIXA_PGTOChanging(value);
                ReportPropertyChanging("DATA_FIXA_PGTO");
                _DATA_FIXA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DATA_FIXA_PGTO");
                OnDATA_FIXA_PGTOChanged();
            }
        }
        private String _DATA_FIXA_PGTO;
        partial void OnDATA_FIXA_PGTOChanging(String value);
        partial void OnDATA_FIXA_PGTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> ACEITA_AGRUPAR_FATURA
        {
            get { return _ACEITA_AGRUPAR_FATURA; }
            set
            {
                OnACEITA_AGRUPAR_FATURAChanging(value);
                ReportPropertyChanging("ACEITA_AGRUPAR_FATURA");
                _ACEITA_AGRUPAR_FATURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_AGRUPAR_FATURA");
                OnACEITA_AGRUPAR_FATURAChanged();
            }
        }
        private Nullable<Int16> _ACEITA_AGRUPAR_FATURA;
        partial void OnACEITA_AGRUPAR_FATURAChanging(Nullable<Int16> value);
        partial void OnACEITA_AGRUPAR_FATURAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PASSWEB
        {
            get { return _PASSWEB; }
            set
            {
                OnPASSWEBChanging(value);
                ReportPropertyChanging("PASSWEB");
                _PASSWEB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PASSWEB");
                OnPASSWEBChanged();
            }
        }
        private String _PASSWEB;
        partial void OnPASSWEBChanging(String value);
        partial void OnPASSWEBChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> VENCIMENTO_PASSWEB
        {
            get { return _VENCIMENTO_PASSWEB; }
            set
            {
                OnVENCIMENTO_PASSWEBChanging(value);
                ReportPropertyChanging("VENCIMENTO_PASSWEB");
                _VENCIMENTO_PASSWEB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO_PASSWEB");
                OnVENCIMENTO_PASSWEBChanged();
            }
        }
        private Nullable<DateTime> _VENCIMENTO_PASSWEB;
        partial void OnVENCIMENTO_PASSWEBChanging(Nullable<DateTime> value);
        partial void OnVENCIMENTO_PASSWEBChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> NUMERO_VIAS_FATURA
        {
            get { return _NUMERO_VIAS_FATURA; }
            set
            {
                OnNUMERO_VIAS_FATURAChanging(value);
                ReportPropertyChanging("NUMERO_VIAS_FATURA");
                _NUMERO_VIAS_FATURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_VIAS_FATURA");
                OnNUMERO_VIAS_FATURAChanged();
            }
        }
        private Nullable<Int16> _NUMERO_VIAS_FATURA;
        partial void OnNUMERO_VIAS_FATURAChanging(Nullable<Int16> value);
        partial void OnNUMERO_VIAS_FATURAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String REPORT_FATURA
        {
            get { return _REPORT_FATURA; }
            set
            {
                OnREPORT_FATURAChanging(value);
                ReportPropertyChanging("REPORT_FATURA");
                _REPORT_FATURA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REPORT_FATURA");
                OnREPORT_FATURAChanged();
            }
        }
        private String _REPORT_FATURA;
        partial void OnREPORT_FATURAChanging(String value);
        partial void OnREPORT_FATURAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> DIAS_ANTECIPACAO_PGTO
        {
            get { return _DIAS_ANTECIPACAO_PGTO; }
            set
            {
                OnDIAS_ANTECIPACAO_PGTOChanging(value);
                ReportPropertyChanging("DIAS_ANTECIPACAO_PGTO");
                _DIAS_ANTECIPACAO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_ANTECIPACAO_PGTO");
                OnDIAS_ANTECIPACAO_PGTOChanged();
            }
        }
        private Nullable<Int16> _DIAS_ANTECIPACAO_PGTO;
        partial void OnDIAS_ANTECIPACAO_PGTOChanging(Nullable<Int16> value);
        partial void OnDIAS_ANTECIPACAO_PGTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> POSSUI_RECARGO
        {
            get { return _POSSUI_RECARGO; }
            set
            {
                OnPOSSUI_RECARGOChanging(value);
                ReportPropertyChanging("POSSUI_RECARGO");
                _POSSUI_RECARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POSSUI_RECARGO");
                OnPOSSUI_RECARGOChanged();
            }
        }
        private Nullable<Byte> _POSSUI_RECARGO;
        partial void OnPOSSUI_RECARGOChanging(Nullable<Byte> value);
        partial void OnPOSSUI_RECARGOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CODIGO_CHAVE
        {
            get { return _CODIGO_CHAVE; }
            set
            {
                OnCODIGO_CHAVEChanging(value);
                ReportPropertyChanging("CODIGO_CHAVE");
                _CODIGO_CHAVE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CHAVE");
                OnCODIGO_CHAVEChanged();
            }
        }
        private String _CODIGO_CHAVE;
        partial void OnCODIGO_CHAVEChanging(String value);
        partial void OnCODIGO_CHAVEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> TIPO_RELACAO_COMERCIAL
        {
            get { return _TIPO_RELACAO_COMERCIAL; }
            set
            {
                OnTIPO_RELACAO_COMERCIALChanging(value);
                ReportPropertyChanging("TIPO_RELACAO_COMERCIAL");
                _TIPO_RELACAO_COMERCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_RELACAO_COMERCIAL");
                OnTIPO_RELACAO_COMERCIALChanged();
            }
        }
        private Nullable<Int16> _TIPO_RELACAO_COMERCIAL;
        partial void OnTIPO_RELACAO_COMERCIALChanging(Nullable<Int16> value);
        partial void OnTIPO_RELACAO_COMERCIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ID_CLASIF_CLIFOR
        {
            get { return _ID_CLASIF_CLIFOR; }
            set
            {
                OnID_CLASIF_CLIFORChanging(value);
                ReportPropertyChanging("ID_CLASIF_CLIFOR");
                _ID_CLASIF_CLIFOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CLASIF_CLIFOR");
                OnID_CLASIF_CLIFORChanged();
            }
        }
        private Nullable<Int32> _ID_CLASIF_CLIFOR;
        partial void OnID_CLASIF_CLIFORChanging(Nullable<Int32> value);
        partial void OnID_CLASIF_CLIFORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_RAZAO_SOCIAL
        {
            get { return _ENTREGA_RAZAO_SOCIAL; }
            set
            {
                OnENTREGA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("ENTREGA_RAZAO_SOCIAL");
                _ENTREGA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_RAZAO_SOCIAL");
                OnENTREGA_RAZAO_SOCIALChanged();
            }
        }
        private String _ENTREGA_RAZAO_SOCIAL;
        partial void OnENTREGA_RAZAO_SOCIALChanging(String value);
        partial void OnENTREGA_RAZAO_SOCIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_RAZAO_SOCIAL
        {
            get { return _COBRANCA_RAZAO_SOCIAL; }
            set
            {
                OnCOBRANCA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("COBRANCA_RAZAO_SOCIAL");
                _COBRANCA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_RAZAO_SOCIAL");
                OnCOBRANCA_RAZAO_SOCIALChanged();
            }
        }
        private String _COBRANCA_RAZAO_SOCIAL;
        partial void OnCOBRANCA_RAZAO_SOCIALChanging(String value);
        partial void OnCOBRANCA_RAZAO_SOCIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ACEITA_DIAS_FIXO
        {
            get { return _ACEITA_DIAS_FIXO; }
            set
            {
                OnACEITA_DIAS_FIXOChanging(value);
                ReportPropertyChanging("ACEITA_DIAS_FIXO");
                _ACEITA_DIAS_FIXO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_DIAS_FIXO");
                OnACEITA_DIAS_FIXOChanged();
            }
        }
        private Boolean _ACEITA_DIAS_FIXO;
        partial void OnACEITA_DIAS_FIXOChanging(Boolean value);
        partial void OnACEITA_DIAS_FIXOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COD_CLIFOR
        {
            get { return _COD_CLIFOR; }
            set
            {
                OnCOD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        private String _COD_CLIFOR;
        partial void OnCOD_CLIFORChanging(String value);
        partial void OnCOD_CLIFORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CTB_CONTA_CONTABIL
        {
            get { return _CTB_CONTA_CONTABIL; }
            set
            {
                OnCTB_CONTA_CONTABILChanging(value);
                ReportPropertyChanging("CTB_CONTA_CONTABIL");
                _CTB_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CTB_CONTA_CONTABIL");
                OnCTB_CONTA_CONTABILChanged();
            }
        }
        private String _CTB_CONTA_CONTABIL;
        partial void OnCTB_CONTA_CONTABILChanging(String value);
        partial void OnCTB_CONTA_CONTABILChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> INDICADOR_FISCAL_TERCEIRO
        {
            get { return _INDICADOR_FISCAL_TERCEIRO; }
            set
            {
                OnINDICADOR_FISCAL_TERCEIROChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                _INDICADOR_FISCAL_TERCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                OnINDICADOR_FISCAL_TERCEIROChanged();
            }
        }
        private Nullable<Byte> _INDICADOR_FISCAL_TERCEIRO;
        partial void OnINDICADOR_FISCAL_TERCEIROChanging(Nullable<Byte> value);
        partial void OnINDICADOR_FISCAL_TERCEIROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ID_EXCECAO_GRUPO
        {
            get { return _ID_EXCECAO_GRUPO; }
            set
            {
                OnID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                OnID_EXCECAO_GRUPOChanged();
            }
        }
        private Nullable<Int32> _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(Nullable<Int32> value);
        partial void OnID_EXCECAO_GRUPOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> AGRUPAMENTO_ITENS
        {
            get { return _AGRUPAMENTO_ITENS; }
            set
            {
                OnAGRUPAMENTO_ITENSChanging(value);
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                _AGRUPAMENTO_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
                OnAGRUPAMENTO_ITENSChanged();
            }
        }
        private Nullable<Int16> _AGRUPAMENTO_ITENS;
        partial void OnAGRUPAMENTO_ITENSChanging(Nullable<Int16> value);
        partial void OnAGRUPAMENTO_ITENSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CODIGO_CONTATO
        {
            get { return _CODIGO_CONTATO; }
            set
            {
                OnCODIGO_CONTATOChanging(value);
                ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
                OnCODIGO_CONTATOChanged();
            }
        }
        private String _CODIGO_CONTATO;
        partial void OnCODIGO_CONTATOChanging(String value);
        partial void OnCODIGO_CONTATOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String IM
        {
            get { return _IM; }
            set
            {
                OnIMChanging(value);
                ReportPropertyChanging("IM");
                _IM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM");
                OnIMChanged();
            }
        }
        private String _IM;
        partial void OnIMChanging(String value);
        partial void OnIMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String IM_ENTREGA
        {
            get { return _IM_ENTREGA; }
            set
            {
                OnIM_ENTREGAChanging(value);
                ReportPropertyChanging("IM_ENTREGA");
                _IM_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_ENTREGA");
                OnIM_ENTREGAChanged();
            }
        }
        private String _IM_ENTREGA;
        partial void OnIM_ENTREGAChanging(String value);
        partial void OnIM_ENTREGAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String IM_COBRANCA
        {
            get { return _IM_COBRANCA; }
            set
            {
                OnIM_COBRANCAChanging(value);
                ReportPropertyChanging("IM_COBRANCA");
                _IM_COBRANCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_COBRANCA");
                OnIM_COBRANCAChanged();
            }
        }
        private String _IM_COBRANCA;
        partial void OnIM_COBRANCAChanging(String value);
        partial void OnIM_COBRANCAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CADASTRO_CLI_FOR1
        {
            get { return _CADASTRO_CLI_FOR1; }
            set
            {
                OnCADASTRO_CLI_FOR1Changing(value);
                ReportPropertyChanging("CADASTRO_CLI_FOR1");
                _CADASTRO_CLI_FOR1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CADASTRO_CLI_FOR1");
                OnCADASTRO_CLI_FOR1Changed();
            }
        }
        private String _CADASTRO_CLI_FOR1;
        partial void OnCADASTRO_CLI_FOR1Changing(String value);
        partial void OnCADASTRO_CLI_FOR1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String INSCRICAO_SUFRAMA
        {
            get { return _INSCRICAO_SUFRAMA; }
            set
            {
                OnINSCRICAO_SUFRAMAChanging(value);
                ReportPropertyChanging("INSCRICAO_SUFRAMA");
                _INSCRICAO_SUFRAMA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSCRICAO_SUFRAMA");
                OnINSCRICAO_SUFRAMAChanged();
            }
        }
        private String _INSCRICAO_SUFRAMA;
        partial void OnINSCRICAO_SUFRAMAChanging(String value);
        partial void OnINSCRICAO_SUFRAMAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String NUMERO
        {
            get { return _NUMERO; }
            set
            {
                OnNUMEROChanging(value);
                ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
                OnNUMEROChanged();
            }
        }
        private String _NUMERO;
        partial void OnNUMEROChanging(String value);
        partial void OnNUMEROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COMPLEMENTO
        {
            get { return _COMPLEMENTO; }
            set
            {
                OnCOMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
                OnCOMPLEMENTOChanged();
            }
        }
        private String _COMPLEMENTO;
        partial void OnCOMPLEMENTOChanging(String value);
        partial void OnCOMPLEMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_NUMERO
        {
            get { return _COBRANCA_NUMERO; }
            set
            {
                OnCOBRANCA_NUMEROChanging(value);
                ReportPropertyChanging("COBRANCA_NUMERO");
                _COBRANCA_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_NUMERO");
                OnCOBRANCA_NUMEROChanged();
            }
        }
        private String _COBRANCA_NUMERO;
        partial void OnCOBRANCA_NUMEROChanging(String value);
        partial void OnCOBRANCA_NUMEROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COBRANCA_COMPLEMENTO
        {
            get { return _COBRANCA_COMPLEMENTO; }
            set
            {
                OnCOBRANCA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("COBRANCA_COMPLEMENTO");
                _COBRANCA_COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_COMPLEMENTO");
                OnCOBRANCA_COMPLEMENTOChanged();
            }
        }
        private String _COBRANCA_COMPLEMENTO;
        partial void OnCOBRANCA_COMPLEMENTOChanging(String value);
        partial void OnCOBRANCA_COMPLEMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_NUMERO
        {
            get { return _ENTREGA_NUMERO; }
            set
            {
                OnENTREGA_NUMEROChanging(value);
                ReportPropertyChanging("ENTREGA_NUMERO");
                _ENTREGA_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_NUMERO");
                OnENTREGA_NUMEROChanged();
            }
        }
        private String _ENTREGA_NUMERO;
        partial void OnENTREGA_NUMEROChanging(String value);
        partial void OnENTREGA_NUMEROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ENTREGA_COMPLEMENTO
        {
            get { return _ENTREGA_COMPLEMENTO; }
            set
            {
                OnENTREGA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("ENTREGA_COMPLEMENTO");
                _ENTREGA_COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COMPLEMENTO");
                OnENTREGA_COMPLEMENTOChanged();
            }
        }
        private String _ENTREGA_COMPLEMENTO;
        partial void OnENTREGA_COMPLEMENTOChanging(String value);
        partial void OnENTREGA_COMPLEMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CNAE
        {
            get { return _CNAE; }
            set
            {
                OnCNAEChanging(value);
                ReportPropertyChanging("CNAE");
                _CNAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNAE");
                OnCNAEChanged();
            }
        }
        private String _CNAE;
        partial void OnCNAEChanging(String value);
        partial void OnCNAEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INCL_AUTO_GRP_ECON
        {
            get { return _INCL_AUTO_GRP_ECON; }
            set
            {
                OnINCL_AUTO_GRP_ECONChanging(value);
                ReportPropertyChanging("INCL_AUTO_GRP_ECON");
                _INCL_AUTO_GRP_ECON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCL_AUTO_GRP_ECON");
                OnINCL_AUTO_GRP_ECONChanged();
            }
        }
        private Boolean _INCL_AUTO_GRP_ECON;
        partial void OnINCL_AUTO_GRP_ECONChanging(Boolean value);
        partial void OnINCL_AUTO_GRP_ECONChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EMAIL_NFE
        {
            get { return _EMAIL_NFE; }
            set
            {
                OnEMAIL_NFEChanging(value);
                ReportPropertyChanging("EMAIL_NFE");
                _EMAIL_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_NFE");
                OnEMAIL_NFEChanged();
            }
        }
        private String _EMAIL_NFE;
        partial void OnEMAIL_NFEChanging(String value);
        partial void OnEMAIL_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COD_MUNICIPIO_IBGE
        {
            get { return _COD_MUNICIPIO_IBGE; }
            set
            {
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        private String _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(String value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COD_MUNICIPIO_IBGE_ENTREGA
        {
            get { return _COD_MUNICIPIO_IBGE_ENTREGA; }
            set
            {
                OnCOD_MUNICIPIO_IBGE_ENTREGAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_ENTREGA");
                _COD_MUNICIPIO_IBGE_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_ENTREGA");
                OnCOD_MUNICIPIO_IBGE_ENTREGAChanged();
            }
        }
        private String _COD_MUNICIPIO_IBGE_ENTREGA;
        partial void OnCOD_MUNICIPIO_IBGE_ENTREGAChanging(String value);
        partial void OnCOD_MUNICIPIO_IBGE_ENTREGAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COD_MUNICIPIO_IBGE_COBRANCA
        {
            get { return _COD_MUNICIPIO_IBGE_COBRANCA; }
            set
            {
                OnCOD_MUNICIPIO_IBGE_COBRANCAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_COBRANCA");
                _COD_MUNICIPIO_IBGE_COBRANCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_COBRANCA");
                OnCOD_MUNICIPIO_IBGE_COBRANCAChanged();
            }
        }
        private String _COD_MUNICIPIO_IBGE_COBRANCA;
        partial void OnCOD_MUNICIPIO_IBGE_COBRANCAChanging(String value);
        partial void OnCOD_MUNICIPIO_IBGE_COBRANCAChanged();
    }
}
