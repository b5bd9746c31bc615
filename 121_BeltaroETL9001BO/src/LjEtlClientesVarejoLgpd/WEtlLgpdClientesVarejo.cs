using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Transactions;
using System.Resources;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    [DataContract(IsReference = false, Name = "WEtlLgpdClientesVarejo")]
    [System.Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CLIENTE", EdmName = "Beltaro.POS9531.EDM.POS9531", IsUpdatable = true)]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoCliente == null) _codigoCliente =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClientesVarejoLgpdDomainService:LxStatusCliente];CompositionHierarchy[WEtlLgpdClientesVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_LGPD_CLIENTES_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    public class WEtlLgpdClientesVarejo : Entity
    {
        #region Class member
        private DateTime? _Aniversario;
        private String _Apelido;
        private String _Bairro;
        private DateTime _Cadastramento;
        private String _CartaoAfinidade;
        private String _Celular;
        private String _Cep;
        private String _Cidade;
        private String _ClienteVarejo;
        private String _CodigoCliente;
        private String _CodigoContato;
        private String _Complemento;
        private String _Conceito;
        private String _CpfCgc;
        private DateTime? _DataParaTransferencia;
        private String _Ddd;
        private String _DddCelular;
        private String _Email;
        private int? _Empresa;
        private String _Endereco;
        private Byte? _EstadoCivil;
        private String _Fax;
        private String _Filial;
        private String _FilialOrig;
        private Decimal? _LimiteCredito;
        private Decimal? _LimiteCreditoTotal;
        private Int16? _NaoConsultaCheque;
        private String _Numero;
        private String _Obs;
        private String _Pais;
        private Boolean _PfPj;
        private String _Pontualidade;
        private String _Profissao;
        private String _RgIe;
        private Boolean _SemCredito;
        private String _Sexo;
        private Int16? _Status;
        private String _Telefone;
        private String _TipoBloqueio;
        private String _TipoLogradouro;
        private String _TipoTelefone;
        private String _TipoVarejo;
        private String _Uf;
        private DateTime? _UltimaCompra;
        private String _Vendedor;
        private String _FiltroRep;
        private String _TabelaRep;
        private VisualStateRule _AniversarioStateRule;
        private VisualStateRule _ApelidoStateRule;
        private VisualStateRule _BairroStateRule;
        private VisualStateRule _CadastramentoStateRule;
        private VisualStateRule _CartaoAfinidadeStateRule;
        private VisualStateRule _CelularStateRule;
        private VisualStateRule _CepStateRule;
        private VisualStateRule _CidadeStateRule;
        private VisualStateRule _ClienteVarejoStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoContatoStateRule;
        private VisualStateRule _ComplementoStateRule;
        private VisualStateRule _ConceitoStateRule;
        private VisualStateRule _CpfCgcStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DddStateRule;
        private VisualStateRule _DddCelularStateRule;
        private VisualStateRule _EmailStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _EnderecoStateRule;
        private VisualStateRule _EstadoCivilStateRule;
        private VisualStateRule _FaxStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _FilialOrigStateRule;
        private VisualStateRule _LimiteCreditoStateRule;
        private VisualStateRule _LimiteCreditoTotalStateRule;
        private VisualStateRule _NaoConsultaChequeStateRule;
        private VisualStateRule _NumeroStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _PaisStateRule;
        private VisualStateRule _PfPjStateRule;
        private VisualStateRule _PontualidadeStateRule;
        private VisualStateRule _ProfissaoStateRule;
        private VisualStateRule _RgIeStateRule;
        private VisualStateRule _SemCreditoStateRule;
        private VisualStateRule _SexoStateRule;
        private VisualStateRule _StatusStateRule;
        private VisualStateRule _TelefoneStateRule;
        private VisualStateRule _TipoBloqueioStateRule;
        private VisualStateRule _TipoLogradouroStateRule;
        private VisualStateRule _TipoTelefoneStateRule;
        private VisualStateRule _TipoVarejoStateRule;
        private VisualStateRule _UfStateRule;
        private VisualStateRule _UltimaCompraStateRule;
        private VisualStateRule _VendedorStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Aniversario", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.ANIVERSARIO]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.ANIVERSARIO", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [RoundtripOriginal]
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
                    ValidateProperty("Aniversario", value);
                    RaiseDataMemberChanging("Aniversario");
                    _Aniversario = value;
                    RaiseDataMemberChanged("Aniversario");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Apelido", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.APELIDO]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.APELIDO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Apelido
        {
            get
            {
                return _Apelido;
            }
            set
            {
                if (_Apelido != value)
                {
                    ValidateProperty("Apelido", value);
                    RaiseDataMemberChanging("Apelido");
                    _Apelido = value;
                    RaiseDataMemberChanged("Apelido");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Bairro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.BAIRRO]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.BAIRRO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Bairro
        {
            get
            {
                return _Bairro;
            }
            set
            {
                if (_Bairro != value)
                {
                    ValidateProperty("Bairro", value);
                    RaiseDataMemberChanging("Bairro");
                    _Bairro = value;
                    RaiseDataMemberChanged("Bairro");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Cadastramento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CADASTRAMENTO]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CADASTRAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [RoundtripOriginal]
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
                    ValidateProperty("Cadastramento", value);
                    RaiseDataMemberChanging("Cadastramento");
                    _Cadastramento = value;
                    RaiseDataMemberChanged("Cadastramento");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Cartao Afinidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CARTAO_AFINIDADE]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CARTAO_AFINIDADE", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [RoundtripOriginal]
        public String CartaoAfinidade
        {
            get
            {
                return _CartaoAfinidade;
            }
            set
            {
                if (_CartaoAfinidade != value)
                {
                    ValidateProperty("CartaoAfinidade", value);
                    RaiseDataMemberChanging("CartaoAfinidade");
                    _CartaoAfinidade = value;
                    RaiseDataMemberChanged("CartaoAfinidade");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Celular", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CELULAR]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CELULAR", IsSuggestion = false, LookUpInfo = "")]
        [XmlAttribute]
        [RoundtripOriginal]
        public String Celular
        {
            get
            {
                return _Celular;
            }
            set
            {
                if (_Celular != value)
                {
                    ValidateProperty("Celular", value);
                    RaiseDataMemberChanging("Celular");
                    _Celular = value;
                    RaiseDataMemberChanged("Celular");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Cep", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CEP]")]
        [BeltaroStringLength(9)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CEP", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Cep
        {
            get
            {
                return _Cep;
            }
            set
            {
                if (_Cep != value)
                {
                    ValidateProperty("Cep", value);
                    RaiseDataMemberChanging("Cep");
                    _Cep = value;
                    RaiseDataMemberChanged("Cep");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Cidade", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CIDADE]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CIDADE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Cidade
        {
            get
            {
                return _Cidade;
            }
            set
            {
                if (_Cidade != value)
                {
                    ValidateProperty("Cidade", value);
                    RaiseDataMemberChanging("Cidade");
                    _Cidade = value;
                    RaiseDataMemberChanged("Cidade");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Cliente Varejo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CLIENTE_VAREJO]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CLIENTE_VAREJO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String ClienteVarejo
        {
            get
            {
                return _ClienteVarejo;
            }
            set
            {
                if (_ClienteVarejo != value)
                {
                    ValidateProperty("ClienteVarejo", value);
                    RaiseDataMemberChanging("ClienteVarejo");
                    _ClienteVarejo = value;
                    RaiseDataMemberChanged("ClienteVarejo");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Codigo Cliente", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        #endif
        [KeyAttribute()]
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(14)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String CodigoCliente
        {
            get
            {
												if (_CodigoCliente.IsNullOrEmpty()) _CodigoCliente =  String.Empty;
                return _CodigoCliente;
            }
            set
            {
                if (_CodigoCliente != value)
                {
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Codigo Contato", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CONTATO]")]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CONTATO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String CodigoContato
        {
            get
            {
                return _CodigoContato;
            }
            set
            {
                if (_CodigoContato != value)
                {
                    ValidateProperty("CodigoContato", value);
                    RaiseDataMemberChanging("CodigoContato");
                    _CodigoContato = value;
                    RaiseDataMemberChanged("CodigoContato");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Complemento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.COMPLEMENTO]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.COMPLEMENTO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Complemento
        {
            get
            {
                return _Complemento;
            }
            set
            {
                if (_Complemento != value)
                {
                    ValidateProperty("Complemento", value);
                    RaiseDataMemberChanging("Complemento");
                    _Complemento = value;
                    RaiseDataMemberChanged("Complemento");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Conceito", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CONCEITO]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CONCEITO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Conceito
        {
            get
            {
                return _Conceito;
            }
            set
            {
                if (_Conceito != value)
                {
                    ValidateProperty("Conceito", value);
                    RaiseDataMemberChanging("Conceito");
                    _Conceito = value;
                    RaiseDataMemberChanged("Conceito");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Cpf Cgc", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.CPF_CGC]")]
        [BeltaroStringLength(19)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.CPF_CGC", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String CpfCgc
        {
            get
            {
                return _CpfCgc;
            }
            set
            {
                if (_CpfCgc != value)
                {
                    ValidateProperty("CpfCgc", value);
                    RaiseDataMemberChanging("CpfCgc");
                    _CpfCgc = value;
                    RaiseDataMemberChanged("CpfCgc");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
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
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Ddd", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.DDD]")]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.DDD", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Ddd
        {
            get
            {
                return _Ddd;
            }
            set
            {
                if (_Ddd != value)
                {
                    ValidateProperty("Ddd", value);
                    RaiseDataMemberChanging("Ddd");
                    _Ddd = value;
                    RaiseDataMemberChanged("Ddd");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Ddd Celular", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.DDD_CELULAR]")]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.DDD_CELULAR", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String DddCelular
        {
            get
            {
                return _DddCelular;
            }
            set
            {
                if (_DddCelular != value)
                {
                    ValidateProperty("DddCelular", value);
                    RaiseDataMemberChanging("DddCelular");
                    _DddCelular = value;
                    RaiseDataMemberChanged("DddCelular");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Email", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.EMAIL]")]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.EMAIL", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (_Email != value)
                {
                    ValidateProperty("Email", value);
                    RaiseDataMemberChanging("Email");
                    _Email = value;
                    RaiseDataMemberChanged("Email");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Empresa", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.EMPRESA]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.EMPRESA", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public int? Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Endereco", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.ENDERECO]")]
        [BeltaroStringLength(90)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.ENDERECO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Endereco
        {
            get
            {
                return _Endereco;
            }
            set
            {
                if (_Endereco != value)
                {
                    ValidateProperty("Endereco", value);
                    RaiseDataMemberChanging("Endereco");
                    _Endereco = value;
                    RaiseDataMemberChanged("Endereco");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Estado Civil", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.ESTADO_CIVIL]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.ESTADO_CIVIL", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Byte? EstadoCivil
        {
            get
            {
                return _EstadoCivil;
            }
            set
            {
                if (_EstadoCivil != value)
                {
                    ValidateProperty("EstadoCivil", value);
                    RaiseDataMemberChanging("EstadoCivil");
                    _EstadoCivil = value;
                    RaiseDataMemberChanged("EstadoCivil");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Fax", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.FAX]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.FAX", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                if (_Fax != value)
                {
                    ValidateProperty("Fax", value);
                    RaiseDataMemberChanging("Fax");
                    _Fax = value;
                    RaiseDataMemberChanged("Fax");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Filial", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.FILIAL]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Filial
        {
            get
            {
                return _Filial;
            }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Filial Orig", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.FILIAL_ORIG]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.FILIAL_ORIG", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String FilialOrig
        {
            get
            {
                return _FilialOrig;
            }
            set
            {
                if (_FilialOrig != value)
                {
                    ValidateProperty("FilialOrig", value);
                    RaiseDataMemberChanging("FilialOrig");
                    _FilialOrig = value;
                    RaiseDataMemberChanged("FilialOrig");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Limite Credito", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.LIMITE_CREDITO]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.LIMITE_CREDITO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Decimal? LimiteCredito
        {
            get
            {
                return _LimiteCredito;
            }
            set
            {
                if (_LimiteCredito != value)
                {
                    ValidateProperty("LimiteCredito", value);
                    RaiseDataMemberChanging("LimiteCredito");
                    _LimiteCredito = value;
                    RaiseDataMemberChanged("LimiteCredito");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Limite Credito Total", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Decimal? LimiteCreditoTotal
        {
            get
            {
                return _LimiteCreditoTotal;
            }
            set
            {
                if (_LimiteCreditoTotal != value)
                {
                    ValidateProperty("LimiteCreditoTotal", value);
                    RaiseDataMemberChanging("LimiteCreditoTotal");
                    _LimiteCreditoTotal = value;
                    RaiseDataMemberChanged("LimiteCreditoTotal");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Nao Consulta Cheque", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Int16? NaoConsultaCheque
        {
            get
            {
                return _NaoConsultaCheque;
            }
            set
            {
                if (_NaoConsultaCheque != value)
                {
                    ValidateProperty("NaoConsultaCheque", value);
                    RaiseDataMemberChanging("NaoConsultaCheque");
                    _NaoConsultaCheque = value;
                    RaiseDataMemberChanged("NaoConsultaCheque");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Numero", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.NUMERO]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.NUMERO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                if (_Numero != value)
                {
                    ValidateProperty("Numero", value);
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    RaiseDataMemberChanged("Numero");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Obs", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.OBS]")]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.OBS", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Pais", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.PAIS]")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.PAIS", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Pais
        {
            get
            {
                return _Pais;
            }
            set
            {
                if (_Pais != value)
                {
                    ValidateProperty("Pais", value);
                    RaiseDataMemberChanging("Pais");
                    _Pais = value;
                    RaiseDataMemberChanged("Pais");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Pf Pj", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.PF_PJ]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.PF_PJ", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Boolean PfPj
        {
            get
            {
                return _PfPj;
            }
            set
            {
                if (_PfPj != value)
                {
                    ValidateProperty("PfPj", value);
                    RaiseDataMemberChanging("PfPj");
                    _PfPj = value;
                    RaiseDataMemberChanged("PfPj");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Pontualidade", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.PONTUALIDADE]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.PONTUALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Pontualidade
        {
            get
            {
                return _Pontualidade;
            }
            set
            {
                if (_Pontualidade != value)
                {
                    ValidateProperty("Pontualidade", value);
                    RaiseDataMemberChanging("Pontualidade");
                    _Pontualidade = value;
                    RaiseDataMemberChanged("Pontualidade");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Profissao", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.PROFISSAO]")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.PROFISSAO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Profissao
        {
            get
            {
                return _Profissao;
            }
            set
            {
                if (_Profissao != value)
                {
                    ValidateProperty("Profissao", value);
                    RaiseDataMemberChanging("Profissao");
                    _Profissao = value;
                    RaiseDataMemberChanged("Profissao");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Rg Ie", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.RG_IE]")]
        [BeltaroStringLength(19)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.RG_IE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String RgIe
        {
            get
            {
                return _RgIe;
            }
            set
            {
                if (_RgIe != value)
                {
                    ValidateProperty("RgIe", value);
                    RaiseDataMemberChanging("RgIe");
                    _RgIe = value;
                    RaiseDataMemberChanged("RgIe");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Sem Credito", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.SEM_CREDITO]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.SEM_CREDITO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Boolean SemCredito
        {
            get
            {
                return _SemCredito;
            }
            set
            {
                if (_SemCredito != value)
                {
                    ValidateProperty("SemCredito", value);
                    RaiseDataMemberChanging("SemCredito");
                    _SemCredito = value;
                    RaiseDataMemberChanged("SemCredito");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Sexo", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.SEXO]")]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.SEXO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Sexo
        {
            get
            {
                return _Sexo;
            }
            set
            {
                if (_Sexo != value)
                {
                    ValidateProperty("Sexo", value);
                    RaiseDataMemberChanging("Sexo");
                    _Sexo = value;
                    RaiseDataMemberChanged("Sexo");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Status", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.STATUS]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.STATUS", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public Int16? Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    ValidateProperty("Status", value);
                    RaiseDataMemberChanging("Status");
                    _Status = value;
                    RaiseDataMemberChanged("Status");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Telefone", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.TELEFONE]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.TELEFONE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Telefone
        {
            get
            {
                return _Telefone;
            }
            set
            {
                if (_Telefone != value)
                {
                    ValidateProperty("Telefone", value);
                    RaiseDataMemberChanging("Telefone");
                    _Telefone = value;
                    RaiseDataMemberChanged("Telefone");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Tipo Bloqueio", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.TIPO_BLOQUEIO]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.TIPO_BLOQUEIO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String TipoBloqueio
        {
            get
            {
                return _TipoBloqueio;
            }
            set
            {
                if (_TipoBloqueio != value)
                {
                    ValidateProperty("TipoBloqueio", value);
                    RaiseDataMemberChanging("TipoBloqueio");
                    _TipoBloqueio = value;
                    RaiseDataMemberChanged("TipoBloqueio");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Tipo Logradouro", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.TIPO_LOGRADOURO]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.TIPO_LOGRADOURO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String TipoLogradouro
        {
            get
            {
                return _TipoLogradouro;
            }
            set
            {
                if (_TipoLogradouro != value)
                {
                    ValidateProperty("TipoLogradouro", value);
                    RaiseDataMemberChanging("TipoLogradouro");
                    _TipoLogradouro = value;
                    RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Tipo Telefone", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.TIPO_TELEFONE]")]
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.TIPO_TELEFONE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String TipoTelefone
        {
            get
            {
                return _TipoTelefone;
            }
            set
            {
                if (_TipoTelefone != value)
                {
                    ValidateProperty("TipoTelefone", value);
                    RaiseDataMemberChanging("TipoTelefone");
                    _TipoTelefone = value;
                    RaiseDataMemberChanged("TipoTelefone");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Tipo Varejo", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.TIPO_VAREJO]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.TIPO_VAREJO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String TipoVarejo
        {
            get
            {
                return _TipoVarejo;
            }
            set
            {
                if (_TipoVarejo != value)
                {
                    ValidateProperty("TipoVarejo", value);
                    RaiseDataMemberChanging("TipoVarejo");
                    _TipoVarejo = value;
                    RaiseDataMemberChanged("TipoVarejo");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Uf", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.UF]")]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.UF", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Uf
        {
            get
            {
                return _Uf;
            }
            set
            {
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Ultima Compra", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.ULTIMA_COMPRA]")]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.ULTIMA_COMPRA", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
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
                    ValidateProperty("UltimaCompra", value);
                    RaiseDataMemberChanging("UltimaCompra");
                    _UltimaCompra = value;
                    RaiseDataMemberChanged("UltimaCompra");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "Vendedor", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LGPD_CLIENTES_VAREJO.VENDEDOR]")]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(EdmKey = "W_ETL_LGPD_CLIENTES_VAREJO.VENDEDOR", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String Vendedor
        {
            get
            {
                return _Vendedor;
            }
            set
            {
                if (_Vendedor != value)
                {
                    ValidateProperty("Vendedor", value);
                    RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
                    RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_CLIENTE=' + W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "\"CODIGO_CLIENTE=\" + W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        #if !CLIENTSIDE
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        #endif
        [DataMemberAttribute(IsRequired=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTES_VAREJO']")]
        [BeltaroRequired(ForceAlways=false,ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(EdmKey = "\"CLIENTES_VAREJO\"", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginal]
        [XmlAttribute]
        public String TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion

        #region Metadata
        public override global::System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var res = base.CreateMetaDataMaps();
            var map = res.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_LGPD_CLIENTES_VAREJO").FirstOrDefault();
            if (map == null)
            {
                #pragma warning disable 0618
                map = new EdmEntityMetaData { QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", EdmEntityType = typeof(Beltaro.POS9531.EDM.W_ETL_LGPD_CLIENTES_VAREJO), CheckExistence = false };
                #pragma warning restore 0618
                res.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Uf", Target = "UF", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cep", Target = "CEP", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ddd", Target = "DDD", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fax", Target = "FAX", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pais", Target = "PAIS", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Sexo", Target = "SEXO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Email", Target = "EMAIL", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PfPj", Target = "PF_PJ", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RgIe", Target = "RG_IE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Bairro", Target = "BAIRRO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cidade", Target = "CIDADE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Numero", Target = "NUMERO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Status", Target = "STATUS", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Apelido", Target = "APELIDO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Celular", Target = "CELULAR", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CpfCgc", Target = "CPF_CGC", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Empresa", Target = "EMPRESA", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Conceito", Target = "CONCEITO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Endereco", Target = "ENDERECO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Telefone", Target = "TELEFONE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vendedor", Target = "VENDEDOR", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Profissao", Target = "PROFISSAO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Aniversario", Target = "ANIVERSARIO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Complemento", Target = "COMPLEMENTO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DddCelular", Target = "DDD_CELULAR", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialOrig", Target = "FILIAL_ORIG", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SemCredito", Target = "SEM_CREDITO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoVarejo", Target = "TIPO_VAREJO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EstadoCivil", Target = "ESTADO_CIVIL", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pontualidade", Target = "PONTUALIDADE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cadastramento", Target = "CADASTRAMENTO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoBloqueio", Target = "TIPO_BLOQUEIO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoTelefone", Target = "TIPO_TELEFONE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UltimaCompra", Target = "ULTIMA_COMPRA", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ClienteVarejo", Target = "CLIENTE_VAREJO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCliente", TargetKeyName = "", Target = "CODIGO_CLIENTE", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoContato", Target = "CODIGO_CONTATO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteCredito", Target = "LIMITE_CREDITO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoLogradouro", Target = "TIPO_LOGRADOURO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CartaoAfinidade", Target = "CARTAO_AFINIDADE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NaoConsultaCheque", Target = "NAO_CONSULTA_CHEQUE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteCreditoTotal", Target = "LIMITE_CREDITO_TOTAL", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9531.W_ETL_LGPD_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_LGPD_CLIENTES_VAREJO" });
            return res; 
        }
        #endregion

        #region Extensibility Method
        /// <summary>
        /// This event is called when the property is changed.
        /// </summary>
        /// <param name="e">Argument event.</param>
#pragma warning disable 672
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
#pragma warning restore 672

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        #endregion

        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
									return null;
            }
        }

        #region VisualStateRules

        /// <summary>
        /// Objeto de regras de estado visual para Aniversario.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AniversarioStateRule
        {
            get
            {
                return _AniversarioStateRule;
            }
            set
            {
                if (_AniversarioStateRule != value)
                {
                    _AniversarioStateRule = value;
                    RaisePropertyChanged("AniversarioStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Apelido.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ApelidoStateRule
        {
            get
            {
                return _ApelidoStateRule;
            }
            set
            {
                if (_ApelidoStateRule != value)
                {
                    _ApelidoStateRule = value;
                    RaisePropertyChanged("ApelidoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Bairro.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule BairroStateRule
        {
            get
            {
                return _BairroStateRule;
            }
            set
            {
                if (_BairroStateRule != value)
                {
                    _BairroStateRule = value;
                    RaisePropertyChanged("BairroStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Cadastramento.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CadastramentoStateRule
        {
            get
            {
                return _CadastramentoStateRule;
            }
            set
            {
                if (_CadastramentoStateRule != value)
                {
                    _CadastramentoStateRule = value;
                    RaisePropertyChanged("CadastramentoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para CartaoAfinidade.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CartaoAfinidadeStateRule
        {
            get
            {
                return _CartaoAfinidadeStateRule;
            }
            set
            {
                if (_CartaoAfinidadeStateRule != value)
                {
                    _CartaoAfinidadeStateRule = value;
                    RaisePropertyChanged("CartaoAfinidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Celular.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CelularStateRule
        {
            get
            {
                return _CelularStateRule;
            }
            set
            {
                if (_CelularStateRule != value)
                {
                    _CelularStateRule = value;
                    RaisePropertyChanged("CelularStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Cep.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CepStateRule
        {
            get
            {
                return _CepStateRule;
            }
            set
            {
                if (_CepStateRule != value)
                {
                    _CepStateRule = value;
                    RaisePropertyChanged("CepStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Cidade.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CidadeStateRule
        {
            get
            {
                return _CidadeStateRule;
            }
            set
            {
                if (_CidadeStateRule != value)
                {
                    _CidadeStateRule = value;
                    RaisePropertyChanged("CidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para ClienteVarejo.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ClienteVarejoStateRule
        {
            get
            {
                return _ClienteVarejoStateRule;
            }
            set
            {
                if (_ClienteVarejoStateRule != value)
                {
                    _ClienteVarejoStateRule = value;
                    RaisePropertyChanged("ClienteVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para CodigoCliente.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return _CodigoClienteStateRule;
            }
            set
            {
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para CodigoContato.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoContatoStateRule
        {
            get
            {
                return _CodigoContatoStateRule;
            }
            set
            {
                if (_CodigoContatoStateRule != value)
                {
                    _CodigoContatoStateRule = value;
                    RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Complemento.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ComplementoStateRule
        {
            get
            {
                return _ComplementoStateRule;
            }
            set
            {
                if (_ComplementoStateRule != value)
                {
                    _ComplementoStateRule = value;
                    RaisePropertyChanged("ComplementoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Conceito.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ConceitoStateRule
        {
            get
            {
                return _ConceitoStateRule;
            }
            set
            {
                if (_ConceitoStateRule != value)
                {
                    _ConceitoStateRule = value;
                    RaisePropertyChanged("ConceitoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para CpfCgc.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CpfCgcStateRule
        {
            get
            {
                return _CpfCgcStateRule;
            }
            set
            {
                if (_CpfCgcStateRule != value)
                {
                    _CpfCgcStateRule = value;
                    RaisePropertyChanged("CpfCgcStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para DataParaTransferencia.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Ddd.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DddStateRule
        {
            get
            {
                return _DddStateRule;
            }
            set
            {
                if (_DddStateRule != value)
                {
                    _DddStateRule = value;
                    RaisePropertyChanged("DddStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para DddCelular.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DddCelularStateRule
        {
            get
            {
                return _DddCelularStateRule;
            }
            set
            {
                if (_DddCelularStateRule != value)
                {
                    _DddCelularStateRule = value;
                    RaisePropertyChanged("DddCelularStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Email.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmailStateRule
        {
            get
            {
                return _EmailStateRule;
            }
            set
            {
                if (_EmailStateRule != value)
                {
                    _EmailStateRule = value;
                    RaisePropertyChanged("EmailStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Empresa.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Endereco.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EnderecoStateRule
        {
            get
            {
                return _EnderecoStateRule;
            }
            set
            {
                if (_EnderecoStateRule != value)
                {
                    _EnderecoStateRule = value;
                    RaisePropertyChanged("EnderecoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para EstadoCivil.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EstadoCivilStateRule
        {
            get
            {
                return _EstadoCivilStateRule;
            }
            set
            {
                if (_EstadoCivilStateRule != value)
                {
                    _EstadoCivilStateRule = value;
                    RaisePropertyChanged("EstadoCivilStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Fax.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FaxStateRule
        {
            get
            {
                return _FaxStateRule;
            }
            set
            {
                if (_FaxStateRule != value)
                {
                    _FaxStateRule = value;
                    RaisePropertyChanged("FaxStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Filial.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para FilialOrig.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialOrigStateRule
        {
            get
            {
                return _FilialOrigStateRule;
            }
            set
            {
                if (_FilialOrigStateRule != value)
                {
                    _FilialOrigStateRule = value;
                    RaisePropertyChanged("FilialOrigStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para LimiteCredito.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LimiteCreditoStateRule
        {
            get
            {
                return _LimiteCreditoStateRule;
            }
            set
            {
                if (_LimiteCreditoStateRule != value)
                {
                    _LimiteCreditoStateRule = value;
                    RaisePropertyChanged("LimiteCreditoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para LimiteCreditoTotal.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LimiteCreditoTotalStateRule
        {
            get
            {
                return _LimiteCreditoTotalStateRule;
            }
            set
            {
                if (_LimiteCreditoTotalStateRule != value)
                {
                    _LimiteCreditoTotalStateRule = value;
                    RaisePropertyChanged("LimiteCreditoTotalStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para NaoConsultaCheque.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NaoConsultaChequeStateRule
        {
            get
            {
                return _NaoConsultaChequeStateRule;
            }
            set
            {
                if (_NaoConsultaChequeStateRule != value)
                {
                    _NaoConsultaChequeStateRule = value;
                    RaisePropertyChanged("NaoConsultaChequeStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Numero.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NumeroStateRule
        {
            get
            {
                return _NumeroStateRule;
            }
            set
            {
                if (_NumeroStateRule != value)
                {
                    _NumeroStateRule = value;
                    RaisePropertyChanged("NumeroStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Obs.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule;
            }
            set
            {
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Pais.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PaisStateRule
        {
            get
            {
                return _PaisStateRule;
            }
            set
            {
                if (_PaisStateRule != value)
                {
                    _PaisStateRule = value;
                    RaisePropertyChanged("PaisStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para PfPj.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PfPjStateRule
        {
            get
            {
                return _PfPjStateRule;
            }
            set
            {
                if (_PfPjStateRule != value)
                {
                    _PfPjStateRule = value;
                    RaisePropertyChanged("PfPjStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Pontualidade.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PontualidadeStateRule
        {
            get
            {
                return _PontualidadeStateRule;
            }
            set
            {
                if (_PontualidadeStateRule != value)
                {
                    _PontualidadeStateRule = value;
                    RaisePropertyChanged("PontualidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Profissao.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProfissaoStateRule
        {
            get
            {
                return _ProfissaoStateRule;
            }
            set
            {
                if (_ProfissaoStateRule != value)
                {
                    _ProfissaoStateRule = value;
                    RaisePropertyChanged("ProfissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para RgIe.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RgIeStateRule
        {
            get
            {
                return _RgIeStateRule;
            }
            set
            {
                if (_RgIeStateRule != value)
                {
                    _RgIeStateRule = value;
                    RaisePropertyChanged("RgIeStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para SemCredito.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SemCreditoStateRule
        {
            get
            {
                return _SemCreditoStateRule;
            }
            set
            {
                if (_SemCreditoStateRule != value)
                {
                    _SemCreditoStateRule = value;
                    RaisePropertyChanged("SemCreditoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Sexo.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SexoStateRule
        {
            get
            {
                return _SexoStateRule;
            }
            set
            {
                if (_SexoStateRule != value)
                {
                    _SexoStateRule = value;
                    RaisePropertyChanged("SexoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Status.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule StatusStateRule
        {
            get
            {
                return _StatusStateRule;
            }
            set
            {
                if (_StatusStateRule != value)
                {
                    _StatusStateRule = value;
                    RaisePropertyChanged("StatusStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Telefone.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TelefoneStateRule
        {
            get
            {
                return _TelefoneStateRule;
            }
            set
            {
                if (_TelefoneStateRule != value)
                {
                    _TelefoneStateRule = value;
                    RaisePropertyChanged("TelefoneStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para TipoBloqueio.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoBloqueioStateRule
        {
            get
            {
                return _TipoBloqueioStateRule;
            }
            set
            {
                if (_TipoBloqueioStateRule != value)
                {
                    _TipoBloqueioStateRule = value;
                    RaisePropertyChanged("TipoBloqueioStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para TipoLogradouro.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoLogradouroStateRule
        {
            get
            {
                return _TipoLogradouroStateRule;
            }
            set
            {
                if (_TipoLogradouroStateRule != value)
                {
                    _TipoLogradouroStateRule = value;
                    RaisePropertyChanged("TipoLogradouroStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para TipoTelefone.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoTelefoneStateRule
        {
            get
            {
                return _TipoTelefoneStateRule;
            }
            set
            {
                if (_TipoTelefoneStateRule != value)
                {
                    _TipoTelefoneStateRule = value;
                    RaisePropertyChanged("TipoTelefoneStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para TipoVarejo.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoVarejoStateRule
        {
            get
            {
                return _TipoVarejoStateRule;
            }
            set
            {
                if (_TipoVarejoStateRule != value)
                {
                    _TipoVarejoStateRule = value;
                    RaisePropertyChanged("TipoVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Uf.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UfStateRule
        {
            get
            {
                return _UfStateRule;
            }
            set
            {
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para UltimaCompra.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimaCompraStateRule
        {
            get
            {
                return _UltimaCompraStateRule;
            }
            set
            {
                if (_UltimaCompraStateRule != value)
                {
                    _UltimaCompraStateRule = value;
                    RaisePropertyChanged("UltimaCompraStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para Vendedor.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VendedorStateRule
        {
            get
            {
                return _VendedorStateRule;
            }
            set
            {
                if (_VendedorStateRule != value)
                {
                    _VendedorStateRule = value;
                    RaisePropertyChanged("VendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para FiltroRep.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto de regras de estado visual para TabelaRep.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        #region Query Extension Method
        /// <summary>
        /// Creates a Linq to Entities query for W_ETL_LGPD_CLIENTES_VAREJO.
        /// </summary>
        /// <param name="searchDefinition">Unexecuted Linq to Entities IQueryable.</param>
        /// <param name="noAssociations">Indicate no associations for the query result.</param>
        /// <param name="searchList">Group of Platform dynamic search.</param>
        public static void OnSearching(ref IQueryable<WEtlLgpdClientesVarejo> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            var extendedEntities = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            bool carga = false;
            int paginacaoTake = 0;
           
            bool ctrlMultiEmpresa = false;

            if (!exporting.IsNullOrEmpty())
            {
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
                ctrlMultiEmpresa = (bool)exporting.GetExpressionValue("CTRL_MULTI_EMPRESA", 1);
            }

            if (!exporting.IsNullOrEmpty() && carga == false)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exporting.GetExpressionValue("VERSAO", 1);
                searchDefinition = searchDefinition.Join
                            (
                                extendedEntities.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "CLIENTES_VAREJO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                                .OrderBy(p => p.ID)
                                .GroupBy(p => new { FiltroRep = p.FILTRO, TabelaRep = p.TABELA })
                                .Select(p => new
                                {
                                    FILTRO = p.Key.FiltroRep,
                                    TABELA = p.Key.TabelaRep
                                })
                                .Take(paginacaoTake),
                                entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                (entity0, entity1) => new { entity0, entity1 }
                            )
                            .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)
                            .Select(joined => joined.entity0);
            }
        }
        #endregion
    }
}
