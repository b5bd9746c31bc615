using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table CLIENTES_VAREJO of this model: its keys and the columns the callers use (same table as CLIENTES_VAREJO in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="CLIENTES_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CLIENTES_VAREJO : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_CLIENTE
        {
            get { return _CODIGO_CLIENTE; }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        private String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(String value);
        partial void OnCODIGO_CLIENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean SEM_CREDITO
        {
            get { return _SEM_CREDITO; }
            set
            {
                OnSEM_CREDITOChanging(value);
                ReportPropertyChanging("SEM_CREDITO");
                _SEM_CREDITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEM_CREDITO");
                OnSEM_CREDITOChanged();
            }
        }
        private Boolean _SEM_CREDITO;
        partial void OnSEM_CREDITOChanging(Boolean value);
        partial void OnSEM_CREDITOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ULTIMA_COMPRA
        {
            get { return _ULTIMA_COMPRA; }
            set
            {
                OnULTIMA_COMPRAChanging(value);
                ReportPropertyChanging("ULTIMA_COMPRA");
                _ULTIMA_COMPRA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_COMPRA");
                OnULTIMA_COMPRAChanged();
            }
        }
        private Nullable<DateTime> _ULTIMA_COMPRA;
        partial void OnULTIMA_COMPRAChanging(Nullable<DateTime> value);
        partial void OnULTIMA_COMPRAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CPF_CGC
        {
            get { return _CPF_CGC; }
            set
            {
                OnCPF_CGCChanging(value);
                ReportPropertyChanging("CPF_CGC");
                _CPF_CGC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC");
                OnCPF_CGCChanged();
            }
        }
        private String _CPF_CGC;
        partial void OnCPF_CGCChanging(String value);
        partial void OnCPF_CGCChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TELEFONE
        {
            get { return _TELEFONE; }
            set
            {
                OnTELEFONEChanging(value);
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
                OnTELEFONEChanged();
            }
        }
        private String _TELEFONE;
        partial void OnTELEFONEChanging(String value);
        partial void OnTELEFONEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> ESTADO_CIVIL
        {
            get { return _ESTADO_CIVIL; }
            set
            {
                OnESTADO_CIVILChanging(value);
                ReportPropertyChanging("ESTADO_CIVIL");
                _ESTADO_CIVIL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTADO_CIVIL");
                OnESTADO_CIVILChanged();
            }
        }
        private Nullable<Byte> _ESTADO_CIVIL;
        partial void OnESTADO_CIVILChanging(Nullable<Byte> value);
        partial void OnESTADO_CIVILChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> NAO_CONSULTA_CHEQUE
        {
            get { return _NAO_CONSULTA_CHEQUE; }
            set
            {
                OnNAO_CONSULTA_CHEQUEChanging(value);
                ReportPropertyChanging("NAO_CONSULTA_CHEQUE");
                _NAO_CONSULTA_CHEQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_CONSULTA_CHEQUE");
                OnNAO_CONSULTA_CHEQUEChanged();
            }
        }
        private Nullable<Int16> _NAO_CONSULTA_CHEQUE;
        partial void OnNAO_CONSULTA_CHEQUEChanging(Nullable<Int16> value);
        partial void OnNAO_CONSULTA_CHEQUEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CONCEITO
        {
            get { return _CONCEITO; }
            set
            {
                OnCONCEITOChanging(value);
                ReportPropertyChanging("CONCEITO");
                _CONCEITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONCEITO");
                OnCONCEITOChanged();
            }
        }
        private String _CONCEITO;
        partial void OnCONCEITOChanging(String value);
        partial void OnCONCEITOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CELULAR
        {
            get { return _CELULAR; }
            set
            {
                OnCELULARChanging(value);
                ReportPropertyChanging("CELULAR");
                _CELULAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CELULAR");
                OnCELULARChanged();
            }
        }
        private String _CELULAR;
        partial void OnCELULARChanging(String value);
        partial void OnCELULARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RG_IE
        {
            get { return _RG_IE; }
            set
            {
                OnRG_IEChanging(value);
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_IE");
                OnRG_IEChanged();
            }
        }
        private String _RG_IE;
        partial void OnRG_IEChanging(String value);
        partial void OnRG_IEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_LOGRADOURO
        {
            get { return _TIPO_LOGRADOURO; }
            set
            {
                OnTIPO_LOGRADOUROChanging(value);
                ReportPropertyChanging("TIPO_LOGRADOURO");
                _TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_LOGRADOURO");
                OnTIPO_LOGRADOUROChanged();
            }
        }
        private String _TIPO_LOGRADOURO;
        partial void OnTIPO_LOGRADOUROChanging(String value);
        partial void OnTIPO_LOGRADOUROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DDD
        {
            get { return _DDD; }
            set
            {
                OnDDDChanging(value);
                ReportPropertyChanging("DDD");
                _DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD");
                OnDDDChanged();
            }
        }
        private String _DDD;
        partial void OnDDDChanging(String value);
        partial void OnDDDChanged();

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
        public String SEXO
        {
            get { return _SEXO; }
            set
            {
                OnSEXOChanging(value);
                ReportPropertyChanging("SEXO");
                _SEXO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEXO");
                OnSEXOChanged();
            }
        }
        private String _SEXO;
        partial void OnSEXOChanging(String value);
        partial void OnSEXOChanged();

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
        public String CLIENTE_VAREJO
        {
            get { return _CLIENTE_VAREJO; }
            set
            {
                OnCLIENTE_VAREJOChanging(value);
                ReportPropertyChanging("CLIENTE_VAREJO");
                _CLIENTE_VAREJO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIENTE_VAREJO");
                OnCLIENTE_VAREJOChanged();
            }
        }
        private String _CLIENTE_VAREJO;
        partial void OnCLIENTE_VAREJOChanging(String value);
        partial void OnCLIENTE_VAREJOChanged();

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
        public String OBS
        {
            get { return _OBS; }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private String _OBS;
        partial void OnOBSChanging(String value);
        partial void OnOBSChanged();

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
        public String VENDEDOR
        {
            get { return _VENDEDOR; }
            set
            {
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                _VENDEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private String _VENDEDOR;
        partial void OnVENDEDORChanging(String value);
        partial void OnVENDEDORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_BLOQUEIO
        {
            get { return _TIPO_BLOQUEIO; }
            set
            {
                OnTIPO_BLOQUEIOChanging(value);
                ReportPropertyChanging("TIPO_BLOQUEIO");
                _TIPO_BLOQUEIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_BLOQUEIO");
                OnTIPO_BLOQUEIOChanged();
            }
        }
        private String _TIPO_BLOQUEIO;
        partial void OnTIPO_BLOQUEIOChanging(String value);
        partial void OnTIPO_BLOQUEIOChanged();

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
        public String PONTUALIDADE
        {
            get { return _PONTUALIDADE; }
            set
            {
                OnPONTUALIDADEChanging(value);
                ReportPropertyChanging("PONTUALIDADE");
                _PONTUALIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PONTUALIDADE");
                OnPONTUALIDADEChanged();
            }
        }
        private String _PONTUALIDADE;
        partial void OnPONTUALIDADEChanging(String value);
        partial void OnPONTUALIDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> LIMITE_CREDITO_TOTAL
        {
            get { return _LIMITE_CREDITO_TOTAL; }
            set
            {
                OnLIMITE_CREDITO_TOTALChanging(value);
                ReportPropertyChanging("LIMITE_CREDITO_TOTAL");
                _LIMITE_CREDITO_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO_TOTAL");
                OnLIMITE_CREDITO_TOTALChanged();
            }
        }
        private Nullable<Decimal> _LIMITE_CREDITO_TOTAL;
        partial void OnLIMITE_CREDITO_TOTALChanging(Nullable<Decimal> value);
        partial void OnLIMITE_CREDITO_TOTALChanged();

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
        public String APELIDO
        {
            get { return _APELIDO; }
            set
            {
                OnAPELIDOChanging(value);
                ReportPropertyChanging("APELIDO");
                _APELIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APELIDO");
                OnAPELIDOChanged();
            }
        }
        private String _APELIDO;
        partial void OnAPELIDOChanging(String value);
        partial void OnAPELIDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean PF_PJ
        {
            get { return _PF_PJ; }
            set
            {
                OnPF_PJChanging(value);
                ReportPropertyChanging("PF_PJ");
                _PF_PJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ");
                OnPF_PJChanged();
            }
        }
        private Boolean _PF_PJ;
        partial void OnPF_PJChanging(Boolean value);
        partial void OnPF_PJChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_TELEFONE
        {
            get { return _TIPO_TELEFONE; }
            set
            {
                OnTIPO_TELEFONEChanging(value);
                ReportPropertyChanging("TIPO_TELEFONE");
                _TIPO_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_TELEFONE");
                OnTIPO_TELEFONEChanged();
            }
        }
        private String _TIPO_TELEFONE;
        partial void OnTIPO_TELEFONEChanging(String value);
        partial void OnTIPO_TELEFONEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PROFISSAO
        {
            get { return _PROFISSAO; }
            set
            {
                OnPROFISSAOChanging(value);
                ReportPropertyChanging("PROFISSAO");
                _PROFISSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROFISSAO");
                OnPROFISSAOChanged();
            }
        }
        private String _PROFISSAO;
        partial void OnPROFISSAOChanging(String value);
        partial void OnPROFISSAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String UF
        {
            get { return _UF; }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private String _UF;
        partial void OnUFChanging(String value);
        partial void OnUFChanged();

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
        public Nullable<Int16> STATUS
        {
            get { return _STATUS; }
            set
            {
                OnSTATUSChanging(value);
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS");
                OnSTATUSChanged();
            }
        }
        private Nullable<Int16> _STATUS;
        partial void OnSTATUSChanging(Nullable<Int16> value);
        partial void OnSTATUSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> LIMITE_CREDITO
        {
            get { return _LIMITE_CREDITO; }
            set
            {
                OnLIMITE_CREDITOChanging(value);
                ReportPropertyChanging("LIMITE_CREDITO");
                _LIMITE_CREDITO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_CREDITO");
                OnLIMITE_CREDITOChanged();
            }
        }
        private Nullable<Decimal> _LIMITE_CREDITO;
        partial void OnLIMITE_CREDITOChanging(Nullable<Decimal> value);
        partial void OnLIMITE_CREDITOChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DDD_CELULAR
        {
            get { return _DDD_CELULAR; }
            set
            {
                OnDDD_CELULARChanging(value);
                ReportPropertyChanging("DDD_CELULAR");
                _DDD_CELULAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD_CELULAR");
                OnDDD_CELULARChanged();
            }
        }
        private String _DDD_CELULAR;
        partial void OnDDD_CELULARChanging(String value);
        partial void OnDDD_CELULARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TIPO_VAREJO
        {
            get { return _TIPO_VAREJO; }
            set
            {
                OnTIPO_VAREJOChanging(value);
                ReportPropertyChanging("TIPO_VAREJO");
                _TIPO_VAREJO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_VAREJO");
                OnTIPO_VAREJOChanged();
            }
        }
        private String _TIPO_VAREJO;
        partial void OnTIPO_VAREJOChanging(String value);
        partial void OnTIPO_VAREJOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CARTAO_AFINIDADE
        {
            get { return _CARTAO_AFINIDADE; }
            set
            {
                OnCARTAO_AFINIDADEChanging(value);
                ReportPropertyChanging("CARTAO_AFINIDADE");
                _CARTAO_AFINIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTAO_AFINIDADE");
                OnCARTAO_AFINIDADEChanged();
            }
        }
        private String _CARTAO_AFINIDADE;
        partial void OnCARTAO_AFINIDADEChanging(String value);
        partial void OnCARTAO_AFINIDADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ID_CRM_PFJ
        {
            get { return _ID_CRM_PFJ; }
            set
            {
                OnID_CRM_PFJChanging(value);
                ReportPropertyChanging("ID_CRM_PFJ");
                _ID_CRM_PFJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CRM_PFJ");
                OnID_CRM_PFJChanged();
            }
        }
        private Nullable<Int32> _ID_CRM_PFJ;
        partial void OnID_CRM_PFJChanging(Nullable<Int32> value);
        partial void OnID_CRM_PFJChanged();
    }
}
