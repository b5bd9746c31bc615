using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    /// <summary>
    /// The CADASTRO_CLI_FOR column properties that the service's slices read and fill and that only the other-version copy of the
    /// class (left out of the build) declares, in the shape of the other slices' properties; columns, types and keys
    /// from the Omni_Stage_ERP model, names as the query (CadastroCliFor.BranchQuery.cs) fills them.
    /// </summary>
    public partial class CadastroCliFor
    {

        private string _CadastroCliFor1;
        [DataMember(Name = "CadastroCliFor1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CadastroCliFor1", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CADASTRO_CLI_FOR1")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CADASTRO_CLI_FOR1]")]
        public string CadastroCliFor1
        {
            get
            {
                return this._CadastroCliFor1;
            }
            set
            {
                if (this._CadastroCliFor1 != value)
                {
                    this.ValidateProperty("CadastroCliFor1", value);
                    this.RaiseDataMemberChanging("CadastroCliFor1");
                    this._CadastroCliFor1 = value;
                    this.RaiseDataMemberChanged("CadastroCliFor1");
                }
            }
        }

        private string _Carteira;
        [DataMember(Name = "Carteira", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Carteira", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CARTEIRA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CARTEIRA]")]
        public string Carteira
        {
            get
            {
                return this._Carteira;
            }
            set
            {
                if (this._Carteira != value)
                {
                    this.ValidateProperty("Carteira", value);
                    this.RaiseDataMemberChanging("Carteira");
                    this._Carteira = value;
                    this.RaiseDataMemberChanged("Carteira");
                }
            }
        }

        private string _CcAgencia;
        [DataMember(Name = "CcAgencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CcAgencia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CC_AGENCIA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CC_AGENCIA]")]
        public string CcAgencia
        {
            get
            {
                return this._CcAgencia;
            }
            set
            {
                if (this._CcAgencia != value)
                {
                    this.ValidateProperty("CcAgencia", value);
                    this.RaiseDataMemberChanging("CcAgencia");
                    this._CcAgencia = value;
                    this.RaiseDataMemberChanged("CcAgencia");
                }
            }
        }

        private string _CcConta;
        [DataMember(Name = "CcConta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CcConta", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CC_CONTA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CC_CONTA]")]
        public string CcConta
        {
            get
            {
                return this._CcConta;
            }
            set
            {
                if (this._CcConta != value)
                {
                    this.ValidateProperty("CcConta", value);
                    this.RaiseDataMemberChanging("CcConta");
                    this._CcConta = value;
                    this.RaiseDataMemberChanged("CcConta");
                }
            }
        }

        private string _CcNomeAgencia;
        [DataMember(Name = "CcNomeAgencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CcNomeAgencia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CC_NOME_AGENCIA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CC_NOME_AGENCIA]")]
        public string CcNomeAgencia
        {
            get
            {
                return this._CcNomeAgencia;
            }
            set
            {
                if (this._CcNomeAgencia != value)
                {
                    this.ValidateProperty("CcNomeAgencia", value);
                    this.RaiseDataMemberChanging("CcNomeAgencia");
                    this._CcNomeAgencia = value;
                    this.RaiseDataMemberChanged("CcNomeAgencia");
                }
            }
        }

        private string _Cep;
        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cep", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CEP")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CEP]")]
        public string Cep
        {
            get
            {
                return this._Cep;
            }
            set
            {
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        private string _CgcCpf;
        [DataMember(IsRequired = true, Name = "CgcCpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CgcCpf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CGC_CPF")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CGC_CPF]")]
        public string CgcCpf
        {
            get
            {
                return this._CgcCpf;
            }
            set
            {
                if (this._CgcCpf != value)
                {
                    this.ValidateProperty("CgcCpf", value);
                    this.RaiseDataMemberChanging("CgcCpf");
                    this._CgcCpf = value;
                    this.RaiseDataMemberChanged("CgcCpf");
                }
            }
        }

        private string _Cidade;
        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CIDADE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CIDADE]")]
        public string Cidade
        {
            get
            {
                return this._Cidade;
            }
            set
            {
                if (this._Cidade != value)
                {
                    this.ValidateProperty("Cidade", value);
                    this.RaiseDataMemberChanging("Cidade");
                    this._Cidade = value;
                    this.RaiseDataMemberChanged("Cidade");
                }
            }
        }

        private string _Clifor;
        [DataMember(IsRequired = true, Name = "Clifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Clifor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CLIFOR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CLIFOR]")]
        public string Clifor
        {
            get
            {
                return this._Clifor;
            }
            set
            {
                if (this._Clifor != value)
                {
                    this.ValidateProperty("Clifor", value);
                    this.RaiseDataMemberChanging("Clifor");
                    this._Clifor = value;
                    this.RaiseDataMemberChanged("Clifor");
                }
            }
        }

        private string _Cnae;
        [DataMember(Name = "Cnae", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cnae", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CNAE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CNAE]")]
        public string Cnae
        {
            get
            {
                return this._Cnae;
            }
            set
            {
                if (this._Cnae != value)
                {
                    this.ValidateProperty("Cnae", value);
                    this.RaiseDataMemberChanging("Cnae");
                    this._Cnae = value;
                    this.RaiseDataMemberChanged("Cnae");
                }
            }
        }

        private string _CobrancaBairro;
        [DataMember(Name = "CobrancaBairro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaBairro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_BAIRRO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_BAIRRO]")]
        public string CobrancaBairro
        {
            get
            {
                return this._CobrancaBairro;
            }
            set
            {
                if (this._CobrancaBairro != value)
                {
                    this.ValidateProperty("CobrancaBairro", value);
                    this.RaiseDataMemberChanging("CobrancaBairro");
                    this._CobrancaBairro = value;
                    this.RaiseDataMemberChanged("CobrancaBairro");
                }
            }
        }

        private string _CobrancaCep;
        [DataMember(Name = "CobrancaCep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaCep", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_CEP")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CEP]")]
        public string CobrancaCep
        {
            get
            {
                return this._CobrancaCep;
            }
            set
            {
                if (this._CobrancaCep != value)
                {
                    this.ValidateProperty("CobrancaCep", value);
                    this.RaiseDataMemberChanging("CobrancaCep");
                    this._CobrancaCep = value;
                    this.RaiseDataMemberChanged("CobrancaCep");
                }
            }
        }

        private string _CobrancaCgc;
        [DataMember(IsRequired = true, Name = "CobrancaCgc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaCgc", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_CGC")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CGC]")]
        public string CobrancaCgc
        {
            get
            {
                return this._CobrancaCgc;
            }
            set
            {
                if (this._CobrancaCgc != value)
                {
                    this.ValidateProperty("CobrancaCgc", value);
                    this.RaiseDataMemberChanging("CobrancaCgc");
                    this._CobrancaCgc = value;
                    this.RaiseDataMemberChanged("CobrancaCgc");
                }
            }
        }

        private string _CobrancaCidade;
        [DataMember(Name = "CobrancaCidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaCidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_CIDADE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CIDADE]")]
        public string CobrancaCidade
        {
            get
            {
                return this._CobrancaCidade;
            }
            set
            {
                if (this._CobrancaCidade != value)
                {
                    this.ValidateProperty("CobrancaCidade", value);
                    this.RaiseDataMemberChanging("CobrancaCidade");
                    this._CobrancaCidade = value;
                    this.RaiseDataMemberChanged("CobrancaCidade");
                }
            }
        }

        private string _CobrancaComplemento;
        [DataMember(Name = "CobrancaComplemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaComplemento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO]")]
        public string CobrancaComplemento
        {
            get
            {
                return this._CobrancaComplemento;
            }
            set
            {
                if (this._CobrancaComplemento != value)
                {
                    this.ValidateProperty("CobrancaComplemento", value);
                    this.RaiseDataMemberChanging("CobrancaComplemento");
                    this._CobrancaComplemento = value;
                    this.RaiseDataMemberChanged("CobrancaComplemento");
                }
            }
        }

        private string _CobrancaDdd;
        [DataMember(Name = "CobrancaDdd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaDdd", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_DDD")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDD]")]
        public string CobrancaDdd
        {
            get
            {
                return this._CobrancaDdd;
            }
            set
            {
                if (this._CobrancaDdd != value)
                {
                    this.ValidateProperty("CobrancaDdd", value);
                    this.RaiseDataMemberChanging("CobrancaDdd");
                    this._CobrancaDdd = value;
                    this.RaiseDataMemberChanged("CobrancaDdd");
                }
            }
        }

        private string _CobrancaDdi;
        [DataMember(Name = "CobrancaDdi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaDdi", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_DDI")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDI]")]
        public string CobrancaDdi
        {
            get
            {
                return this._CobrancaDdi;
            }
            set
            {
                if (this._CobrancaDdi != value)
                {
                    this.ValidateProperty("CobrancaDdi", value);
                    this.RaiseDataMemberChanging("CobrancaDdi");
                    this._CobrancaDdi = value;
                    this.RaiseDataMemberChanged("CobrancaDdi");
                }
            }
        }

        private string _CobrancaEndereco;
        [DataMember(Name = "CobrancaEndereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CobrancaEndereco", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.COBRANCA_ENDERECO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_ENDERECO]")]
        public string CobrancaEndereco
        {
            get
            {
                return this._CobrancaEndereco;
            }
            set
            {
                if (this._CobrancaEndereco != value)
                {
                    this.ValidateProperty("CobrancaEndereco", value);
                    this.RaiseDataMemberChanging("CobrancaEndereco");
                    this._CobrancaEndereco = value;
                    this.RaiseDataMemberChanged("CobrancaEndereco");
                }
            }
        }

        private string _EntregaEndereco;
        [DataMember(Name = "EntregaEndereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntregaEndereco", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_ENDERECO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_ENDERECO]")]
        public string EntregaEndereco
        {
            get
            {
                return this._EntregaEndereco;
            }
            set
            {
                if (this._EntregaEndereco != value)
                {
                    this.ValidateProperty("EntregaEndereco", value);
                    this.RaiseDataMemberChanging("EntregaEndereco");
                    this._EntregaEndereco = value;
                    this.RaiseDataMemberChanged("EntregaEndereco");
                }
            }
        }

        private string _EntregaIe;
        [DataMember(IsRequired = true, Name = "EntregaIe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntregaIe", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_IE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_IE]")]
        public string EntregaIe
        {
            get
            {
                return this._EntregaIe;
            }
            set
            {
                if (this._EntregaIe != value)
                {
                    this.ValidateProperty("EntregaIe", value);
                    this.RaiseDataMemberChanging("EntregaIe");
                    this._EntregaIe = value;
                    this.RaiseDataMemberChanged("EntregaIe");
                }
            }
        }

        private string _EntregaNumero;
        [DataMember(Name = "EntregaNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntregaNumero", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_NUMERO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_NUMERO]")]
        public string EntregaNumero
        {
            get
            {
                return this._EntregaNumero;
            }
            set
            {
                if (this._EntregaNumero != value)
                {
                    this.ValidateProperty("EntregaNumero", value);
                    this.RaiseDataMemberChanging("EntregaNumero");
                    this._EntregaNumero = value;
                    this.RaiseDataMemberChanged("EntregaNumero");
                }
            }
        }

        private string _EntregaPais;
        [DataMember(Name = "EntregaPais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntregaPais", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_PAIS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_PAIS]")]
        public string EntregaPais
        {
            get
            {
                return this._EntregaPais;
            }
            set
            {
                if (this._EntregaPais != value)
                {
                    this.ValidateProperty("EntregaPais", value);
                    this.RaiseDataMemberChanging("EntregaPais");
                    this._EntregaPais = value;
                    this.RaiseDataMemberChanged("EntregaPais");
                }
            }
        }

        private string _EntregaRazaoSocial;
        [DataMember(Name = "EntregaRazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntregaRazaoSocial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL]")]
        public string EntregaRazaoSocial
        {
            get
            {
                return this._EntregaRazaoSocial;
            }
            set
            {
                if (this._EntregaRazaoSocial != value)
                {
                    this.ValidateProperty("EntregaRazaoSocial", value);
                    this.RaiseDataMemberChanging("EntregaRazaoSocial");
                    this._EntregaRazaoSocial = value;
                    this.RaiseDataMemberChanged("EntregaRazaoSocial");
                }
            }
        }

        private string _EntregaTelefone;
        [DataMember(Name = "EntregaTelefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntregaTelefone", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_TELEFONE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_TELEFONE]")]
        public string EntregaTelefone
        {
            get
            {
                return this._EntregaTelefone;
            }
            set
            {
                if (this._EntregaTelefone != value)
                {
                    this.ValidateProperty("EntregaTelefone", value);
                    this.RaiseDataMemberChanging("EntregaTelefone");
                    this._EntregaTelefone = value;
                    this.RaiseDataMemberChanged("EntregaTelefone");
                }
            }
        }

        private string _EntregaUf;
        [DataMember(IsRequired = true, Name = "EntregaUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntregaUf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENTREGA_UF")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_UF]")]
        public string EntregaUf
        {
            get
            {
                return this._EntregaUf;
            }
            set
            {
                if (this._EntregaUf != value)
                {
                    this.ValidateProperty("EntregaUf", value);
                    this.RaiseDataMemberChanging("EntregaUf");
                    this._EntregaUf = value;
                    this.RaiseDataMemberChanged("EntregaUf");
                }
            }
        }

        private bool? _EnviadoSpc;
        [DataMember(Name = "EnviadoSpc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EnviadoSpc", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ENVIADO_SPC")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENVIADO_SPC]")]
        public bool? EnviadoSpc
        {
            get
            {
                return this._EnviadoSpc;
            }
            set
            {
                if (this._EnviadoSpc != value)
                {
                    this.ValidateProperty("EnviadoSpc", value);
                    this.RaiseDataMemberChanging("EnviadoSpc");
                    this._EnviadoSpc = value;
                    this.RaiseDataMemberChanged("EnviadoSpc");
                }
            }
        }

        private string _Fax;
        [DataMember(Name = "Fax", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fax", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.FAX")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.FAX]")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                if (this._Fax != value)
                {
                    this.ValidateProperty("Fax", value);
                    this.RaiseDataMemberChanging("Fax");
                    this._Fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }

        private string _FiltroRep;
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "FiltroRep", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        private int? _IdClasifClifor;
        [DataMember(Name = "IdClasifClifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdClasifClifor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR]")]
        public int? IdClasifClifor
        {
            get
            {
                return this._IdClasifClifor;
            }
            set
            {
                if (this._IdClasifClifor != value)
                {
                    this.ValidateProperty("IdClasifClifor", value);
                    this.RaiseDataMemberChanging("IdClasifClifor");
                    this._IdClasifClifor = value;
                    this.RaiseDataMemberChanged("IdClasifClifor");
                }
            }
        }

        private int? _IdExcecaoGrupo;
        [DataMember(Name = "IdExcecaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdExcecaoGrupo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO]")]
        public int? IdExcecaoGrupo
        {
            get
            {
                return this._IdExcecaoGrupo;
            }
            set
            {
                if (this._IdExcecaoGrupo != value)
                {
                    this.ValidateProperty("IdExcecaoGrupo", value);
                    this.RaiseDataMemberChanging("IdExcecaoGrupo");
                    this._IdExcecaoGrupo = value;
                    this.RaiseDataMemberChanged("IdExcecaoGrupo");
                }
            }
        }

        private string _Iest;
        [DataMember(Name = "Iest", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Iest", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IEST")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IEST]")]
        public string Iest
        {
            get
            {
                return this._Iest;
            }
            set
            {
                if (this._Iest != value)
                {
                    this.ValidateProperty("Iest", value);
                    this.RaiseDataMemberChanging("Iest");
                    this._Iest = value;
                    this.RaiseDataMemberChanged("Iest");
                }
            }
        }

        private string _Im;
        [DataMember(Name = "Im", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Im", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IM")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IM]")]
        public string Im
        {
            get
            {
                return this._Im;
            }
            set
            {
                if (this._Im != value)
                {
                    this.ValidateProperty("Im", value);
                    this.RaiseDataMemberChanging("Im");
                    this._Im = value;
                    this.RaiseDataMemberChanged("Im");
                }
            }
        }

        private string _ImCobranca;
        [DataMember(Name = "ImCobranca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ImCobranca", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IM_COBRANCA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IM_COBRANCA]")]
        public string ImCobranca
        {
            get
            {
                return this._ImCobranca;
            }
            set
            {
                if (this._ImCobranca != value)
                {
                    this.ValidateProperty("ImCobranca", value);
                    this.RaiseDataMemberChanging("ImCobranca");
                    this._ImCobranca = value;
                    this.RaiseDataMemberChanged("ImCobranca");
                }
            }
        }

        private string _ImEntrega;
        [DataMember(Name = "ImEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ImEntrega", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IM_ENTREGA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IM_ENTREGA]")]
        public string ImEntrega
        {
            get
            {
                return this._ImEntrega;
            }
            set
            {
                if (this._ImEntrega != value)
                {
                    this.ValidateProperty("ImEntrega", value);
                    this.RaiseDataMemberChanging("ImEntrega");
                    this._ImEntrega = value;
                    this.RaiseDataMemberChanged("ImEntrega");
                }
            }
        }

        private bool _Inativo;
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INATIVO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        private bool _InclAutoGrpEcon;
        [DataMember(IsRequired = true, Name = "InclAutoGrpEcon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "InclAutoGrpEcon", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON]")]
        public bool InclAutoGrpEcon
        {
            get
            {
                return this._InclAutoGrpEcon;
            }
            set
            {
                if (this._InclAutoGrpEcon != value)
                {
                    this.ValidateProperty("InclAutoGrpEcon", value);
                    this.RaiseDataMemberChanging("InclAutoGrpEcon");
                    this._InclAutoGrpEcon = value;
                    this.RaiseDataMemberChanged("InclAutoGrpEcon");
                }
            }
        }

        private bool _IndRepresentante;
        [DataMember(IsRequired = true, Name = "IndRepresentante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndRepresentante", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IND_REPRESENTANTE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IND_REPRESENTANTE]")]
        public bool IndRepresentante
        {
            get
            {
                return this._IndRepresentante;
            }
            set
            {
                if (this._IndRepresentante != value)
                {
                    this.ValidateProperty("IndRepresentante", value);
                    this.RaiseDataMemberChanging("IndRepresentante");
                    this._IndRepresentante = value;
                    this.RaiseDataMemberChanged("IndRepresentante");
                }
            }
        }

        private bool _IndicaCliente;
        [DataMember(IsRequired = true, Name = "IndicaCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndicaCliente", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICA_CLIENTE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_CLIENTE]")]
        public bool IndicaCliente
        {
            get
            {
                return this._IndicaCliente;
            }
            set
            {
                if (this._IndicaCliente != value)
                {
                    this.ValidateProperty("IndicaCliente", value);
                    this.RaiseDataMemberChanging("IndicaCliente");
                    this._IndicaCliente = value;
                    this.RaiseDataMemberChanged("IndicaCliente");
                }
            }
        }

        private bool _IndicaFilial;
        [DataMember(IsRequired = true, Name = "IndicaFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndicaFilial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICA_FILIAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FILIAL]")]
        public bool IndicaFilial
        {
            get
            {
                return this._IndicaFilial;
            }
            set
            {
                if (this._IndicaFilial != value)
                {
                    this.ValidateProperty("IndicaFilial", value);
                    this.RaiseDataMemberChanging("IndicaFilial");
                    this._IndicaFilial = value;
                    this.RaiseDataMemberChanged("IndicaFilial");
                }
            }
        }

        private bool _IndicaFornecedor;
        [DataMember(IsRequired = true, Name = "IndicaFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndicaFornecedor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICA_FORNECEDOR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FORNECEDOR]")]
        public bool IndicaFornecedor
        {
            get
            {
                return this._IndicaFornecedor;
            }
            set
            {
                if (this._IndicaFornecedor != value)
                {
                    this.ValidateProperty("IndicaFornecedor", value);
                    this.RaiseDataMemberChanging("IndicaFornecedor");
                    this._IndicaFornecedor = value;
                    this.RaiseDataMemberChanged("IndicaFornecedor");
                }
            }
        }

        private byte? _IndicadorFiscalTerceiro;
        [DataMember(Name = "IndicadorFiscalTerceiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndicadorFiscalTerceiro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO]")]
        public byte? IndicadorFiscalTerceiro
        {
            get
            {
                return this._IndicadorFiscalTerceiro;
            }
            set
            {
                if (this._IndicadorFiscalTerceiro != value)
                {
                    this.ValidateProperty("IndicadorFiscalTerceiro", value);
                    this.RaiseDataMemberChanging("IndicadorFiscalTerceiro");
                    this._IndicadorFiscalTerceiro = value;
                    this.RaiseDataMemberChanged("IndicadorFiscalTerceiro");
                }
            }
        }

        private string _InscricaoSuframa;
        [DataMember(Name = "InscricaoSuframa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "InscricaoSuframa", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA]")]
        public string InscricaoSuframa
        {
            get
            {
                return this._InscricaoSuframa;
            }
            set
            {
                if (this._InscricaoSuframa != value)
                {
                    this.ValidateProperty("InscricaoSuframa", value);
                    this.RaiseDataMemberChanging("InscricaoSuframa");
                    this._InscricaoSuframa = value;
                    this.RaiseDataMemberChanged("InscricaoSuframa");
                }
            }
        }

        private decimal? _Irrf;
        [DataMember(Name = "Irrf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Irrf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.IRRF")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IRRF]")]
        public decimal? Irrf
        {
            get
            {
                return this._Irrf;
            }
            set
            {
                if (this._Irrf != value)
                {
                    this.ValidateProperty("Irrf", value);
                    this.RaiseDataMemberChanging("Irrf");
                    this._Irrf = value;
                    this.RaiseDataMemberChanged("Irrf");
                }
            }
        }

        private bool _IsentoIcms;
        [DataMember(IsRequired = true, Name = "IsentoIcms", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IsentoIcms", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ISENTO_ICMS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_ICMS]")]
        public bool IsentoIcms
        {
            get
            {
                return this._IsentoIcms;
            }
            set
            {
                if (this._IsentoIcms != value)
                {
                    this.ValidateProperty("IsentoIcms", value);
                    this.RaiseDataMemberChanging("IsentoIcms");
                    this._IsentoIcms = value;
                    this.RaiseDataMemberChanged("IsentoIcms");
                }
            }
        }

        private bool _IsentoIpi;
        [DataMember(IsRequired = true, Name = "IsentoIpi", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IsentoIpi", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ISENTO_IPI")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_IPI]")]
        public bool IsentoIpi
        {
            get
            {
                return this._IsentoIpi;
            }
            set
            {
                if (this._IsentoIpi != value)
                {
                    this.ValidateProperty("IsentoIpi", value);
                    this.RaiseDataMemberChanging("IsentoIpi");
                    this._IsentoIpi = value;
                    this.RaiseDataMemberChanged("IsentoIpi");
                }
            }
        }

        private string _MesesSemVencimento;
        [DataMember(Name = "MesesSemVencimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "MesesSemVencimento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.MESES_SEM_VENCIMENTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.MESES_SEM_VENCIMENTO]")]
        public string MesesSemVencimento
        {
            get
            {
                return this._MesesSemVencimento;
            }
            set
            {
                if (this._MesesSemVencimento != value)
                {
                    this.ValidateProperty("MesesSemVencimento", value);
                    this.RaiseDataMemberChanging("MesesSemVencimento");
                    this._MesesSemVencimento = value;
                    this.RaiseDataMemberChanged("MesesSemVencimento");
                }
            }
        }

        private string _NomeClifor;
        [Key()]
        [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeClifor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.NOME_CLIFOR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NOME_CLIFOR]")]
        public string NomeClifor
        {
            get
            {
                if (this._NomeClifor == null) this._NomeClifor = String.Empty;
                return this._NomeClifor;
            }
            set
            {
                if (this._NomeClifor != value)
                {
                    this.ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }

        private string _Numero;
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.NUMERO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NUMERO]")]
        public string Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if (this._Numero != value)
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }

        private short? _NumeroViasFatura;
        [DataMember(Name = "NumeroViasFatura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroViasFatura", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA]")]
        public short? NumeroViasFatura
        {
            get
            {
                return this._NumeroViasFatura;
            }
            set
            {
                if (this._NumeroViasFatura != value)
                {
                    this.ValidateProperty("NumeroViasFatura", value);
                    this.RaiseDataMemberChanging("NumeroViasFatura");
                    this._NumeroViasFatura = value;
                    this.RaiseDataMemberChanged("NumeroViasFatura");
                }
            }
        }

        private string _ObsDeFaturamento;
        [DataMember(Name = "ObsDeFaturamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ObsDeFaturamento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO]")]
        public string ObsDeFaturamento
        {
            get
            {
                return this._ObsDeFaturamento;
            }
            set
            {
                if (this._ObsDeFaturamento != value)
                {
                    this.ValidateProperty("ObsDeFaturamento", value);
                    this.RaiseDataMemberChanging("ObsDeFaturamento");
                    this._ObsDeFaturamento = value;
                    this.RaiseDataMemberChanged("ObsDeFaturamento");
                }
            }
        }

        private string _Pais;
        [DataMember(Name = "Pais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pais", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.PAIS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PAIS]")]
        public string Pais
        {
            get
            {
                return this._Pais;
            }
            set
            {
                if (this._Pais != value)
                {
                    this.ValidateProperty("Pais", value);
                    this.RaiseDataMemberChanging("Pais");
                    this._Pais = value;
                    this.RaiseDataMemberChanged("Pais");
                }
            }
        }

        private string _Passweb;
        [DataMember(Name = "Passweb", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Passweb", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.PASSWEB")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PASSWEB]")]
        public string Passweb
        {
            get
            {
                return this._Passweb;
            }
            set
            {
                if (this._Passweb != value)
                {
                    this.ValidateProperty("Passweb", value);
                    this.RaiseDataMemberChanging("Passweb");
                    this._Passweb = value;
                    this.RaiseDataMemberChanged("Passweb");
                }
            }
        }

        private bool _PjPf;
        [DataMember(IsRequired = true, Name = "PjPf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PjPf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.PJ_PF")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PJ_PF]")]
        public bool PjPf
        {
            get
            {
                return this._PjPf;
            }
            set
            {
                if (this._PjPf != value)
                {
                    this.ValidateProperty("PjPf", value);
                    this.RaiseDataMemberChanging("PjPf");
                    this._PjPf = value;
                    this.RaiseDataMemberChanged("PjPf");
                }
            }
        }

        private byte? _PossuiRecargo;
        [DataMember(Name = "PossuiRecargo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PossuiRecargo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.POSSUI_RECARGO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.POSSUI_RECARGO]")]
        public byte? PossuiRecargo
        {
            get
            {
                return this._PossuiRecargo;
            }
            set
            {
                if (this._PossuiRecargo != value)
                {
                    this.ValidateProperty("PossuiRecargo", value);
                    this.RaiseDataMemberChanging("PossuiRecargo");
                    this._PossuiRecargo = value;
                    this.RaiseDataMemberChanged("PossuiRecargo");
                }
            }
        }

        private int _PrefixoErpOrigem;
        [Key()]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PrefixoErpOrigem", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ID_BELTARO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ID_BELTARO]")]
        public int PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        private string _Ramal1;
        [DataMember(Name = "Ramal1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ramal1", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RAMAL1")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAMAL1]")]
        public string Ramal1
        {
            get
            {
                return this._Ramal1;
            }
            set
            {
                if (this._Ramal1 != value)
                {
                    this.ValidateProperty("Ramal1", value);
                    this.RaiseDataMemberChanging("Ramal1");
                    this._Ramal1 = value;
                    this.RaiseDataMemberChanged("Ramal1");
                }
            }
        }

        private string _Ramal2;
        [DataMember(Name = "Ramal2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ramal2", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RAMAL2")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAMAL2]")]
        public string Ramal2
        {
            get
            {
                return this._Ramal2;
            }
            set
            {
                if (this._Ramal2 != value)
                {
                    this.ValidateProperty("Ramal2", value);
                    this.RaiseDataMemberChanging("Ramal2");
                    this._Ramal2 = value;
                    this.RaiseDataMemberChanged("Ramal2");
                }
            }
        }

        private string _RazaoSocial;
        [DataMember(IsRequired = true, Name = "RazaoSocial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "RazaoSocial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RAZAO_SOCIAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAZAO_SOCIAL]")]
        public string RazaoSocial
        {
            get
            {
                return this._RazaoSocial;
            }
            set
            {
                if (this._RazaoSocial != value)
                {
                    this.ValidateProperty("RazaoSocial", value);
                    this.RaiseDataMemberChanging("RazaoSocial");
                    this._RazaoSocial = value;
                    this.RaiseDataMemberChanged("RazaoSocial");
                }
            }
        }

        private string _RefAnterior;
        [DataMember(Name = "RefAnterior", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "RefAnterior", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.REF_ANTERIOR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.REF_ANTERIOR]")]
        public string RefAnterior
        {
            get
            {
                return this._RefAnterior;
            }
            set
            {
                if (this._RefAnterior != value)
                {
                    this.ValidateProperty("RefAnterior", value);
                    this.RaiseDataMemberChanging("RefAnterior");
                    this._RefAnterior = value;
                    this.RaiseDataMemberChanged("RefAnterior");
                }
            }
        }

        private string _ReportFatura;
        [DataMember(Name = "ReportFatura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ReportFatura", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.REPORT_FATURA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.REPORT_FATURA]")]
        public string ReportFatura
        {
            get
            {
                return this._ReportFatura;
            }
            set
            {
                if (this._ReportFatura != value)
                {
                    this.ValidateProperty("ReportFatura", value);
                    this.RaiseDataMemberChanging("ReportFatura");
                    this._ReportFatura = value;
                    this.RaiseDataMemberChanged("ReportFatura");
                }
            }
        }

        private string _RgIe;
        [DataMember(IsRequired = true, Name = "RgIe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "RgIe", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.RG_IE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RG_IE]")]
        public string RgIe
        {
            get
            {
                return this._RgIe;
            }
            set
            {
                if (this._RgIe != value)
                {
                    this.ValidateProperty("RgIe", value);
                    this.RaiseDataMemberChanging("RgIe");
                    this._RgIe = value;
                    this.RaiseDataMemberChanged("RgIe");
                }
            }
        }

        private string _StatusEnvio;
        [DataMember(Name = "StatusEnvio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "StatusEnvio", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.STATUS_ENVIO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.STATUS_ENVIO]")]
        public string StatusEnvio
        {
            get
            {
                return this._StatusEnvio;
            }
            set
            {
                if (this._StatusEnvio != value)
                {
                    this.ValidateProperty("StatusEnvio", value);
                    this.RaiseDataMemberChanging("StatusEnvio");
                    this._StatusEnvio = value;
                    this.RaiseDataMemberChanged("StatusEnvio");
                }
            }
        }

        private string _TabelaRep;
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TabelaRep", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        private string _Telefone1;
        [DataMember(Name = "Telefone1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone1", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.TELEFONE1")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TELEFONE1]")]
        public string Telefone1
        {
            get
            {
                return this._Telefone1;
            }
            set
            {
                if (this._Telefone1 != value)
                {
                    this.ValidateProperty("Telefone1", value);
                    this.RaiseDataMemberChanging("Telefone1");
                    this._Telefone1 = value;
                    this.RaiseDataMemberChanged("Telefone1");
                }
            }
        }

        private string _Telefone2;
        [DataMember(Name = "Telefone2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone2", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.TELEFONE2")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TELEFONE2]")]
        public string Telefone2
        {
            get
            {
                return this._Telefone2;
            }
            set
            {
                if (this._Telefone2 != value)
                {
                    this.ValidateProperty("Telefone2", value);
                    this.RaiseDataMemberChanging("Telefone2");
                    this._Telefone2 = value;
                    this.RaiseDataMemberChanged("Telefone2");
                }
            }
        }

        private short? _TipoRelacaoComercial;
        [DataMember(Name = "TipoRelacaoComercial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TipoRelacaoComercial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.TIPO_RELACAO_COMERCIAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TIPO_RELACAO_COMERCIAL]")]
        public short? TipoRelacaoComercial
        {
            get
            {
                return this._TipoRelacaoComercial;
            }
            set
            {
                if (this._TipoRelacaoComercial != value)
                {
                    this.ValidateProperty("TipoRelacaoComercial", value);
                    this.RaiseDataMemberChanging("TipoRelacaoComercial");
                    this._TipoRelacaoComercial = value;
                    this.RaiseDataMemberChanged("TipoRelacaoComercial");
                }
            }
        }

        private string _Uf;
        [DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.UF")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.UF]")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                if (this._Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        private DateTime? _VencimentoPassweb;
        [DataMember(Name = "VencimentoPassweb", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "VencimentoPassweb", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.VENCIMENTO_PASSWEB")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.VENCIMENTO_PASSWEB]")]
        public DateTime? VencimentoPassweb
        {
            get
            {
                return this._VencimentoPassweb;
            }
            set
            {
                if (this._VencimentoPassweb != value)
                {
                    this.ValidateProperty("VencimentoPassweb", value);
                    this.RaiseDataMemberChanging("VencimentoPassweb");
                    this._VencimentoPassweb = value;
                    this.RaiseDataMemberChanged("VencimentoPassweb");
                }
            }
        }
    }
}
