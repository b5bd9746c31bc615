using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// View W_ETL_LOJA_VENDEDORES of this model: its key and the columns 121 uses (same view as in the 9522 model).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_LOJA_VENDEDORES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class W_ETL_LOJA_VENDEDORES : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String VENDEDOR
        {
            get { return _VENDEDOR; }
            set
            {
                if (_VENDEDOR != value)
                {
                    OnVENDEDORChanging(value);
                    ReportPropertyChanging("VENDEDOR");
                    _VENDEDOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VENDEDOR");
                    OnVENDEDORChanged();
                }
            }
        }
        private String _VENDEDOR;
        partial void OnVENDEDORChanging(String value);
        partial void OnVENDEDORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_FILIAL
        {
            get { return _CODIGO_FILIAL; }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(String value);
        partial void OnCODIGO_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String VENDEDOR_APELIDO
        {
            get { return _VENDEDOR_APELIDO; }
            set
            {
                OnVENDEDOR_APELIDOChanging(value);
                ReportPropertyChanging("VENDEDOR_APELIDO");
                _VENDEDOR_APELIDO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VENDEDOR_APELIDO");
                OnVENDEDOR_APELIDOChanged();
            }
        }
        private String _VENDEDOR_APELIDO;
        partial void OnVENDEDOR_APELIDOChanging(String value);
        partial void OnVENDEDOR_APELIDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String NOME_VENDEDOR
        {
            get { return _NOME_VENDEDOR; }
            set
            {
                OnNOME_VENDEDORChanging(value);
                ReportPropertyChanging("NOME_VENDEDOR");
                _NOME_VENDEDOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_VENDEDOR");
                OnNOME_VENDEDORChanged();
            }
        }
        private String _NOME_VENDEDOR;
        partial void OnNOME_VENDEDORChanging(String value);
        partial void OnNOME_VENDEDORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean OPERA_CAIXA
        {
            get { return _OPERA_CAIXA; }
            set
            {
                OnOPERA_CAIXAChanging(value);
                ReportPropertyChanging("OPERA_CAIXA");
                _OPERA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OPERA_CAIXA");
                OnOPERA_CAIXAChanged();
            }
        }
        private Boolean _OPERA_CAIXA;
        partial void OnOPERA_CAIXAChanging(Boolean value);
        partial void OnOPERA_CAIXAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> COMISSAO
        {
            get { return _COMISSAO; }
            set
            {
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                _COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        private Nullable<Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(Nullable<Decimal> value);
        partial void OnCOMISSAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String RG
        {
            get { return _RG; }
            set
            {
                OnRGChanging(value);
                ReportPropertyChanging("RG");
                _RG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG");
                OnRGChanged();
            }
        }
        private String _RG;
        partial void OnRGChanging(String value);
        partial void OnRGChanged();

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
        public String CPF
        {
            get { return _CPF; }
            set
            {
                OnCPFChanging(value);
                ReportPropertyChanging("CPF");
                _CPF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF");
                OnCPFChanged();
            }
        }
        private String _CPF;
        partial void OnCPFChanging(String value);
        partial void OnCPFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String GERENTE
        {
            get { return _GERENTE; }
            set
            {
                OnGERENTEChanging(value);
                ReportPropertyChanging("GERENTE");
                _GERENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GERENTE");
                OnGERENTEChanged();
            }
        }
        private String _GERENTE;
        partial void OnGERENTEChanging(String value);
        partial void OnGERENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SENHA
        {
            get { return _SENHA; }
            set
            {
                OnSENHAChanging(value);
                ReportPropertyChanging("SENHA");
                _SENHA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA");
                OnSENHAChanged();
            }
        }
        private String _SENHA;
        partial void OnSENHAChanging(String value);
        partial void OnSENHAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_DESATIVACAO
        {
            get { return _DATA_DESATIVACAO; }
            set
            {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(Nullable<DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_ATIVACAO
        {
            get { return _DATA_ATIVACAO; }
            set
            {
                OnDATA_ATIVACAOChanging(value);
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private Nullable<DateTime> _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(Nullable<DateTime> value);
        partial void OnDATA_ATIVACAOChanged();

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
        public String DESC_CARGO
        {
            get { return _DESC_CARGO; }
            set
            {
                OnDESC_CARGOChanging(value);
                ReportPropertyChanging("DESC_CARGO");
                _DESC_CARGO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_CARGO");
                OnDESC_CARGOChanged();
            }
        }
        private String _DESC_CARGO;
        partial void OnDESC_CARGOChanging(String value);
        partial void OnDESC_CARGOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ACESSO_GERENCIAL
        {
            get { return _ACESSO_GERENCIAL; }
            set
            {
                OnACESSO_GERENCIALChanging(value);
                ReportPropertyChanging("ACESSO_GERENCIAL");
                _ACESSO_GERENCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_GERENCIAL");
                OnACESSO_GERENCIALChanged();
            }
        }
        private Boolean _ACESSO_GERENCIAL;
        partial void OnACESSO_GERENCIALChanging(Boolean value);
        partial void OnACESSO_GERENCIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CHECKSUM
        {
            get { return _CHECKSUM; }
            set
            {
                OnCHECKSUMChanging(value);
                ReportPropertyChanging("CHECKSUM");
                _CHECKSUM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHECKSUM");
                OnCHECKSUMChanged();
            }
        }
        private String _CHECKSUM;
        partial void OnCHECKSUMChanging(String value);
        partial void OnCHECKSUMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> COMISSAO_CLIENTE_AUSENTE
        {
            get { return _COMISSAO_CLIENTE_AUSENTE; }
            set
            {
                OnCOMISSAO_CLIENTE_AUSENTEChanging(value);
                ReportPropertyChanging("COMISSAO_CLIENTE_AUSENTE");
                _COMISSAO_CLIENTE_AUSENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO_CLIENTE_AUSENTE");
                OnCOMISSAO_CLIENTE_AUSENTEChanged();
            }
        }
        private Nullable<Decimal> _COMISSAO_CLIENTE_AUSENTE;
        partial void OnCOMISSAO_CLIENTE_AUSENTEChanging(Nullable<Decimal> value);
        partial void OnCOMISSAO_CLIENTE_AUSENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ID_PERFIL
        {
            get { return _ID_PERFIL; }
            set
            {
                OnID_PERFILChanging(value);
                ReportPropertyChanging("ID_PERFIL");
                _ID_PERFIL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PERFIL");
                OnID_PERFILChanged();
            }
        }
        private Nullable<Int32> _ID_PERFIL;
        partial void OnID_PERFILChanging(Nullable<Int32> value);
        partial void OnID_PERFILChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 LX_STATUS_VENDEDOR
        {
            get { return _LX_STATUS_VENDEDOR; }
            set
            {
                OnLX_STATUS_VENDEDORChanging(value);
                ReportPropertyChanging("LX_STATUS_VENDEDOR");
                _LX_STATUS_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_VENDEDOR");
                OnLX_STATUS_VENDEDORChanged();
            }
        }
        private Int32 _LX_STATUS_VENDEDOR;
        partial void OnLX_STATUS_VENDEDORChanging(Int32 value);
        partial void OnLX_STATUS_VENDEDORChanged();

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
        public Nullable<Int32> ID_VENDEDOR
        {
            get { return _ID_VENDEDOR; }
            set
            {
                OnID_VENDEDORChanging(value);
                ReportPropertyChanging("ID_VENDEDOR");
                _ID_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_VENDEDOR");
                OnID_VENDEDORChanged();
            }
        }
        private Nullable<Int32> _ID_VENDEDOR;
        partial void OnID_VENDEDORChanging(Nullable<Int32> value);
        partial void OnID_VENDEDORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EMPRESA
        {
            get { return _EMPRESA; }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<Int32> value);
        partial void OnEMPRESAChanged();
    }
}
