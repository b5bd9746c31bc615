using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// CadastroCliFor's columns that its queries and saving use and no slice declares as properties (CADASTRO_CLI_FOR).
    /// </summary>
    public partial class CadastroCliFor
    {
        [DataMember(Name = "CcAgencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CC_AGENCIA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CC_AGENCIA]")]
        public string CcAgencia
        {
            get
            {
                return this._CcAgencia;
            }
            set
            {
                if ((this._CcAgencia != value))
                {
                    this.ValidateProperty("CcAgencia", value);
                    this.RaiseDataMemberChanging("CcAgencia");
                    this._CcAgencia = value;
                    this.RaiseDataMemberChanged("CcAgencia");
                }
            }
        }

        [DataMember(Name = "CcConta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CC_CONTA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CC_CONTA]")]
        public string CcConta
        {
            get
            {
                return this._CcConta;
            }
            set
            {
                if ((this._CcConta != value))
                {
                    this.ValidateProperty("CcConta", value);
                    this.RaiseDataMemberChanging("CcConta");
                    this._CcConta = value;
                    this.RaiseDataMemberChanged("CcConta");
                }
            }
        }

        [DataMember(Name = "CcNomeAgencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CC_NOME_AGENCIA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CC_NOME_AGENCIA]")]
        public string CcNomeAgencia
        {
            get
            {
                return this._CcNomeAgencia;
            }
            set
            {
                if ((this._CcNomeAgencia != value))
                {
                    this.ValidateProperty("CcNomeAgencia", value);
                    this.RaiseDataMemberChanging("CcNomeAgencia");
                    this._CcNomeAgencia = value;
                    this.RaiseDataMemberChanged("CcNomeAgencia");
                }
            }
        }

        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CEP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CEP]")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if ((this._Cep != value))
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "CgcCpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CGC_CPF")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.CGC_CPF]")]
        public string CgcCpf
        {
            get
            {
                return this._CgcCpf;
            }
            set
            {
                if ((this._CgcCpf != value))
                {
                    this.ValidateProperty("CgcCpf", value);
                    this.RaiseDataMemberChanging("CgcCpf");
                    this._CgcCpf = value;
                    this.RaiseDataMemberChanged("CgcCpf");
                }
            }
        }

        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CIDADE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CIDADE]")]
        public string Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                if ((this._Cidade != value))
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Clifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CLIFOR")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.CLIFOR]")]
        public string Clifor
        {
            get
            {
                return this._Clifor;
            }
            set
            {
                if ((this._Clifor != value))
                {
                    this.ValidateProperty("Clifor", value);
                    this.RaiseDataMemberChanging("Clifor");
                    this._Clifor = value;
                    this.RaiseDataMemberChanged("Clifor");
                }
            }
        }

        [DataMember(Name = "Cnae", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CNAE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CNAE]")]
        public string Cnae
        {
            get
            {
                return this._Cnae;
            }
            set
            {
                if ((this._Cnae != value))
                {
                    this.ValidateProperty("Cnae", value);
                    this.RaiseDataMemberChanging("Cnae");
                    this._Cnae = value;
                    this.RaiseDataMemberChanged("Cnae");
                }
            }
        }

        [DataMember(Name = "CobrancaBairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_BAIRRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_BAIRRO]")]
        public string CobrancaBairro
        {
            get
            {
                return this._CobrancaBairro;
            }
            set
            {
                if ((this._CobrancaBairro != value))
                {
                    this.ValidateProperty("CobrancaBairro", value);
                    this.RaiseDataMemberChanging("CobrancaBairro");
                    this._CobrancaBairro = value;
                    this.RaiseDataMemberChanged("CobrancaBairro");
                }
            }
        }

        [DataMember(Name = "CobrancaCep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_CEP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CEP]")]
        public string CobrancaCep
        {
            get
            {
                return this._CobrancaCep;
            }
            set
            {
                if ((this._CobrancaCep != value))
                {
                    this.ValidateProperty("CobrancaCep", value);
                    this.RaiseDataMemberChanging("CobrancaCep");
                    this._CobrancaCep = value;
                    this.RaiseDataMemberChanged("CobrancaCep");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "CobrancaCgc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_CGC")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CGC]")]
        public string CobrancaCgc
        {
            get
            {
                return this._CobrancaCgc;
            }
            set
            {
                if ((this._CobrancaCgc != value))
                {
                    this.ValidateProperty("CobrancaCgc", value);
                    this.RaiseDataMemberChanging("CobrancaCgc");
                    this._CobrancaCgc = value;
                    this.RaiseDataMemberChanged("CobrancaCgc");
                }
            }
        }

        [DataMember(Name = "CobrancaCidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_CIDADE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CIDADE]")]
        public string CobrancaCidade
        {
            get
            {
                return this._CobrancaCidade;
            }
            set
            {
                if ((this._CobrancaCidade != value))
                {
                    this.ValidateProperty("CobrancaCidade", value);
                    this.RaiseDataMemberChanging("CobrancaCidade");
                    this._CobrancaCidade = value;
                    this.RaiseDataMemberChanged("CobrancaCidade");
                }
            }
        }

        [DataMember(Name = "CobrancaComplemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO]")]
        public string CobrancaComplemento
        {
            get
            {
                return this._CobrancaComplemento;
            }
            set
            {
                if ((this._CobrancaComplemento != value))
                {
                    this.ValidateProperty("CobrancaComplemento", value);
                    this.RaiseDataMemberChanging("CobrancaComplemento");
                    this._CobrancaComplemento = value;
                    this.RaiseDataMemberChanged("CobrancaComplemento");
                }
            }
        }

        [DataMember(Name = "CobrancaDdd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_DDD")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDD]")]
        public string CobrancaDdd
        {
            get
            {
                return this._CobrancaDdd;
            }
            set
            {
                if ((this._CobrancaDdd != value))
                {
                    this.ValidateProperty("CobrancaDdd", value);
                    this.RaiseDataMemberChanging("CobrancaDdd");
                    this._CobrancaDdd = value;
                    this.RaiseDataMemberChanged("CobrancaDdd");
                }
            }
        }

        [DataMember(Name = "CobrancaDdi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_DDI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDI]")]
        public string CobrancaDdi
        {
            get
            {
                return this._CobrancaDdi;
            }
            set
            {
                if ((this._CobrancaDdi != value))
                {
                    this.ValidateProperty("CobrancaDdi", value);
                    this.RaiseDataMemberChanging("CobrancaDdi");
                    this._CobrancaDdi = value;
                    this.RaiseDataMemberChanged("CobrancaDdi");
                }
            }
        }

        [DataMember(Name = "CobrancaEndereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_ENDERECO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_ENDERECO]")]
        public string CobrancaEndereco
        {
            get
            {
                return this._CobrancaEndereco;
            }
            set
            {
                if ((this._CobrancaEndereco != value))
                {
                    this.ValidateProperty("CobrancaEndereco", value);
                    this.RaiseDataMemberChanging("CobrancaEndereco");
                    this._CobrancaEndereco = value;
                    this.RaiseDataMemberChanged("CobrancaEndereco");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "CobrancaIe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_IE")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_IE]")]
        public string CobrancaIe
        {
            get
            {
                return this._CobrancaIe;
            }
            set
            {
                if ((this._CobrancaIe != value))
                {
                    this.ValidateProperty("CobrancaIe", value);
                    this.RaiseDataMemberChanging("CobrancaIe");
                    this._CobrancaIe = value;
                    this.RaiseDataMemberChanged("CobrancaIe");
                }
            }
        }

        [DataMember(Name = "CobrancaNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_NUMERO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_NUMERO]")]
        public string CobrancaNumero
        {
            get
            {
                return this._CobrancaNumero;
            }
            set
            {
                if ((this._CobrancaNumero != value))
                {
                    this.ValidateProperty("CobrancaNumero", value);
                    this.RaiseDataMemberChanging("CobrancaNumero");
                    this._CobrancaNumero = value;
                    this.RaiseDataMemberChanged("CobrancaNumero");
                }
            }
        }

        [DataMember(Name = "CobrancaPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_PAIS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_PAIS]")]
        public string CobrancaPais
        {
            get
            {
                return this._CobrancaPais;
            }
            set
            {
                if ((this._CobrancaPais != value))
                {
                    this.ValidateProperty("CobrancaPais", value);
                    this.RaiseDataMemberChanging("CobrancaPais");
                    this._CobrancaPais = value;
                    this.RaiseDataMemberChanged("CobrancaPais");
                }
            }
        }

        [DataMember(Name = "CobrancaRazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL]")]
        public string CobrancaRazaoSocial
        {
            get
            {
                return this._CobrancaRazaoSocial;
            }
            set
            {
                if ((this._CobrancaRazaoSocial != value))
                {
                    this.ValidateProperty("CobrancaRazaoSocial", value);
                    this.RaiseDataMemberChanging("CobrancaRazaoSocial");
                    this._CobrancaRazaoSocial = value;
                    this.RaiseDataMemberChanged("CobrancaRazaoSocial");
                }
            }
        }

        [DataMember(Name = "CobrancaTelefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_TELEFONE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_TELEFONE]")]
        public string CobrancaTelefone
        {
            get
            {
                return this._CobrancaTelefone;
            }
            set
            {
                if ((this._CobrancaTelefone != value))
                {
                    this.ValidateProperty("CobrancaTelefone", value);
                    this.RaiseDataMemberChanging("CobrancaTelefone");
                    this._CobrancaTelefone = value;
                    this.RaiseDataMemberChanged("CobrancaTelefone");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "CobrancaUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_UF")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_UF]")]
        public string CobrancaUf
        {
            get
            {
                return this._CobrancaUf;
            }
            set
            {
                if ((this._CobrancaUf != value))
                {
                    this.ValidateProperty("CobrancaUf", value);
                    this.RaiseDataMemberChanging("CobrancaUf");
                    this._CobrancaUf = value;
                    this.RaiseDataMemberChanged("CobrancaUf");
                }
            }
        }

        [DataMember(Name = "CodClifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COD_CLIFOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COD_CLIFOR]")]
        public string CodClifor
        {
            get
            {
                return this._CodClifor;
            }
            set
            {
                if ((this._CodClifor != value))
                {
                    this.ValidateProperty("CodClifor", value);
                    this.RaiseDataMemberChanging("CodClifor");
                    this._CodClifor = value;
                    this.RaiseDataMemberChanged("CodClifor");
                }
            }
        }

        [DataMember(Name = "CodMunicipioIbge", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE]")]
        public string CodMunicipioIbge
        {
            get
            {
                return this._CodMunicipioIbge;
            }
            set
            {
                if ((this._CodMunicipioIbge != value))
                {
                    this.ValidateProperty("CodMunicipioIbge", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbge");
                    this._CodMunicipioIbge = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }

        [DataMember(Name = "CodMunicipioIbgeCobranca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA]")]
        public string CodMunicipioIbgeCobranca
        {
            get
            {
                return this._CodMunicipioIbgeCobranca;
            }
            set
            {
                if ((this._CodMunicipioIbgeCobranca != value))
                {
                    this.ValidateProperty("CodMunicipioIbgeCobranca", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbgeCobranca");
                    this._CodMunicipioIbgeCobranca = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbgeCobranca");
                }
            }
        }

        [DataMember(Name = "CodMunicipioIbgeEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA]")]
        public string CodMunicipioIbgeEntrega
        {
            get
            {
                return this._CodMunicipioIbgeEntrega;
            }
            set
            {
                if ((this._CodMunicipioIbgeEntrega != value))
                {
                    this.ValidateProperty("CodMunicipioIbgeEntrega", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbgeEntrega");
                    this._CodMunicipioIbgeEntrega = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbgeEntrega");
                }
            }
        }

        [DataMember(Name = "CodigoChave", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CODIGO_CHAVE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CODIGO_CHAVE]")]
        public string CodigoChave
        {
            get
            {
                return this._CodigoChave;
            }
            set
            {
                if ((this._CodigoChave != value))
                {
                    this.ValidateProperty("CodigoChave", value);
                    this.RaiseDataMemberChanging("CodigoChave");
                    this._CodigoChave = value;
                    this.RaiseDataMemberChanged("CodigoChave");
                }
            }
        }

        [DataMember(Name = "CodigoContato", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CODIGO_CONTATO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CODIGO_CONTATO]")]
        public string CodigoContato
        {
            get
            {
                return this._CodigoContato;
            }
            set
            {
                if ((this._CodigoContato != value))
                {
                    this.ValidateProperty("CodigoContato", value);
                    this.RaiseDataMemberChanging("CodigoContato");
                    this._CodigoContato = value;
                    this.RaiseDataMemberChanged("CodigoContato");
                }
            }
        }

        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COMPLEMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.COMPLEMENTO]")]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if ((this._Complemento != value))
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }

        [DataMember(Name = "ContaContabil", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CONTA_CONTABIL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CONTA_CONTABIL]")]
        public string ContaContabil
        {
            get
            {
                return this._ContaContabil;
            }
            set
            {
                if ((this._ContaContabil != value))
                {
                    this.ValidateProperty("ContaContabil", value);
                    this.RaiseDataMemberChanging("ContaContabil");
                    this._ContaContabil = value;
                    this.RaiseDataMemberChanged("ContaContabil");
                }
            }
        }

        [DataMember(Name = "Contato", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CONTATO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CONTATO]")]
        public string Contato
        {
            get
            {
                return this._Contato;
            }
            set
            {
                if ((this._Contato != value))
                {
                    this.ValidateProperty("Contato", value);
                    this.RaiseDataMemberChanging("Contato");
                    this._Contato = value;
                    this.RaiseDataMemberChanged("Contato");
                }
            }
        }

        [DataMember(Name = "CtbContaContabil", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL]")]
        public string CtbContaContabil
        {
            get
            {
                return this._CtbContaContabil;
            }
            set
            {
                if ((this._CtbContaContabil != value))
                {
                    this.ValidateProperty("CtbContaContabil", value);
                    this.RaiseDataMemberChanging("CtbContaContabil");
                    this._CtbContaContabil = value;
                    this.RaiseDataMemberChanged("CtbContaContabil");
                }
            }
        }

        [DataMember(Name = "DataExportacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DATA_EXPORTACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DATA_EXPORTACAO]")]
        public Nullable<System.DateTime> DataExportacao
        {
            get
            {
                return this._DataExportacao;
            }
            set
            {
                if ((this._DataExportacao != value))
                {
                    this.ValidateProperty("DataExportacao", value);
                    this.RaiseDataMemberChanging("DataExportacao");
                    this._DataExportacao = value;
                    this.RaiseDataMemberChanged("DataExportacao");
                }
            }
        }

        [DataMember(Name = "DataFixaPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DATA_FIXA_PGTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DATA_FIXA_PGTO]")]
        public string DataFixaPgto
        {
            get
            {
                return this._DataFixaPgto;
            }
            set
            {
                if ((this._DataFixaPgto != value))
                {
                    this.ValidateProperty("DataFixaPgto", value);
                    this.RaiseDataMemberChanging("DataFixaPgto");
                    this._DataFixaPgto = value;
                    this.RaiseDataMemberChanged("DataFixaPgto");
                }
            }
        }

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [DataMember(Name = "Ddd1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DDD1")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DDD1]")]
        public string Ddd1
        {
            get
            {
                return this._Ddd1;
            }
            set
            {
                if ((this._Ddd1 != value))
                {
                    this.ValidateProperty("Ddd1", value);
                    this.RaiseDataMemberChanging("Ddd1");
                    this._Ddd1 = value;
                    this.RaiseDataMemberChanged("Ddd1");
                }
            }
        }

        [DataMember(Name = "Ddd2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DDD2")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DDD2]")]
        public string Ddd2
        {
            get
            {
                return this._Ddd2;
            }
            set
            {
                if ((this._Ddd2 != value))
                {
                    this.ValidateProperty("Ddd2", value);
                    this.RaiseDataMemberChanging("Ddd2");
                    this._Ddd2 = value;
                    this.RaiseDataMemberChanged("Ddd2");
                }
            }
        }

        [DataMember(Name = "Dddfax", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DDDFAX")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DDDFAX]")]
        public string Dddfax
        {
            get
            {
                return this._Dddfax;
            }
            set
            {
                if ((this._Dddfax != value))
                {
                    this.ValidateProperty("Dddfax", value);
                    this.RaiseDataMemberChanging("Dddfax");
                    this._Dddfax = value;
                    this.RaiseDataMemberChanged("Dddfax");
                }
            }
        }

        [DataMember(Name = "Ddi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DDI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DDI]")]
        public string Ddi
        {
            get
            {
                return this._Ddi;
            }
            set
            {
                if ((this._Ddi != value))
                {
                    this.ValidateProperty("Ddi", value);
                    this.RaiseDataMemberChanging("Ddi");
                    this._Ddi = value;
                    this.RaiseDataMemberChanged("Ddi");
                }
            }
        }

        [DataMember(Name = "DiasAntecipacaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.DIAS_ANTECIPACAO_PGTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.DIAS_ANTECIPACAO_PGTO]")]
        public Nullable<System.Int16> DiasAntecipacaoPgto
        {
            get
            {
                return this._DiasAntecipacaoPgto;
            }
            set
            {
                if ((this._DiasAntecipacaoPgto != value))
                {
                    this.ValidateProperty("DiasAntecipacaoPgto", value);
                    this.RaiseDataMemberChanging("DiasAntecipacaoPgto");
                    this._DiasAntecipacaoPgto = value;
                    this.RaiseDataMemberChanged("DiasAntecipacaoPgto");
                }
            }
        }

        [DataMember(Name = "Email", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.EMAIL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.EMAIL]")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        [DataMember(Name = "EmailNfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.EMAIL_NFE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.EMAIL_NFE]")]
        public string EmailNfe
        {
            get
            {
                return this._EmailNfe;
            }
            set
            {
                if ((this._EmailNfe != value))
                {
                    this.ValidateProperty("EmailNfe", value);
                    this.RaiseDataMemberChanging("EmailNfe");
                    this._EmailNfe = value;
                    this.RaiseDataMemberChanged("EmailNfe");
                }
            }
        }

        [DataMember(Name = "Endereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENDERECO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENDERECO]")]
        public string Endereco
        {
            get
            {
                return this._Endereco;
            }
            set
            {
                if ((this._Endereco != value))
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }

        [DataMember(Name = "EntregaBairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_BAIRRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_BAIRRO]")]
        public string EntregaBairro
        {
            get
            {
                return this._EntregaBairro;
            }
            set
            {
                if ((this._EntregaBairro != value))
                {
                    this.ValidateProperty("EntregaBairro", value);
                    this.RaiseDataMemberChanging("EntregaBairro");
                    this._EntregaBairro = value;
                    this.RaiseDataMemberChanged("EntregaBairro");
                }
            }
        }

        [DataMember(Name = "EntregaCep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_CEP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CEP]")]
        public string EntregaCep
        {
            get
            {
                return this._EntregaCep;
            }
            set
            {
                if ((this._EntregaCep != value))
                {
                    this.ValidateProperty("EntregaCep", value);
                    this.RaiseDataMemberChanging("EntregaCep");
                    this._EntregaCep = value;
                    this.RaiseDataMemberChanged("EntregaCep");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "EntregaCgc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_CGC")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CGC]")]
        public string EntregaCgc
        {
            get
            {
                return this._EntregaCgc;
            }
            set
            {
                if ((this._EntregaCgc != value))
                {
                    this.ValidateProperty("EntregaCgc", value);
                    this.RaiseDataMemberChanging("EntregaCgc");
                    this._EntregaCgc = value;
                    this.RaiseDataMemberChanged("EntregaCgc");
                }
            }
        }

        [DataMember(Name = "EntregaCidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_CIDADE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CIDADE]")]
        public string EntregaCidade
        {
            get
            {
                return this._EntregaCidade;
            }
            set
            {
                if ((this._EntregaCidade != value))
                {
                    this.ValidateProperty("EntregaCidade", value);
                    this.RaiseDataMemberChanging("EntregaCidade");
                    this._EntregaCidade = value;
                    this.RaiseDataMemberChanged("EntregaCidade");
                }
            }
        }

        [DataMember(Name = "EntregaComplemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO]")]
        public string EntregaComplemento
        {
            get
            {
                return this._EntregaComplemento;
            }
            set
            {
                if ((this._EntregaComplemento != value))
                {
                    this.ValidateProperty("EntregaComplemento", value);
                    this.RaiseDataMemberChanging("EntregaComplemento");
                    this._EntregaComplemento = value;
                    this.RaiseDataMemberChanged("EntregaComplemento");
                }
            }
        }

        [DataMember(Name = "EntregaDdd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_DDD")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDD]")]
        public string EntregaDdd
        {
            get
            {
                return this._EntregaDdd;
            }
            set
            {
                if ((this._EntregaDdd != value))
                {
                    this.ValidateProperty("EntregaDdd", value);
                    this.RaiseDataMemberChanging("EntregaDdd");
                    this._EntregaDdd = value;
                    this.RaiseDataMemberChanged("EntregaDdd");
                }
            }
        }

        [DataMember(Name = "EntregaDdi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_DDI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDI]")]
        public string EntregaDdi
        {
            get
            {
                return this._EntregaDdi;
            }
            set
            {
                if ((this._EntregaDdi != value))
                {
                    this.ValidateProperty("EntregaDdi", value);
                    this.RaiseDataMemberChanging("EntregaDdi");
                    this._EntregaDdi = value;
                    this.RaiseDataMemberChanged("EntregaDdi");
                }
            }
        }

        [DataMember(Name = "EntregaEndereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_ENDERECO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_ENDERECO]")]
        public string EntregaEndereco
        {
            get
            {
                return this._EntregaEndereco;
            }
            set
            {
                if ((this._EntregaEndereco != value))
                {
                    this.ValidateProperty("EntregaEndereco", value);
                    this.RaiseDataMemberChanging("EntregaEndereco");
                    this._EntregaEndereco = value;
                    this.RaiseDataMemberChanged("EntregaEndereco");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "EntregaIe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_IE")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_IE]")]
        public string EntregaIe
        {
            get
            {
                return this._EntregaIe;
            }
            set
            {
                if ((this._EntregaIe != value))
                {
                    this.ValidateProperty("EntregaIe", value);
                    this.RaiseDataMemberChanging("EntregaIe");
                    this._EntregaIe = value;
                    this.RaiseDataMemberChanged("EntregaIe");
                }
            }
        }

        [DataMember(Name = "EntregaNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_NUMERO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_NUMERO]")]
        public string EntregaNumero
        {
            get
            {
                return this._EntregaNumero;
            }
            set
            {
                if ((this._EntregaNumero != value))
                {
                    this.ValidateProperty("EntregaNumero", value);
                    this.RaiseDataMemberChanging("EntregaNumero");
                    this._EntregaNumero = value;
                    this.RaiseDataMemberChanged("EntregaNumero");
                }
            }
        }

        [DataMember(Name = "EntregaPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_PAIS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_PAIS]")]
        public string EntregaPais
        {
            get
            {
                return this._EntregaPais;
            }
            set
            {
                if ((this._EntregaPais != value))
                {
                    this.ValidateProperty("EntregaPais", value);
                    this.RaiseDataMemberChanging("EntregaPais");
                    this._EntregaPais = value;
                    this.RaiseDataMemberChanged("EntregaPais");
                }
            }
        }

        [DataMember(Name = "EntregaRazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL]")]
        public string EntregaRazaoSocial
        {
            get
            {
                return this._EntregaRazaoSocial;
            }
            set
            {
                if ((this._EntregaRazaoSocial != value))
                {
                    this.ValidateProperty("EntregaRazaoSocial", value);
                    this.RaiseDataMemberChanging("EntregaRazaoSocial");
                    this._EntregaRazaoSocial = value;
                    this.RaiseDataMemberChanged("EntregaRazaoSocial");
                }
            }
        }

        [DataMember(Name = "EntregaTelefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_TELEFONE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_TELEFONE]")]
        public string EntregaTelefone
        {
            get
            {
                return this._EntregaTelefone;
            }
            set
            {
                if ((this._EntregaTelefone != value))
                {
                    this.ValidateProperty("EntregaTelefone", value);
                    this.RaiseDataMemberChanging("EntregaTelefone");
                    this._EntregaTelefone = value;
                    this.RaiseDataMemberChanged("EntregaTelefone");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "EntregaUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_UF")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_UF]")]
        public string EntregaUf
        {
            get
            {
                return this._EntregaUf;
            }
            set
            {
                if ((this._EntregaUf != value))
                {
                    this.ValidateProperty("EntregaUf", value);
                    this.RaiseDataMemberChanging("EntregaUf");
                    this._EntregaUf = value;
                    this.RaiseDataMemberChanged("EntregaUf");
                }
            }
        }

        [DataMember(Name = "Fax", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.FAX")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.FAX]")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                if ((this._Fax != value))
                {
                    this.ValidateProperty("Fax", value);
                    this.RaiseDataMemberChanging("Fax");
                    this._Fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }

        [DataMember(Name = "IdClasifClifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR]")]
        public Nullable<System.Int32> IdClasifClifor
        {
            get
            {
                return this._IdClasifClifor;
            }
            set
            {
                if ((this._IdClasifClifor != value))
                {
                    this.ValidateProperty("IdClasifClifor", value);
                    this.RaiseDataMemberChanging("IdClasifClifor");
                    this._IdClasifClifor = value;
                    this.RaiseDataMemberChanged("IdClasifClifor");
                }
            }
        }

        [DataMember(Name = "IdExcecaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO]")]
        public Nullable<System.Int32> IdExcecaoGrupo
        {
            get
            {
                return this._IdExcecaoGrupo;
            }
            set
            {
                if ((this._IdExcecaoGrupo != value))
                {
                    this.ValidateProperty("IdExcecaoGrupo", value);
                    this.RaiseDataMemberChanging("IdExcecaoGrupo");
                    this._IdExcecaoGrupo = value;
                    this.RaiseDataMemberChanged("IdExcecaoGrupo");
                }
            }
        }

        [DataMember(Name = "Im", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.IM]")]
        public string Im
        {
            get
            {
                return this._Im;
            }
            set
            {
                if ((this._Im != value))
                {
                    this.ValidateProperty("Im", value);
                    this.RaiseDataMemberChanging("Im");
                    this._Im = value;
                    this.RaiseDataMemberChanged("Im");
                }
            }
        }

        [DataMember(Name = "ImCobranca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IM_COBRANCA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.IM_COBRANCA]")]
        public string ImCobranca
        {
            get
            {
                return this._ImCobranca;
            }
            set
            {
                if ((this._ImCobranca != value))
                {
                    this.ValidateProperty("ImCobranca", value);
                    this.RaiseDataMemberChanging("ImCobranca");
                    this._ImCobranca = value;
                    this.RaiseDataMemberChanged("ImCobranca");
                }
            }
        }

        [DataMember(Name = "ImEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IM_ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.IM_ENTREGA]")]
        public string ImEntrega
        {
            get
            {
                return this._ImEntrega;
            }
            set
            {
                if ((this._ImEntrega != value))
                {
                    this.ValidateProperty("ImEntrega", value);
                    this.RaiseDataMemberChanging("ImEntrega");
                    this._ImEntrega = value;
                    this.RaiseDataMemberChanged("ImEntrega");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INATIVO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INATIVO]")]
        public System.Boolean Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "InclAutoGrpEcon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON]")]
        public System.Boolean InclAutoGrpEcon
        {
            get
            {
                return this._InclAutoGrpEcon;
            }
            set
            {
                if ((this._InclAutoGrpEcon != value))
                {
                    this.ValidateProperty("InclAutoGrpEcon", value);
                    this.RaiseDataMemberChanging("InclAutoGrpEcon");
                    this._InclAutoGrpEcon = value;
                    this.RaiseDataMemberChanged("InclAutoGrpEcon");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IndRepresentante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IND_REPRESENTANTE")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.IND_REPRESENTANTE]")]
        public System.Boolean IndRepresentante
        {
            get
            {
                return this._IndRepresentante;
            }
            set
            {
                if ((this._IndRepresentante != value))
                {
                    this.ValidateProperty("IndRepresentante", value);
                    this.RaiseDataMemberChanging("IndRepresentante");
                    this._IndRepresentante = value;
                    this.RaiseDataMemberChanged("IndRepresentante");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IndicaCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICA_CLIENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_CLIENTE]")]
        public System.Boolean IndicaCliente
        {
            get
            {
                return this._IndicaCliente;
            }
            set
            {
                if ((this._IndicaCliente != value))
                {
                    this.ValidateProperty("IndicaCliente", value);
                    this.RaiseDataMemberChanging("IndicaCliente");
                    this._IndicaCliente = value;
                    this.RaiseDataMemberChanged("IndicaCliente");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IndicaFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICA_FILIAL")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FILIAL]")]
        public System.Boolean IndicaFilial
        {
            get
            {
                return this._IndicaFilial;
            }
            set
            {
                if ((this._IndicaFilial != value))
                {
                    this.ValidateProperty("IndicaFilial", value);
                    this.RaiseDataMemberChanging("IndicaFilial");
                    this._IndicaFilial = value;
                    this.RaiseDataMemberChanged("IndicaFilial");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IndicaFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICA_FORNECEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FORNECEDOR]")]
        public System.Boolean IndicaFornecedor
        {
            get
            {
                return this._IndicaFornecedor;
            }
            set
            {
                if ((this._IndicaFornecedor != value))
                {
                    this.ValidateProperty("IndicaFornecedor", value);
                    this.RaiseDataMemberChanging("IndicaFornecedor");
                    this._IndicaFornecedor = value;
                    this.RaiseDataMemberChanged("IndicaFornecedor");
                }
            }
        }

        [DataMember(Name = "IndicadorFiscalTerceiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO]")]
        public Nullable<System.Byte> IndicadorFiscalTerceiro
        {
            get
            {
                return this._IndicadorFiscalTerceiro;
            }
            set
            {
                if ((this._IndicadorFiscalTerceiro != value))
                {
                    this.ValidateProperty("IndicadorFiscalTerceiro", value);
                    this.RaiseDataMemberChanging("IndicadorFiscalTerceiro");
                    this._IndicadorFiscalTerceiro = value;
                    this.RaiseDataMemberChanged("IndicadorFiscalTerceiro");
                }
            }
        }

        [DataMember(Name = "InscricaoSuframa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA]")]
        public string InscricaoSuframa
        {
            get
            {
                return this._InscricaoSuframa;
            }
            set
            {
                if ((this._InscricaoSuframa != value))
                {
                    this.ValidateProperty("InscricaoSuframa", value);
                    this.RaiseDataMemberChanging("InscricaoSuframa");
                    this._InscricaoSuframa = value;
                    this.RaiseDataMemberChanged("InscricaoSuframa");
                }
            }
        }

        [DataMember(Name = "Irrf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IRRF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.IRRF]")]
        public Nullable<System.Decimal> Irrf
        {
            get
            {
                return this._Irrf;
            }
            set
            {
                if ((this._Irrf != value))
                {
                    this.ValidateProperty("Irrf", value);
                    this.RaiseDataMemberChanging("Irrf");
                    this._Irrf = value;
                    this.RaiseDataMemberChanged("Irrf");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IsentoIcms", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ISENTO_ICMS")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_ICMS]")]
        public System.Boolean IsentoIcms
        {
            get
            {
                return this._IsentoIcms;
            }
            set
            {
                if ((this._IsentoIcms != value))
                {
                    this.ValidateProperty("IsentoIcms", value);
                    this.RaiseDataMemberChanging("IsentoIcms");
                    this._IsentoIcms = value;
                    this.RaiseDataMemberChanged("IsentoIcms");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "IsentoIpi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ISENTO_IPI")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_IPI]")]
        public System.Boolean IsentoIpi
        {
            get
            {
                return this._IsentoIpi;
            }
            set
            {
                if ((this._IsentoIpi != value))
                {
                    this.ValidateProperty("IsentoIpi", value);
                    this.RaiseDataMemberChanging("IsentoIpi");
                    this._IsentoIpi = value;
                    this.RaiseDataMemberChanged("IsentoIpi");
                }
            }
        }

        [DataMember(Name = "MesesSemVencimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.MESES_SEM_VENCIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.MESES_SEM_VENCIMENTO]")]
        public string MesesSemVencimento
        {
            get
            {
                return this._MesesSemVencimento;
            }
            set
            {
                if ((this._MesesSemVencimento != value))
                {
                    this.ValidateProperty("MesesSemVencimento", value);
                    this.RaiseDataMemberChanging("MesesSemVencimento");
                    this._MesesSemVencimento = value;
                    this.RaiseDataMemberChanged("MesesSemVencimento");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.NOME_CLIFOR")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.NOME_CLIFOR]")]
        public string NomeClifor
        {
            get
            {
                return this._NomeClifor;
            }
            set
            {
                if ((this._NomeClifor != value))
                {
                    this.ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }

        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.NUMERO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.NUMERO]")]
        public string Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if ((this._Numero != value))
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }

        [DataMember(Name = "NumeroViasFatura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA]")]
        public Nullable<System.Int16> NumeroViasFatura
        {
            get
            {
                return this._NumeroViasFatura;
            }
            set
            {
                if ((this._NumeroViasFatura != value))
                {
                    this.ValidateProperty("NumeroViasFatura", value);
                    this.RaiseDataMemberChanging("NumeroViasFatura");
                    this._NumeroViasFatura = value;
                    this.RaiseDataMemberChanged("NumeroViasFatura");
                }
            }
        }

        [DataMember(Name = "ObsDeFaturamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO]")]
        public string ObsDeFaturamento
        {
            get
            {
                return this._ObsDeFaturamento;
            }
            set
            {
                if ((this._ObsDeFaturamento != value))
                {
                    this.ValidateProperty("ObsDeFaturamento", value);
                    this.RaiseDataMemberChanging("ObsDeFaturamento");
                    this._ObsDeFaturamento = value;
                    this.RaiseDataMemberChanged("ObsDeFaturamento");
                }
            }
        }

        [DataMember(Name = "Pais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.PAIS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.PAIS]")]
        public string Pais
        {
            get
            {
                return this._Pais;
            }
            set
            {
                if ((this._Pais != value))
                {
                    this.ValidateProperty("Pais", value);
                    this.RaiseDataMemberChanging("Pais");
                    this._Pais = value;
                    this.RaiseDataMemberChanged("Pais");
                }
            }
        }

        [DataMember(Name = "Passweb", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.PASSWEB")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.PASSWEB]")]
        public string Passweb
        {
            get
            {
                return this._Passweb;
            }
            set
            {
                if ((this._Passweb != value))
                {
                    this.ValidateProperty("Passweb", value);
                    this.RaiseDataMemberChanging("Passweb");
                    this._Passweb = value;
                    this.RaiseDataMemberChanged("Passweb");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "PjPf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.PJ_PF")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.PJ_PF]")]
        public System.Boolean PjPf
        {
            get
            {
                return this._PjPf;
            }
            set
            {
                if ((this._PjPf != value))
                {
                    this.ValidateProperty("PjPf", value);
                    this.RaiseDataMemberChanging("PjPf");
                    this._PjPf = value;
                    this.RaiseDataMemberChanged("PjPf");
                }
            }
        }

        [DataMember(Name = "PossuiRecargo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.POSSUI_RECARGO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.POSSUI_RECARGO]")]
        public Nullable<System.Byte> PossuiRecargo
        {
            get
            {
                return this._PossuiRecargo;
            }
            set
            {
                if ((this._PossuiRecargo != value))
                {
                    this.ValidateProperty("PossuiRecargo", value);
                    this.RaiseDataMemberChanging("PossuiRecargo");
                    this._PossuiRecargo = value;
                    this.RaiseDataMemberChanged("PossuiRecargo");
                }
            }
        }

        [DataMember(Name = "Ramal1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RAMAL1")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.RAMAL1]")]
        public string Ramal1
        {
            get
            {
                return this._Ramal1;
            }
            set
            {
                if ((this._Ramal1 != value))
                {
                    this.ValidateProperty("Ramal1", value);
                    this.RaiseDataMemberChanging("Ramal1");
                    this._Ramal1 = value;
                    this.RaiseDataMemberChanged("Ramal1");
                }
            }
        }

        [DataMember(Name = "Ramal2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RAMAL2")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.RAMAL2]")]
        public string Ramal2
        {
            get
            {
                return this._Ramal2;
            }
            set
            {
                if ((this._Ramal2 != value))
                {
                    this.ValidateProperty("Ramal2", value);
                    this.RaiseDataMemberChanging("Ramal2");
                    this._Ramal2 = value;
                    this.RaiseDataMemberChanged("Ramal2");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "RazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RAZAO_SOCIAL")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CADASTRO_CLI_FOR.RAZAO_SOCIAL]")]
        public string RazaoSocial
        {
            get
            {
                return this._RazaoSocial;
            }
            set
            {
                if ((this._RazaoSocial != value))
                {
                    this.ValidateProperty("RazaoSocial", value);
                    this.RaiseDataMemberChanging("RazaoSocial");
                    this._RazaoSocial = value;
                    this.RaiseDataMemberChanged("RazaoSocial");
                }
            }
        }

        [DataMember(Name = "RefAnterior", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.REF_ANTERIOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CADASTRO_CLI_FOR.REF_ANTERIOR]")]
        public string RefAnterior
        {
            get
            {
                return this._RefAnterior;
            }
            set
            {
                if ((this._RefAnterior != value))
                {
                    this.ValidateProperty("RefAnterior", value);
                    this.RaiseDataMemberChanging("RefAnterior");
                    this._RefAnterior = value;
                    this.RaiseDataMemberChanged("RefAnterior");
                }
            }
        }
    }
}
