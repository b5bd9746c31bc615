using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    /// <summary>
    /// A retail customer (CLIENTES_VAREJO of the POS9502 model), parent of its companies and properties, as the service's queries project it, in the generated shape of the part's other entities: the members are the ones its queries and submits use.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ClientesVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "CLIENTES_VAREJO.CODIGO_CLIENTE", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "ClientesVarejo")]
    public partial class ClientesVarejo : Data.Entity
    {
        #region Data storage fields
        private DateTime? _Aniversario;
        private string _Apelido;
        private string _Bairro;
        private DateTime _Cadastramento;
        private string _CartaoAfinidade;
        private string _Celular;
        private string _Cep;
        private int? _ChecksumOrigem;
        private string _Cidade;
        private string _ClienteVarejo;
        private string _CodigoCliente;
        private string _CodigoContato;
        private string _Complemento;
        private string _Conceito;
        private string _CpfCgc;
        private DateTime? _DataParaTransferencia;
        private string _Ddd;
        private string _DddCelular;
        private string _Email;
        private string _Endereco;
        private int? _EnviadoSerasa;
        private bool _EnviadoSpc;
        private byte? _EstadoCivil;
        private string _Fax;
        private string _FilialFk;
        private int? _IdAcaoCampanha;
        private int? _IdCrmPfj;
        private bool _InativoParaCrm;
        private string _LembreteSenha;
        private decimal? _LimiteCredito;
        private decimal? _LimiteCreditoTotal;
        private string _Logradouro;
        private int _LxStatusCliente;
        private short? _NaoConsultaCheque;
        private string _NomeFamilia;
        private string _NomeMae;
        private string _Numero;
        private string _Obs;
        private string _Pais;
        private bool _PfPj;
        private string _Pontualidade;
        private string _Profissao;
        private string _RgIe;
        private bool _SemCredito;
        private string _Senha;
        private string _Sexo;
        private short? _Status;
        private string _Telefone;
        private byte[] _Timestamp;
        private string _TipoBloqueio;
        private string _TipoLogradouro;
        private string _TipoTelefone;
        private string _TipoVarejo;
        private string _Uf;
        private DateTime? _UltimaCompra;
        private string _Vendedor;
        private string _FiltroRep;
        private string _TabelaRep;
        #endregion Data storage fields

        #region Public Properties

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.ANIVERSARIO]")]
        [DataMember(Name = "Aniversario", EmitDefaultValue = true), Editable(true), Display(Name = "Aniversario", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ANIVERSARIO")]
        public DateTime? Aniversario
        {
            get
            {
                return _Aniversario;
            }
            set
            {
                if (_Aniversario != value)
                {
                    this.ValidateProperty("Aniversario", value);
                    this.RaiseDataMemberChanging("Aniversario");
                    _Aniversario = value;
                    this.RaiseDataMemberChanged("Aniversario");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.APELIDO]")]
        [DataMember(Name = "Apelido", EmitDefaultValue = true), Editable(true), Display(Name = "Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.APELIDO")]
        public string Apelido
        {
            get
            {
                return _Apelido;
            }
            set
            {
                if (_Apelido != value)
                {
                    this.ValidateProperty("Apelido", value);
                    this.RaiseDataMemberChanging("Apelido");
                    _Apelido = value;
                    this.RaiseDataMemberChanged("Apelido");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.BAIRRO]")]
        [DataMember(Name = "Bairro", EmitDefaultValue = true), Editable(true), Display(Name = "Bairro", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.BAIRRO")]
        public string Bairro
        {
            get
            {
                return _Bairro;
            }
            set
            {
                if (_Bairro != value)
                {
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    _Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.CADASTRAMENTO]")]
        [DataMember(Name = "Cadastramento", EmitDefaultValue = true), Editable(true), Display(Name = "Cadastramento", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CADASTRAMENTO")]
        public DateTime Cadastramento
        {
            get
            {
                return _Cadastramento;
            }
            set
            {
                if (_Cadastramento != value)
                {
                    this.ValidateProperty("Cadastramento", value);
                    this.RaiseDataMemberChanging("Cadastramento");
                    _Cadastramento = value;
                    this.RaiseDataMemberChanged("Cadastramento");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CARTAO_AFINIDADE]")]
        [DataMember(Name = "CartaoAfinidade", EmitDefaultValue = true), Editable(true), Display(Name = "Cartao Afinidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CARTAO_AFINIDADE")]
        public string CartaoAfinidade
        {
            get
            {
                return _CartaoAfinidade;
            }
            set
            {
                if (_CartaoAfinidade != value)
                {
                    this.ValidateProperty("CartaoAfinidade", value);
                    this.RaiseDataMemberChanging("CartaoAfinidade");
                    _CartaoAfinidade = value;
                    this.RaiseDataMemberChanged("CartaoAfinidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CELULAR]")]
        [DataMember(Name = "Celular", EmitDefaultValue = true), Editable(true), Display(Name = "Celular", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CELULAR")]
        public string Celular
        {
            get
            {
                return _Celular;
            }
            set
            {
                if (_Celular != value)
                {
                    this.ValidateProperty("Celular", value);
                    this.RaiseDataMemberChanging("Celular");
                    _Celular = value;
                    this.RaiseDataMemberChanged("Celular");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CEP]")]
        [DataMember(Name = "Cep", EmitDefaultValue = true), Editable(true), Display(Name = "Cep", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CEP")]
        public string Cep
        {
            get
            {
                return _Cep;
            }
            set
            {
                if (_Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    _Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CHECKSUM_ORIGEM]")]
        [DataMember(Name = "ChecksumOrigem", EmitDefaultValue = true), Editable(true), Display(Name = "Checksum Origem", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CHECKSUM_ORIGEM")]
        public int? ChecksumOrigem
        {
            get
            {
                return _ChecksumOrigem;
            }
            set
            {
                if (_ChecksumOrigem != value)
                {
                    this.ValidateProperty("ChecksumOrigem", value);
                    this.RaiseDataMemberChanging("ChecksumOrigem");
                    _ChecksumOrigem = value;
                    this.RaiseDataMemberChanged("ChecksumOrigem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CIDADE]")]
        [DataMember(Name = "Cidade", EmitDefaultValue = true), Editable(true), Display(Name = "Cidade", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CIDADE")]
        public string Cidade
        {
            get
            {
                return _Cidade;
            }
            set
            {
                if (_Cidade != value)
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    _Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.CLIENTE_VAREJO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "ClienteVarejo", EmitDefaultValue = true), Editable(true), Display(Name = "Cliente Varejo", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CLIENTE_VAREJO")]
        public string ClienteVarejo
        {
            get
            {
                return _ClienteVarejo;
            }
            set
            {
                if (_ClienteVarejo != value)
                {
                    this.ValidateProperty("ClienteVarejo", value);
                    this.RaiseDataMemberChanging("ClienteVarejo");
                    _ClienteVarejo = value;
                    this.RaiseDataMemberChanged("ClienteVarejo");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CLIENTE]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Cliente", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CODIGO_CLIENTE")]
        public string CodigoCliente
        {
            get
            {
                if (_CodigoCliente.IsNullOrEmpty())
                {
                    _CodigoCliente = String.Empty;
                }
                return _CodigoCliente;
            }
            set
            {
                if (_CodigoCliente != value)
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CODIGO_CONTATO]")]
        [DataMember(Name = "CodigoContato", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Contato", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CODIGO_CONTATO")]
        public string CodigoContato
        {
            get
            {
                return _CodigoContato;
            }
            set
            {
                if (_CodigoContato != value)
                {
                    this.ValidateProperty("CodigoContato", value);
                    this.RaiseDataMemberChanging("CodigoContato");
                    _CodigoContato = value;
                    this.RaiseDataMemberChanged("CodigoContato");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.COMPLEMENTO]")]
        [DataMember(Name = "Complemento", EmitDefaultValue = true), Editable(true), Display(Name = "Complemento", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.COMPLEMENTO")]
        public string Complemento
        {
            get
            {
                return _Complemento;
            }
            set
            {
                if (_Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    _Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CONCEITO]")]
        [DataMember(Name = "Conceito", EmitDefaultValue = true), Editable(true), Display(Name = "Conceito", Description = "", Order = 14, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CONCEITO")]
        public string Conceito
        {
            get
            {
                return _Conceito;
            }
            set
            {
                if (_Conceito != value)
                {
                    this.ValidateProperty("Conceito", value);
                    this.RaiseDataMemberChanging("Conceito");
                    _Conceito = value;
                    this.RaiseDataMemberChanged("Conceito");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.CPF_CGC]")]
        [DataMember(Name = "CpfCgc", EmitDefaultValue = true), Editable(true), Display(Name = "Cpf Cgc", Description = "", Order = 15, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CPF_CGC")]
        public string CpfCgc
        {
            get
            {
                return _CpfCgc;
            }
            set
            {
                if (_CpfCgc != value)
                {
                    this.ValidateProperty("CpfCgc", value);
                    this.RaiseDataMemberChanging("CpfCgc");
                    _CpfCgc = value;
                    this.RaiseDataMemberChanged("CpfCgc");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), Editable(true), Display(Name = "Data Para Transferencia", Description = "", Order = 16, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.DDD]")]
        [DataMember(Name = "Ddd", EmitDefaultValue = true), Editable(true), Display(Name = "Ddd", Description = "", Order = 17, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DDD")]
        public string Ddd
        {
            get
            {
                return _Ddd;
            }
            set
            {
                if (_Ddd != value)
                {
                    this.ValidateProperty("Ddd", value);
                    this.RaiseDataMemberChanging("Ddd");
                    _Ddd = value;
                    this.RaiseDataMemberChanged("Ddd");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.DDD_CELULAR]")]
        [DataMember(Name = "DddCelular", EmitDefaultValue = true), Editable(true), Display(Name = "Ddd Celular", Description = "", Order = 18, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DDD_CELULAR")]
        public string DddCelular
        {
            get
            {
                return _DddCelular;
            }
            set
            {
                if (_DddCelular != value)
                {
                    this.ValidateProperty("DddCelular", value);
                    this.RaiseDataMemberChanging("DddCelular");
                    _DddCelular = value;
                    this.RaiseDataMemberChanged("DddCelular");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.EMAIL]")]
        [DataMember(Name = "Email", EmitDefaultValue = true), Editable(true), Display(Name = "Email", Description = "", Order = 19, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.EMAIL")]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (_Email != value)
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    _Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.ENDERECO]")]
        [DataMember(Name = "Endereco", EmitDefaultValue = true), Editable(true), Display(Name = "Endereco", Description = "", Order = 20, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ENDERECO")]
        public string Endereco
        {
            get
            {
                return _Endereco;
            }
            set
            {
                if (_Endereco != value)
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    _Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.ENVIADO_SERASA]")]
        [DataMember(Name = "EnviadoSerasa", EmitDefaultValue = true), Editable(true), Display(Name = "Enviado Serasa", Description = "", Order = 21, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ENVIADO_SERASA")]
        public int? EnviadoSerasa
        {
            get
            {
                return _EnviadoSerasa;
            }
            set
            {
                if (_EnviadoSerasa != value)
                {
                    this.ValidateProperty("EnviadoSerasa", value);
                    this.RaiseDataMemberChanging("EnviadoSerasa");
                    _EnviadoSerasa = value;
                    this.RaiseDataMemberChanged("EnviadoSerasa");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.ENVIADO_SPC]")]
        [DataMember(Name = "EnviadoSpc", EmitDefaultValue = true), Editable(true), Display(Name = "Enviado Spc", Description = "", Order = 22, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ENVIADO_SPC")]
        public bool EnviadoSpc
        {
            get
            {
                return _EnviadoSpc;
            }
            set
            {
                if (_EnviadoSpc != value)
                {
                    this.ValidateProperty("EnviadoSpc", value);
                    this.RaiseDataMemberChanging("EnviadoSpc");
                    _EnviadoSpc = value;
                    this.RaiseDataMemberChanged("EnviadoSpc");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.ESTADO_CIVIL]")]
        [DataMember(Name = "EstadoCivil", EmitDefaultValue = true), Editable(true), Display(Name = "Estado Civil", Description = "", Order = 23, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ESTADO_CIVIL")]
        public byte? EstadoCivil
        {
            get
            {
                return _EstadoCivil;
            }
            set
            {
                if (_EstadoCivil != value)
                {
                    this.ValidateProperty("EstadoCivil", value);
                    this.RaiseDataMemberChanging("EstadoCivil");
                    _EstadoCivil = value;
                    this.RaiseDataMemberChanged("EstadoCivil");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.FAX]")]
        [DataMember(Name = "Fax", EmitDefaultValue = true), Editable(true), Display(Name = "Fax", Description = "", Order = 24, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.FAX")]
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                if (_Fax != value)
                {
                    this.ValidateProperty("Fax", value);
                    this.RaiseDataMemberChanging("Fax");
                    _Fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.FILIAL_FK]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "FilialFk", EmitDefaultValue = true), Editable(true), Display(Name = "Filial Fk", Description = "", Order = 25, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.FILIAL_FK")]
        public string FilialFk
        {
            get
            {
                return _FilialFk;
            }
            set
            {
                if (_FilialFk != value)
                {
                    this.ValidateProperty("FilialFk", value);
                    this.RaiseDataMemberChanging("FilialFk");
                    _FilialFk = value;
                    this.RaiseDataMemberChanged("FilialFk");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.ID_ACAO_CAMPANHA]")]
        [DataMember(Name = "IdAcaoCampanha", EmitDefaultValue = true), Editable(true), Display(Name = "Id Acao Campanha", Description = "", Order = 26, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ID_ACAO_CAMPANHA")]
        public int? IdAcaoCampanha
        {
            get
            {
                return _IdAcaoCampanha;
            }
            set
            {
                if (_IdAcaoCampanha != value)
                {
                    this.ValidateProperty("IdAcaoCampanha", value);
                    this.RaiseDataMemberChanging("IdAcaoCampanha");
                    _IdAcaoCampanha = value;
                    this.RaiseDataMemberChanged("IdAcaoCampanha");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.ID_CRM_PFJ]")]
        [DataMember(Name = "IdCrmPfj", EmitDefaultValue = true), Editable(true), Display(Name = "Id Crm Pfj", Description = "", Order = 27, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ID_CRM_PFJ")]
        public int? IdCrmPfj
        {
            get
            {
                return _IdCrmPfj;
            }
            set
            {
                if (_IdCrmPfj != value)
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    _IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.INATIVO_PARA_CRM]")]
        [DataMember(Name = "InativoParaCrm", EmitDefaultValue = true), Editable(true), Display(Name = "Inativo Para Crm", Description = "", Order = 28, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.INATIVO_PARA_CRM")]
        public bool InativoParaCrm
        {
            get
            {
                return _InativoParaCrm;
            }
            set
            {
                if (_InativoParaCrm != value)
                {
                    this.ValidateProperty("InativoParaCrm", value);
                    this.RaiseDataMemberChanging("InativoParaCrm");
                    _InativoParaCrm = value;
                    this.RaiseDataMemberChanged("InativoParaCrm");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.LEMBRETE_SENHA]")]
        [DataMember(Name = "LembreteSenha", EmitDefaultValue = true), Editable(true), Display(Name = "Lembrete Senha", Description = "", Order = 29, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LEMBRETE_SENHA")]
        public string LembreteSenha
        {
            get
            {
                return _LembreteSenha;
            }
            set
            {
                if (_LembreteSenha != value)
                {
                    this.ValidateProperty("LembreteSenha", value);
                    this.RaiseDataMemberChanging("LembreteSenha");
                    _LembreteSenha = value;
                    this.RaiseDataMemberChanged("LembreteSenha");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO]")]
        [DataMember(Name = "LimiteCredito", EmitDefaultValue = true), Editable(true), Display(Name = "Limite Credito", Description = "", Order = 30, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO")]
        public decimal? LimiteCredito
        {
            get
            {
                return _LimiteCredito;
            }
            set
            {
                if (_LimiteCredito != value)
                {
                    this.ValidateProperty("LimiteCredito", value);
                    this.RaiseDataMemberChanging("LimiteCredito");
                    _LimiteCredito = value;
                    this.RaiseDataMemberChanged("LimiteCredito");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL]")]
        [DataMember(Name = "LimiteCreditoTotal", EmitDefaultValue = true), Editable(true), Display(Name = "Limite Credito Total", Description = "", Order = 31, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL")]
        public decimal? LimiteCreditoTotal
        {
            get
            {
                return _LimiteCreditoTotal;
            }
            set
            {
                if (_LimiteCreditoTotal != value)
                {
                    this.ValidateProperty("LimiteCreditoTotal", value);
                    this.RaiseDataMemberChanging("LimiteCreditoTotal");
                    _LimiteCreditoTotal = value;
                    this.RaiseDataMemberChanged("LimiteCreditoTotal");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.LOGRADOURO]")]
        [DataMember(Name = "Logradouro", EmitDefaultValue = true), Editable(true), Display(Name = "Logradouro", Description = "", Order = 32, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LOGRADOURO")]
        public string Logradouro
        {
            get
            {
                return _Logradouro;
            }
            set
            {
                if (_Logradouro != value)
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    _Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.LX_STATUS_CLIENTE]")]
        [DataMember(Name = "LxStatusCliente", EmitDefaultValue = true), Editable(true), Display(Name = "Lx Status Cliente", Description = "", Order = 33, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LX_STATUS_CLIENTE")]
        public int LxStatusCliente
        {
            get
            {
                return _LxStatusCliente;
            }
            set
            {
                if (_LxStatusCliente != value)
                {
                    this.ValidateProperty("LxStatusCliente", value);
                    this.RaiseDataMemberChanging("LxStatusCliente");
                    _LxStatusCliente = value;
                    this.RaiseDataMemberChanged("LxStatusCliente");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE]")]
        [DataMember(Name = "NaoConsultaCheque", EmitDefaultValue = true), Editable(true), Display(Name = "Nao Consulta Cheque", Description = "", Order = 34, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE")]
        public short? NaoConsultaCheque
        {
            get
            {
                return _NaoConsultaCheque;
            }
            set
            {
                if (_NaoConsultaCheque != value)
                {
                    this.ValidateProperty("NaoConsultaCheque", value);
                    this.RaiseDataMemberChanging("NaoConsultaCheque");
                    _NaoConsultaCheque = value;
                    this.RaiseDataMemberChanged("NaoConsultaCheque");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.NOME_FAMILIA]")]
        [DataMember(Name = "NomeFamilia", EmitDefaultValue = true), Editable(true), Display(Name = "Nome Familia", Description = "", Order = 35, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NOME_FAMILIA")]
        public string NomeFamilia
        {
            get
            {
                return _NomeFamilia;
            }
            set
            {
                if (_NomeFamilia != value)
                {
                    this.ValidateProperty("NomeFamilia", value);
                    this.RaiseDataMemberChanging("NomeFamilia");
                    _NomeFamilia = value;
                    this.RaiseDataMemberChanged("NomeFamilia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.NOME_MAE]")]
        [DataMember(Name = "NomeMae", EmitDefaultValue = true), Editable(true), Display(Name = "Nome Mae", Description = "", Order = 36, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NOME_MAE")]
        public string NomeMae
        {
            get
            {
                return _NomeMae;
            }
            set
            {
                if (_NomeMae != value)
                {
                    this.ValidateProperty("NomeMae", value);
                    this.RaiseDataMemberChanging("NomeMae");
                    _NomeMae = value;
                    this.RaiseDataMemberChanged("NomeMae");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.NUMERO]")]
        [DataMember(Name = "Numero", EmitDefaultValue = true), Editable(true), Display(Name = "Numero", Description = "", Order = 37, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NUMERO")]
        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                if (_Numero != value)
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.OBS]")]
        [DataMember(Name = "Obs", EmitDefaultValue = true), Editable(true), Display(Name = "Obs", Description = "", Order = 38, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.OBS")]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.PAIS]")]
        [DataMember(Name = "Pais", EmitDefaultValue = true), Editable(true), Display(Name = "Pais", Description = "", Order = 39, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PAIS")]
        public string Pais
        {
            get
            {
                return _Pais;
            }
            set
            {
                if (_Pais != value)
                {
                    this.ValidateProperty("Pais", value);
                    this.RaiseDataMemberChanging("Pais");
                    _Pais = value;
                    this.RaiseDataMemberChanged("Pais");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.PF_PJ]")]
        [DataMember(Name = "PfPj", EmitDefaultValue = true), Editable(true), Display(Name = "Pf Pj", Description = "", Order = 40, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PF_PJ")]
        public bool PfPj
        {
            get
            {
                return _PfPj;
            }
            set
            {
                if (_PfPj != value)
                {
                    this.ValidateProperty("PfPj", value);
                    this.RaiseDataMemberChanging("PfPj");
                    _PfPj = value;
                    this.RaiseDataMemberChanged("PfPj");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.PONTUALIDADE]")]
        [DataMember(Name = "Pontualidade", EmitDefaultValue = true), Editable(true), Display(Name = "Pontualidade", Description = "", Order = 41, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PONTUALIDADE")]
        public string Pontualidade
        {
            get
            {
                return _Pontualidade;
            }
            set
            {
                if (_Pontualidade != value)
                {
                    this.ValidateProperty("Pontualidade", value);
                    this.RaiseDataMemberChanging("Pontualidade");
                    _Pontualidade = value;
                    this.RaiseDataMemberChanged("Pontualidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.PROFISSAO]")]
        [DataMember(Name = "Profissao", EmitDefaultValue = true), Editable(true), Display(Name = "Profissao", Description = "", Order = 42, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PROFISSAO")]
        public string Profissao
        {
            get
            {
                return _Profissao;
            }
            set
            {
                if (_Profissao != value)
                {
                    this.ValidateProperty("Profissao", value);
                    this.RaiseDataMemberChanging("Profissao");
                    _Profissao = value;
                    this.RaiseDataMemberChanged("Profissao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.RG_IE]")]
        [DataMember(Name = "RgIe", EmitDefaultValue = true), Editable(true), Display(Name = "Rg Ie", Description = "", Order = 43, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.RG_IE")]
        public string RgIe
        {
            get
            {
                return _RgIe;
            }
            set
            {
                if (_RgIe != value)
                {
                    this.ValidateProperty("RgIe", value);
                    this.RaiseDataMemberChanging("RgIe");
                    _RgIe = value;
                    this.RaiseDataMemberChanged("RgIe");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[CLIENTES_VAREJO.SEM_CREDITO]")]
        [DataMember(Name = "SemCredito", EmitDefaultValue = true), Editable(true), Display(Name = "Sem Credito", Description = "", Order = 44, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SEM_CREDITO")]
        public bool SemCredito
        {
            get
            {
                return _SemCredito;
            }
            set
            {
                if (_SemCredito != value)
                {
                    this.ValidateProperty("SemCredito", value);
                    this.RaiseDataMemberChanging("SemCredito");
                    _SemCredito = value;
                    this.RaiseDataMemberChanged("SemCredito");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.SENHA]")]
        [DataMember(Name = "Senha", EmitDefaultValue = true), Editable(true), Display(Name = "Senha", Description = "", Order = 45, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SENHA")]
        public string Senha
        {
            get
            {
                return _Senha;
            }
            set
            {
                if (_Senha != value)
                {
                    this.ValidateProperty("Senha", value);
                    this.RaiseDataMemberChanging("Senha");
                    _Senha = value;
                    this.RaiseDataMemberChanged("Senha");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.SEXO]")]
        [DataMember(Name = "Sexo", EmitDefaultValue = true), Editable(true), Display(Name = "Sexo", Description = "", Order = 46, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SEXO")]
        public string Sexo
        {
            get
            {
                return _Sexo;
            }
            set
            {
                if (_Sexo != value)
                {
                    this.ValidateProperty("Sexo", value);
                    this.RaiseDataMemberChanging("Sexo");
                    _Sexo = value;
                    this.RaiseDataMemberChanged("Sexo");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.STATUS]")]
        [DataMember(Name = "Status", EmitDefaultValue = true), Editable(true), Display(Name = "Status", Description = "", Order = 47, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.STATUS")]
        public short? Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    _Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.TELEFONE]")]
        [DataMember(Name = "Telefone", EmitDefaultValue = true), Editable(true), Display(Name = "Telefone", Description = "", Order = 48, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TELEFONE")]
        public string Telefone
        {
            get
            {
                return _Telefone;
            }
            set
            {
                if (_Telefone != value)
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    _Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.TIMESTAMP]")]
        [DataMember(Name = "Timestamp", EmitDefaultValue = true), Editable(true), Display(Name = "Timestamp", Description = "", Order = 49, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIMESTAMP")]
        public byte[] Timestamp
        {
            get
            {
                return _Timestamp;
            }
            set
            {
                if (_Timestamp != value)
                {
                    this.ValidateProperty("Timestamp", value);
                    this.RaiseDataMemberChanging("Timestamp");
                    _Timestamp = value;
                    this.RaiseDataMemberChanged("Timestamp");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.TIPO_BLOQUEIO]")]
        [DataMember(Name = "TipoBloqueio", EmitDefaultValue = true), Editable(true), Display(Name = "Tipo Bloqueio", Description = "", Order = 50, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_BLOQUEIO")]
        public string TipoBloqueio
        {
            get
            {
                return _TipoBloqueio;
            }
            set
            {
                if (_TipoBloqueio != value)
                {
                    this.ValidateProperty("TipoBloqueio", value);
                    this.RaiseDataMemberChanging("TipoBloqueio");
                    _TipoBloqueio = value;
                    this.RaiseDataMemberChanged("TipoBloqueio");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.TIPO_LOGRADOURO]")]
        [DataMember(Name = "TipoLogradouro", EmitDefaultValue = true), Editable(true), Display(Name = "Tipo Logradouro", Description = "", Order = 51, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_LOGRADOURO")]
        public string TipoLogradouro
        {
            get
            {
                return _TipoLogradouro;
            }
            set
            {
                if (_TipoLogradouro != value)
                {
                    this.ValidateProperty("TipoLogradouro", value);
                    this.RaiseDataMemberChanging("TipoLogradouro");
                    _TipoLogradouro = value;
                    this.RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.TIPO_TELEFONE]")]
        [DataMember(Name = "TipoTelefone", EmitDefaultValue = true), Editable(true), Display(Name = "Tipo Telefone", Description = "", Order = 52, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_TELEFONE")]
        public string TipoTelefone
        {
            get
            {
                return _TipoTelefone;
            }
            set
            {
                if (_TipoTelefone != value)
                {
                    this.ValidateProperty("TipoTelefone", value);
                    this.RaiseDataMemberChanging("TipoTelefone");
                    _TipoTelefone = value;
                    this.RaiseDataMemberChanged("TipoTelefone");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.TIPO_VAREJO]")]
        [DataMember(Name = "TipoVarejo", EmitDefaultValue = true), Editable(true), Display(Name = "Tipo Varejo", Description = "", Order = 53, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_VAREJO")]
        public string TipoVarejo
        {
            get
            {
                return _TipoVarejo;
            }
            set
            {
                if (_TipoVarejo != value)
                {
                    this.ValidateProperty("TipoVarejo", value);
                    this.RaiseDataMemberChanging("TipoVarejo");
                    _TipoVarejo = value;
                    this.RaiseDataMemberChanged("TipoVarejo");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.UF]")]
        [DataMember(Name = "Uf", EmitDefaultValue = true), Editable(true), Display(Name = "Uf", Description = "", Order = 54, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.UF")]
        public string Uf
        {
            get
            {
                return _Uf;
            }
            set
            {
                if (_Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.ULTIMA_COMPRA]")]
        [DataMember(Name = "UltimaCompra", EmitDefaultValue = true), Editable(true), Display(Name = "Ultima Compra", Description = "", Order = 55, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ULTIMA_COMPRA")]
        public DateTime? UltimaCompra
        {
            get
            {
                return _UltimaCompra;
            }
            set
            {
                if (_UltimaCompra != value)
                {
                    this.ValidateProperty("UltimaCompra", value);
                    this.RaiseDataMemberChanging("UltimaCompra");
                    _UltimaCompra = value;
                    this.RaiseDataMemberChanged("UltimaCompra");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[CLIENTES_VAREJO.VENDEDOR]")]
        [DataMember(Name = "Vendedor", EmitDefaultValue = true), Editable(true), Display(Name = "Vendedor", Description = "", Order = 56, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.VENDEDOR")]
        public string Vendedor
        {
            get
            {
                return _Vendedor;
            }
            set
            {
                if (_Vendedor != value)
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true), Editable(true), Display(Name = "Filtro Rep", Description = "", Order = 57, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true), Editable(true), Display(Name = "Tabela Rep", Description = "", Order = 58, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Public Properties

        #region Associations
        private IEnumerable<ClientesVarejoEmpresa> _ClientesVarejoEmpresaList;
        private IEnumerable<PropClientesVarejo> _PropClientesVarejoList;

        /// <summary>The customer's companies, joined on its code; never null.</summary>
        [DataMember(Name = "ClientesVarejoEmpresaList", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_ClientesVarejo_ClientesVarejoEmpresa", "CodigoCliente", "CodigoCliente", IsForeignKey = false),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include, Composition]
        public IEnumerable<ClientesVarejoEmpresa> ClientesVarejoEmpresaList
        {
            get
            {
                if (_ClientesVarejoEmpresaList == null)
                {
                    _ClientesVarejoEmpresaList = new List<ClientesVarejoEmpresa>();
                }
                return _ClientesVarejoEmpresaList;
            }
            set
            {
                if (_ClientesVarejoEmpresaList != value)
                {
                    _ClientesVarejoEmpresaList = value;
                    this.RaisePropertyChanged("ClientesVarejoEmpresaList");
                }
            }
        }

        /// <summary>The customer's properties, joined on its code; never null.</summary>
        [DataMember(Name = "PropClientesVarejoList", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_ClientesVarejo_PropClientesVarejo", "CodigoCliente", "CodigoCliente", IsForeignKey = false),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include, Composition]
        public IEnumerable<PropClientesVarejo> PropClientesVarejoList
        {
            get
            {
                if (_PropClientesVarejoList == null)
                {
                    _PropClientesVarejoList = new List<PropClientesVarejo>();
                }
                return _PropClientesVarejoList;
            }
            set
            {
                if (_PropClientesVarejoList != value)
                {
                    _PropClientesVarejoList = value;
                    this.RaisePropertyChanged("PropClientesVarejoList");
                }
            }
        }
        #endregion

        #region Adjust Hierarchy For Saving
        /// <summary>
        /// Links to this customer the companies and properties of the change set that carry its code and no parent
        /// yet (as the part's other parents do): each gets this customer as parent, and the customer lists them.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool returnValue = false;
            var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            var empresas = changeSet.ChangeSetEntries.Where(e => e.Entity is ClientesVarejoEmpresa && ((ClientesVarejoEmpresa)e.Entity).ClientesVarejo == null && e.Associations == null && e.OriginalAssociations == null
                && ((ClientesVarejoEmpresa)e.Entity).CodigoCliente == this.CodigoCliente).ToList();
            if (empresas.Count > 0 && ClientesVarejoEmpresaList.Count() == 0)
            {
                ClientesVarejoEmpresaList = empresas.Select(e => (ClientesVarejoEmpresa)e.Entity).ToList();
                foreach (var childEntity in empresas)
                {
                    ((ClientesVarejoEmpresa)childEntity.Entity).ClientesVarejo = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("ClientesVarejo", new int[] { parentIndex });
                }
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("ClientesVarejoEmpresaList", empresas.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
                returnValue = true;
            }
            var propriedades = changeSet.ChangeSetEntries.Where(e => e.Entity is PropClientesVarejo && ((PropClientesVarejo)e.Entity).ClientesVarejo == null && e.Associations == null && e.OriginalAssociations == null
                && ((PropClientesVarejo)e.Entity).CodigoCliente == this.CodigoCliente).ToList();
            if (propriedades.Count > 0 && PropClientesVarejoList.Count() == 0)
            {
                PropClientesVarejoList = propriedades.Select(e => (PropClientesVarejo)e.Entity).ToList();
                foreach (var childEntity in propriedades)
                {
                    ((PropClientesVarejo)childEntity.Entity).ClientesVarejo = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("ClientesVarejo", new int[] { parentIndex });
                }
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("PropClientesVarejoList", propriedades.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
                returnValue = true;
            }
            return returnValue;
        }
        #endregion

        #region Class MetaData

        /// <summary>
        /// The entity's properties and the CLIENTES_VAREJO columns they are saved to (the replication fields have none).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.CLIENTES_VAREJO").FirstOrDefault();
            if (metaDataEntity == null)
            {
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.CLIENTES_VAREJO),
                    QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO"
                };
                metaDataList.Add(metaDataEntity);
            }
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Aniversario", Target = "ANIVERSARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Apelido", Target = "APELIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CartaoAfinidade", Target = "CARTAO_AFINIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Celular", Target = "CELULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cep", Target = "CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChecksumOrigem", Target = "CHECKSUM_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cidade", Target = "CIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClienteVarejo", Target = "CLIENTE_VAREJO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoContato", Target = "CODIGO_CONTATO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Conceito", Target = "CONCEITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CpfCgc", Target = "CPF_CGC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ddd", Target = "DDD", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DddCelular", Target = "DDD_CELULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EnviadoSerasa", Target = "ENVIADO_SERASA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EnviadoSpc", Target = "ENVIADO_SPC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EstadoCivil", Target = "ESTADO_CIVIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Fax", Target = "FAX", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialFk", Target = "FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdAcaoCampanha", Target = "ID_ACAO_CAMPANHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCrmPfj", Target = "ID_CRM_PFJ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InativoParaCrm", Target = "INATIVO_PARA_CRM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LembreteSenha", Target = "LEMBRETE_SENHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LimiteCredito", Target = "LIMITE_CREDITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LimiteCreditoTotal", Target = "LIMITE_CREDITO_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Logradouro", Target = "LOGRADOURO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusCliente", Target = "LX_STATUS_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaoConsultaCheque", Target = "NAO_CONSULTA_CHEQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NomeFamilia", Target = "NOME_FAMILIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NomeMae", Target = "NOME_MAE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Numero", Target = "NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pais", Target = "PAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PfPj", Target = "PF_PJ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pontualidade", Target = "PONTUALIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Profissao", Target = "PROFISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RgIe", Target = "RG_IE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SemCredito", Target = "SEM_CREDITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Senha", Target = "SENHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Sexo", Target = "SEXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Status", Target = "STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Telefone", Target = "TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoBloqueio", Target = "TIPO_BLOQUEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoLogradouro", Target = "TIPO_LOGRADOURO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoTelefone", Target = "TIPO_TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoVarejo", Target = "TIPO_VAREJO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaCompra", Target = "ULTIMA_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO" });
            return metaDataList;
        }
        #endregion

        #region Metodo_Search

        /// <summary>
        /// Runs for searches only: an export that is not a full load (CARGA false) takes the rows the ETL
        /// repository lists for CLIENTES_VAREJO up to its read time and version, a page of PAGINACAO_TAKE keys, as the
        /// other entities of the part do; any other search (or none, as the full queries pass) is left as it came.
        /// </summary>
        public static void OnSearching(ref IQueryable<ClientesVarejo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9502.EDM.ExtendedPOS9502;
            var filterExporting = searchList == null ? null : searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            var carga = false;
            int paginacao = 0;
            if (!filterExporting.IsNullOrEmpty())
            {
                carga = (bool)filterExporting.GetExpressionValue("CARGA");
                paginacao = (int)filterExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            if (!filterExporting.IsNullOrEmpty() && !carga)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)filterExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)filterExporting.GetExpressionValue("VERSAO");
                searchDefinition = searchDefinition.Join(
                                    context.LJ_ETL_REPOSITORIO.Where(entityR => entityR.TABELA == "CLIENTES_VAREJO" && entityR.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityR.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
                                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacao),
                                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                    (entity0, entity1) => entity0);
            }
        }
        #endregion
    }
}
