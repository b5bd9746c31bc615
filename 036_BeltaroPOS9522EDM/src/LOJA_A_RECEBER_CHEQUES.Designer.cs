namespace Beltaro.POS9522.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_A_RECEBER_CHEQUES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_A_RECEBER_CHEQUES : EntityObject
    {
        public static LOJA_A_RECEBER_CHEQUES CreateLOJA_A_RECEBER_CHEQUES(string cHEQUE_CARTAO, string cARTEIRA, string fILIAL, string tIPO_PGTO, System.DateTime cADASTRAMENTO, bool iNDICA_CARTAO, System.DateTime vENCIMENTO, decimal vALOR, decimal vALOR_ORIGINAL, bool cARTAO_MANUAL)
        {
            LOJA_A_RECEBER_CHEQUES lOJA_A_RECEBER_CHEQUES = new LOJA_A_RECEBER_CHEQUES();
            lOJA_A_RECEBER_CHEQUES.CHEQUE_CARTAO = cHEQUE_CARTAO;
            lOJA_A_RECEBER_CHEQUES.CARTEIRA = cARTEIRA;
            lOJA_A_RECEBER_CHEQUES.FILIAL = fILIAL;
            lOJA_A_RECEBER_CHEQUES.TIPO_PGTO = tIPO_PGTO;
            lOJA_A_RECEBER_CHEQUES.CADASTRAMENTO = cADASTRAMENTO;
            lOJA_A_RECEBER_CHEQUES.INDICA_CARTAO = iNDICA_CARTAO;
            lOJA_A_RECEBER_CHEQUES.VENCIMENTO = vENCIMENTO;
            lOJA_A_RECEBER_CHEQUES.VALOR = vALOR;
            lOJA_A_RECEBER_CHEQUES.VALOR_ORIGINAL = vALOR_ORIGINAL;
            lOJA_A_RECEBER_CHEQUES.CARTAO_MANUAL = cARTAO_MANUAL;
            return lOJA_A_RECEBER_CHEQUES;
        }
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                if (_CHEQUE_CARTAO != value)
                {
                    ReportPropertyChanging("CHEQUE_CARTAO");
                    _CHEQUE_CARTAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHEQUE_CARTAO");
                }
            }
        }
        private string _CHEQUE_CARTAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NUMERO_CONTRATO
        {
            get
            {
                return _NUMERO_CONTRATO;
            }
            set
            {
                ReportPropertyChanging("NUMERO_CONTRATO");
                _NUMERO_CONTRATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_CONTRATO");
            }
        }
        private string _NUMERO_CONTRATO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO");
            }
        }
        private string _BANCO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CARTEIRA
        {
            get
            {
                return _CARTEIRA;
            }
            set
            {
                ReportPropertyChanging("CARTEIRA");
                _CARTEIRA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CARTEIRA");
            }
        }
        private string _CARTEIRA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
            }
        }
        private string _FILIAL;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                ReportPropertyChanging("NOME_CLIFOR");
                _NOME_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIFOR");
            }
        }
        private string _NOME_CLIFOR;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private string _CODIGO_CLIENTE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ADMINISTRADORA");
            }
        }
        private string _CODIGO_ADMINISTRADORA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                ReportPropertyChanging("TIPO_PGTO");
                _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PGTO");
            }
        }
        private string _TIPO_PGTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DOCUMENTO
        {
            get
            {
                return _DOCUMENTO;
            }
            set
            {
                ReportPropertyChanging("DOCUMENTO");
                _DOCUMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DOCUMENTO");
            }
        }
        private string _DOCUMENTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                ReportPropertyChanging("NUMERO_TITULO");
                _NUMERO_TITULO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_TITULO");
            }
        }
        private string _NUMERO_TITULO;
        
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
                ReportPropertyChanging("CADASTRAMENTO");
                _CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_CARTAO
        {
            get
            {
                return _INDICA_CARTAO;
            }
            set
            {
                ReportPropertyChanging("INDICA_CARTAO");
                _INDICA_CARTAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CARTAO");
            }
        }
        private bool _INDICA_CARTAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AGENCIA
        {
            get
            {
                return _AGENCIA;
            }
            set
            {
                ReportPropertyChanging("AGENCIA");
                _AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AGENCIA");
            }
        }
        private string _AGENCIA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                ReportPropertyChanging("VENCIMENTO");
                _VENCIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
            }
        }
        private global::System.DateTime _VENCIMENTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CONTA_CORRENTE
        {
            get
            {
                return _CONTA_CORRENTE;
            }
            set
            {
                ReportPropertyChanging("CONTA_CORRENTE");
                _CONTA_CORRENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CORRENTE");
            }
        }
        private string _CONTA_CORRENTE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> PRORROGACAO
        {
            get
            {
                return _PRORROGACAO;
            }
            set
            {
                ReportPropertyChanging("PRORROGACAO");
                _PRORROGACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRORROGACAO");
            }
        }
        private Nullable<int> _PRORROGACAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                ReportPropertyChanging("ORIGEM");
                _ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ORIGEM");
            }
        }
        private string _ORIGEM;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_TAXA_ADMINISTRACAO
        {
            get
            {
                return _VALOR_TAXA_ADMINISTRACAO;
            }
            set
            {
                ReportPropertyChanging("VALOR_TAXA_ADMINISTRACAO");
                _VALOR_TAXA_ADMINISTRACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TAXA_ADMINISTRACAO");
            }
        }
        private Nullable<decimal> _VALOR_TAXA_ADMINISTRACAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
            }
        }
        private decimal _VALOR;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
            }
        }
        private decimal _VALOR_ORIGINAL;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR_TOTAL_QUITADO
        {
            get
            {
                return _VALOR_TOTAL_QUITADO;
            }
            set
            {
                ReportPropertyChanging("VALOR_TOTAL_QUITADO");
                _VALOR_TOTAL_QUITADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_QUITADO");
            }
        }
        private Nullable<decimal> _VALOR_TOTAL_QUITADO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NUMERO_DEVOLUCOES
        {
            get
            {
                return _NUMERO_DEVOLUCOES;
            }
            set
            {
                ReportPropertyChanging("NUMERO_DEVOLUCOES");
                _NUMERO_DEVOLUCOES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_DEVOLUCOES");
            }
        }
        private Nullable<int> _NUMERO_DEVOLUCOES;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GUIA_ENVIO
        {
            get
            {
                return _GUIA_ENVIO;
            }
            set
            {
                ReportPropertyChanging("GUIA_ENVIO");
                _GUIA_ENVIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GUIA_ENVIO");
            }
        }
        private string _GUIA_ENVIO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BANCO_DO_CHEQUE
        {
            get
            {
                return _BANCO_DO_CHEQUE;
            }
            set
            {
                ReportPropertyChanging("BANCO_DO_CHEQUE");
                _BANCO_DO_CHEQUE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO_DO_CHEQUE");
            }
        }
        private string _BANCO_DO_CHEQUE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PARCELAMENTO_NA_VENDA
        {
            get
            {
                return _PARCELAMENTO_NA_VENDA;
            }
            set
            {
                ReportPropertyChanging("PARCELAMENTO_NA_VENDA");
                _PARCELAMENTO_NA_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PARCELAMENTO_NA_VENDA");
            }
        }
        private string _PARCELAMENTO_NA_VENDA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CARTAO_MANUAL
        {
            get
            {
                return _CARTAO_MANUAL;
            }
            set
            {
                ReportPropertyChanging("CARTAO_MANUAL");
                _CARTAO_MANUAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CARTAO_MANUAL");
            }
        }
        private bool _CARTAO_MANUAL;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                ReportPropertyChanging("LANCAMENTO_CAIXA");
                _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LANCAMENTO_CAIXA");
            }
        }
        private string _LANCAMENTO_CAIXA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                ReportPropertyChanging("TERMINAL");
                _TERMINAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL");
            }
        }
        private string _TERMINAL;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> LOCALIDADE
        {
            get
            {
                return _LOCALIDADE;
            }
            set
            {
                ReportPropertyChanging("LOCALIDADE");
                _LOCALIDADE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOCALIDADE");
            }
        }
        private Nullable<byte> _LOCALIDADE;
        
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion
    }
}
