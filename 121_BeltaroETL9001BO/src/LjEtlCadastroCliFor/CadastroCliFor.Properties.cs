using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
	/// <summary>
	/// The CADASTRO_CLI_FOR column properties over the backing fields CadastroCliFor.cs declares (the declarations no
	/// other slice holds), from the model's columns and the service's queries, in the shape of the part's entities, with
	/// the store key and replication fields the queries compute and the export hook joins on.
	/// </summary>
	public partial class CadastroCliFor
	{
		[DisplayAttribute(Name = @"Atualizacao Exportar", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR")]
		[DataMember(EmitDefaultValue = true, Name = "AtualizacaoExportar", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<System.DateTime> AtualizacaoExportar
		{
			get
			{
				return _AtualizacaoExportar;
			}
			set
			{
				if (_AtualizacaoExportar != value)
				{
					ValidateProperty("AtualizacaoExportar", value);
					RaiseDataMemberChanging("AtualizacaoExportar");
					_AtualizacaoExportar = value;
					RaiseDataMemberChanged("AtualizacaoExportar");
				}
			}
		}

		[DisplayAttribute(Name = @"Bairro", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.BAIRRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.BAIRRO")]
		[DataMember(EmitDefaultValue = true, Name = "Bairro", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Bairro", value);
					RaiseDataMemberChanging("Bairro");
					_Bairro = value;
					RaiseDataMemberChanged("Bairro");
				}
			}
		}

		[DisplayAttribute(Name = @"Banco Fk", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.BANCO_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.BANCO_FK")]
		[DataMember(EmitDefaultValue = true, Name = "BancoFk", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string BancoFk
		{
			get
			{
				return _BancoFk;
			}
			set
			{
				if (_BancoFk != value)
				{
					ValidateProperty("BancoFk", value);
					RaiseDataMemberChanging("BancoFk");
					_BancoFk = value;
					RaiseDataMemberChanged("BancoFk");
				}
			}
		}

		[DisplayAttribute(Name = @"Cadastramento", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CADASTRAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CADASTRAMENTO")]
		[DataMember(EmitDefaultValue = true, Name = "Cadastramento", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.DateTime Cadastramento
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

		[DisplayAttribute(Name = @"Carteira", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CARTEIRA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CARTEIRA")]
		[DataMember(EmitDefaultValue = true, Name = "Carteira", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Carteira
		{
			get
			{
				return _Carteira;
			}
			set
			{
				if (_Carteira != value)
				{
					ValidateProperty("Carteira", value);
					RaiseDataMemberChanging("Carteira");
					_Carteira = value;
					RaiseDataMemberChanged("Carteira");
				}
			}
		}

		[DisplayAttribute(Name = @"Cc Agencia", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CC_AGENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CC_AGENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "CcAgencia", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CcAgencia
		{
			get
			{
				return _CcAgencia;
			}
			set
			{
				if (_CcAgencia != value)
				{
					ValidateProperty("CcAgencia", value);
					RaiseDataMemberChanging("CcAgencia");
					_CcAgencia = value;
					RaiseDataMemberChanged("CcAgencia");
				}
			}
		}

		[DisplayAttribute(Name = @"Cc Conta", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CC_CONTA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CC_CONTA")]
		[DataMember(EmitDefaultValue = true, Name = "CcConta", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CcConta
		{
			get
			{
				return _CcConta;
			}
			set
			{
				if (_CcConta != value)
				{
					ValidateProperty("CcConta", value);
					RaiseDataMemberChanging("CcConta");
					_CcConta = value;
					RaiseDataMemberChanged("CcConta");
				}
			}
		}

		[DisplayAttribute(Name = @"Cc Nome Agencia", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CC_NOME_AGENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CC_NOME_AGENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "CcNomeAgencia", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CcNomeAgencia
		{
			get
			{
				return _CcNomeAgencia;
			}
			set
			{
				if (_CcNomeAgencia != value)
				{
					ValidateProperty("CcNomeAgencia", value);
					RaiseDataMemberChanging("CcNomeAgencia");
					_CcNomeAgencia = value;
					RaiseDataMemberChanged("CcNomeAgencia");
				}
			}
		}

		[DisplayAttribute(Name = @"Cep", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CEP]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CEP")]
		[DataMember(EmitDefaultValue = true, Name = "Cep", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Cep", value);
					RaiseDataMemberChanging("Cep");
					_Cep = value;
					RaiseDataMemberChanged("Cep");
				}
			}
		}

		[DisplayAttribute(Name = @"Cgc Cpf", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CGC_CPF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CGC_CPF")]
		[DataMember(EmitDefaultValue = true, Name = "CgcCpf", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CgcCpf
		{
			get
			{
				return _CgcCpf;
			}
			set
			{
				if (_CgcCpf != value)
				{
					ValidateProperty("CgcCpf", value);
					RaiseDataMemberChanging("CgcCpf");
					_CgcCpf = value;
					RaiseDataMemberChanged("CgcCpf");
				}
			}
		}

		[DisplayAttribute(Name = @"Cidade", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CIDADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CIDADE")]
		[DataMember(EmitDefaultValue = true, Name = "Cidade", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Cidade", value);
					RaiseDataMemberChanging("Cidade");
					_Cidade = value;
					RaiseDataMemberChanged("Cidade");
				}
			}
		}

		[DisplayAttribute(Name = @"Cli For", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CLIFOR")]
		[DataMember(EmitDefaultValue = true, Name = "CliFor", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CliFor
		{
			get
			{
				return _CliFor;
			}
			set
			{
				if (_CliFor != value)
				{
					ValidateProperty("CliFor", value);
					RaiseDataMemberChanging("CliFor");
					_CliFor = value;
					RaiseDataMemberChanged("CliFor");
				}
			}
		}

		[DisplayAttribute(Name = @"Cnae", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CNAE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CNAE")]
		[DataMember(EmitDefaultValue = true, Name = "Cnae", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Cnae
		{
			get
			{
				return _Cnae;
			}
			set
			{
				if (_Cnae != value)
				{
					ValidateProperty("Cnae", value);
					RaiseDataMemberChanging("Cnae");
					_Cnae = value;
					RaiseDataMemberChanged("Cnae");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Bairro", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_BAIRRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_BAIRRO")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaBairro", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaBairro
		{
			get
			{
				return _CobrancaBairro;
			}
			set
			{
				if (_CobrancaBairro != value)
				{
					ValidateProperty("CobrancaBairro", value);
					RaiseDataMemberChanging("CobrancaBairro");
					_CobrancaBairro = value;
					RaiseDataMemberChanged("CobrancaBairro");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Cep", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CEP]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_CEP")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaCep", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaCep
		{
			get
			{
				return _CobrancaCep;
			}
			set
			{
				if (_CobrancaCep != value)
				{
					ValidateProperty("CobrancaCep", value);
					RaiseDataMemberChanging("CobrancaCep");
					_CobrancaCep = value;
					RaiseDataMemberChanged("CobrancaCep");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Cgc", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CGC]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_CGC")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaCgc", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaCgc
		{
			get
			{
				return _CobrancaCgc;
			}
			set
			{
				if (_CobrancaCgc != value)
				{
					ValidateProperty("CobrancaCgc", value);
					RaiseDataMemberChanging("CobrancaCgc");
					_CobrancaCgc = value;
					RaiseDataMemberChanged("CobrancaCgc");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Cidade", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_CIDADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_CIDADE")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaCidade", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaCidade
		{
			get
			{
				return _CobrancaCidade;
			}
			set
			{
				if (_CobrancaCidade != value)
				{
					ValidateProperty("CobrancaCidade", value);
					RaiseDataMemberChanging("CobrancaCidade");
					_CobrancaCidade = value;
					RaiseDataMemberChanged("CobrancaCidade");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Complemento", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_COMPLEMENTO")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaComplemento", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaComplemento
		{
			get
			{
				return _CobrancaComplemento;
			}
			set
			{
				if (_CobrancaComplemento != value)
				{
					ValidateProperty("CobrancaComplemento", value);
					RaiseDataMemberChanging("CobrancaComplemento");
					_CobrancaComplemento = value;
					RaiseDataMemberChanged("CobrancaComplemento");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Ddd", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDD]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_DDD")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaDdd", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaDdd
		{
			get
			{
				return _CobrancaDdd;
			}
			set
			{
				if (_CobrancaDdd != value)
				{
					ValidateProperty("CobrancaDdd", value);
					RaiseDataMemberChanging("CobrancaDdd");
					_CobrancaDdd = value;
					RaiseDataMemberChanged("CobrancaDdd");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Ddi", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_DDI]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_DDI")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaDdi", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaDdi
		{
			get
			{
				return _CobrancaDdi;
			}
			set
			{
				if (_CobrancaDdi != value)
				{
					ValidateProperty("CobrancaDdi", value);
					RaiseDataMemberChanging("CobrancaDdi");
					_CobrancaDdi = value;
					RaiseDataMemberChanged("CobrancaDdi");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Endereco", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_ENDERECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_ENDERECO")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaEndereco", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaEndereco
		{
			get
			{
				return _CobrancaEndereco;
			}
			set
			{
				if (_CobrancaEndereco != value)
				{
					ValidateProperty("CobrancaEndereco", value);
					RaiseDataMemberChanging("CobrancaEndereco");
					_CobrancaEndereco = value;
					RaiseDataMemberChanged("CobrancaEndereco");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Ie", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_IE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_IE")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaIe", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaIe
		{
			get
			{
				return _CobrancaIe;
			}
			set
			{
				if (_CobrancaIe != value)
				{
					ValidateProperty("CobrancaIe", value);
					RaiseDataMemberChanging("CobrancaIe");
					_CobrancaIe = value;
					RaiseDataMemberChanged("CobrancaIe");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Numero", Description = @"", Order = 23, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_NUMERO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_NUMERO")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaNumero", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaNumero
		{
			get
			{
				return _CobrancaNumero;
			}
			set
			{
				if (_CobrancaNumero != value)
				{
					ValidateProperty("CobrancaNumero", value);
					RaiseDataMemberChanging("CobrancaNumero");
					_CobrancaNumero = value;
					RaiseDataMemberChanged("CobrancaNumero");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Pais", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_PAIS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_PAIS")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaPais", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaPais
		{
			get
			{
				return _CobrancaPais;
			}
			set
			{
				if (_CobrancaPais != value)
				{
					ValidateProperty("CobrancaPais", value);
					RaiseDataMemberChanging("CobrancaPais");
					_CobrancaPais = value;
					RaiseDataMemberChanged("CobrancaPais");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Razao Social", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_RAZAO_SOCIAL")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaRazaoSocial", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaRazaoSocial
		{
			get
			{
				return _CobrancaRazaoSocial;
			}
			set
			{
				if (_CobrancaRazaoSocial != value)
				{
					ValidateProperty("CobrancaRazaoSocial", value);
					RaiseDataMemberChanging("CobrancaRazaoSocial");
					_CobrancaRazaoSocial = value;
					RaiseDataMemberChanged("CobrancaRazaoSocial");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Telefone", Description = @"", Order = 26, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_TELEFONE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_TELEFONE")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaTelefone", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaTelefone
		{
			get
			{
				return _CobrancaTelefone;
			}
			set
			{
				if (_CobrancaTelefone != value)
				{
					ValidateProperty("CobrancaTelefone", value);
					RaiseDataMemberChanging("CobrancaTelefone");
					_CobrancaTelefone = value;
					RaiseDataMemberChanged("CobrancaTelefone");
				}
			}
		}

		[DisplayAttribute(Name = @"Cobranca Uf", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COBRANCA_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COBRANCA_UF")]
		[DataMember(EmitDefaultValue = true, Name = "CobrancaUf", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CobrancaUf
		{
			get
			{
				return _CobrancaUf;
			}
			set
			{
				if (_CobrancaUf != value)
				{
					ValidateProperty("CobrancaUf", value);
					RaiseDataMemberChanging("CobrancaUf");
					_CobrancaUf = value;
					RaiseDataMemberChanged("CobrancaUf");
				}
			}
		}

		[DisplayAttribute(Name = @"Cod Clifor", Description = @"", Order = 28, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COD_CLIFOR")]
		[DataMember(EmitDefaultValue = true, Name = "CodClifor", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CodClifor
		{
			get
			{
				return _CodClifor;
			}
			set
			{
				if (_CodClifor != value)
				{
					ValidateProperty("CodClifor", value);
					RaiseDataMemberChanging("CodClifor");
					_CodClifor = value;
					RaiseDataMemberChanged("CodClifor");
				}
			}
		}

		[DisplayAttribute(Name = @"Cod Municipio Ibge", Description = @"", Order = 29, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE")]
		[DataMember(EmitDefaultValue = true, Name = "CodMunicipioIbge", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CodMunicipioIbge
		{
			get
			{
				return _CodMunicipioIbge;
			}
			set
			{
				if (_CodMunicipioIbge != value)
				{
					ValidateProperty("CodMunicipioIbge", value);
					RaiseDataMemberChanging("CodMunicipioIbge");
					_CodMunicipioIbge = value;
					RaiseDataMemberChanged("CodMunicipioIbge");
				}
			}
		}

		[DisplayAttribute(Name = @"Cod Municipio Ibge Cobranca", Description = @"", Order = 30, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_COBRANCA")]
		[DataMember(EmitDefaultValue = true, Name = "CodMunicipioIbgeCobranca", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CodMunicipioIbgeCobranca
		{
			get
			{
				return _CodMunicipioIbgeCobranca;
			}
			set
			{
				if (_CodMunicipioIbgeCobranca != value)
				{
					ValidateProperty("CodMunicipioIbgeCobranca", value);
					RaiseDataMemberChanging("CodMunicipioIbgeCobranca");
					_CodMunicipioIbgeCobranca = value;
					RaiseDataMemberChanged("CodMunicipioIbgeCobranca");
				}
			}
		}

		[DisplayAttribute(Name = @"Cod Municipio Ibge Entrega", Description = @"", Order = 31, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COD_MUNICIPIO_IBGE_ENTREGA")]
		[DataMember(EmitDefaultValue = true, Name = "CodMunicipioIbgeEntrega", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CodMunicipioIbgeEntrega
		{
			get
			{
				return _CodMunicipioIbgeEntrega;
			}
			set
			{
				if (_CodMunicipioIbgeEntrega != value)
				{
					ValidateProperty("CodMunicipioIbgeEntrega", value);
					RaiseDataMemberChanging("CodMunicipioIbgeEntrega");
					_CodMunicipioIbgeEntrega = value;
					RaiseDataMemberChanged("CodMunicipioIbgeEntrega");
				}
			}
		}

		[DisplayAttribute(Name = @"Codigo Contato", Description = @"", Order = 32, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CODIGO_CONTATO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CODIGO_CONTATO")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoContato", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("CodigoContato", value);
					RaiseDataMemberChanging("CodigoContato");
					_CodigoContato = value;
					RaiseDataMemberChanged("CodigoContato");
				}
			}
		}

		[DisplayAttribute(Name = @"Complemento", Description = @"", Order = 33, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.COMPLEMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.COMPLEMENTO")]
		[DataMember(EmitDefaultValue = true, Name = "Complemento", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Complemento", value);
					RaiseDataMemberChanging("Complemento");
					_Complemento = value;
					RaiseDataMemberChanged("Complemento");
				}
			}
		}

		[DisplayAttribute(Name = @"Ctb Conta Contabil", Description = @"", Order = 34, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.CTB_CONTA_CONTABIL")]
		[DataMember(EmitDefaultValue = true, Name = "CtbContaContabil", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string CtbContaContabil
		{
			get
			{
				return _CtbContaContabil;
			}
			set
			{
				if (_CtbContaContabil != value)
				{
					ValidateProperty("CtbContaContabil", value);
					RaiseDataMemberChanging("CtbContaContabil");
					_CtbContaContabil = value;
					RaiseDataMemberChanged("CtbContaContabil");
				}
			}
		}

		[DisplayAttribute(Name = @"Data Exportacao", Description = @"", Order = 35, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DATA_EXPORTACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.DATA_EXPORTACAO")]
		[DataMember(EmitDefaultValue = true, Name = "DataExportacao", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<System.DateTime> DataExportacao
		{
			get
			{
				return _DataExportacao;
			}
			set
			{
				if (_DataExportacao != value)
				{
					ValidateProperty("DataExportacao", value);
					RaiseDataMemberChanging("DataExportacao");
					_DataExportacao = value;
					RaiseDataMemberChanged("DataExportacao");
				}
			}
		}

		[DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = 36, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.DATA_PARA_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<System.DateTime> DataParaTransferencia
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

		[DisplayAttribute(Name = @"Ddd1", Description = @"", Order = 37, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDD1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.DDD1")]
		[DataMember(EmitDefaultValue = true, Name = "Ddd1", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Ddd1
		{
			get
			{
				return _Ddd1;
			}
			set
			{
				if (_Ddd1 != value)
				{
					ValidateProperty("Ddd1", value);
					RaiseDataMemberChanging("Ddd1");
					_Ddd1 = value;
					RaiseDataMemberChanged("Ddd1");
				}
			}
		}

		[DisplayAttribute(Name = @"Ddd2", Description = @"", Order = 38, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDD2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.DDD2")]
		[DataMember(EmitDefaultValue = true, Name = "Ddd2", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Ddd2
		{
			get
			{
				return _Ddd2;
			}
			set
			{
				if (_Ddd2 != value)
				{
					ValidateProperty("Ddd2", value);
					RaiseDataMemberChanging("Ddd2");
					_Ddd2 = value;
					RaiseDataMemberChanged("Ddd2");
				}
			}
		}

		[DisplayAttribute(Name = @"Dddfax", Description = @"", Order = 39, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDDFAX]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.DDDFAX")]
		[DataMember(EmitDefaultValue = true, Name = "Dddfax", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Dddfax
		{
			get
			{
				return _Dddfax;
			}
			set
			{
				if (_Dddfax != value)
				{
					ValidateProperty("Dddfax", value);
					RaiseDataMemberChanging("Dddfax");
					_Dddfax = value;
					RaiseDataMemberChanged("Dddfax");
				}
			}
		}

		[DisplayAttribute(Name = @"Ddi", Description = @"", Order = 40, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.DDI]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.DDI")]
		[DataMember(EmitDefaultValue = true, Name = "Ddi", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Ddi
		{
			get
			{
				return _Ddi;
			}
			set
			{
				if (_Ddi != value)
				{
					ValidateProperty("Ddi", value);
					RaiseDataMemberChanging("Ddi");
					_Ddi = value;
					RaiseDataMemberChanged("Ddi");
				}
			}
		}

		[DisplayAttribute(Name = @"Email", Description = @"", Order = 41, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.EMAIL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.EMAIL")]
		[DataMember(EmitDefaultValue = true, Name = "Email", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Email", value);
					RaiseDataMemberChanging("Email");
					_Email = value;
					RaiseDataMemberChanged("Email");
				}
			}
		}

		[DisplayAttribute(Name = @"Email Nfe", Description = @"", Order = 42, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.EMAIL_NFE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.EMAIL_NFE")]
		[DataMember(EmitDefaultValue = true, Name = "EmailNfe", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EmailNfe
		{
			get
			{
				return _EmailNfe;
			}
			set
			{
				if (_EmailNfe != value)
				{
					ValidateProperty("EmailNfe", value);
					RaiseDataMemberChanging("EmailNfe");
					_EmailNfe = value;
					RaiseDataMemberChanged("EmailNfe");
				}
			}
		}

		[DisplayAttribute(Name = @"Endereco", Description = @"", Order = 43, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENDERECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENDERECO")]
		[DataMember(EmitDefaultValue = true, Name = "Endereco", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Endereco", value);
					RaiseDataMemberChanging("Endereco");
					_Endereco = value;
					RaiseDataMemberChanged("Endereco");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Bairro", Description = @"", Order = 44, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_BAIRRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_BAIRRO")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaBairro", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaBairro
		{
			get
			{
				return _EntregaBairro;
			}
			set
			{
				if (_EntregaBairro != value)
				{
					ValidateProperty("EntregaBairro", value);
					RaiseDataMemberChanging("EntregaBairro");
					_EntregaBairro = value;
					RaiseDataMemberChanged("EntregaBairro");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Cep", Description = @"", Order = 45, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CEP]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_CEP")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaCep", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaCep
		{
			get
			{
				return _EntregaCep;
			}
			set
			{
				if (_EntregaCep != value)
				{
					ValidateProperty("EntregaCep", value);
					RaiseDataMemberChanging("EntregaCep");
					_EntregaCep = value;
					RaiseDataMemberChanged("EntregaCep");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Cgc", Description = @"", Order = 46, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CGC]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_CGC")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaCgc", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaCgc
		{
			get
			{
				return _EntregaCgc;
			}
			set
			{
				if (_EntregaCgc != value)
				{
					ValidateProperty("EntregaCgc", value);
					RaiseDataMemberChanging("EntregaCgc");
					_EntregaCgc = value;
					RaiseDataMemberChanged("EntregaCgc");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Cidade", Description = @"", Order = 47, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_CIDADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_CIDADE")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaCidade", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaCidade
		{
			get
			{
				return _EntregaCidade;
			}
			set
			{
				if (_EntregaCidade != value)
				{
					ValidateProperty("EntregaCidade", value);
					RaiseDataMemberChanging("EntregaCidade");
					_EntregaCidade = value;
					RaiseDataMemberChanged("EntregaCidade");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Complemento", Description = @"", Order = 48, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_COMPLEMENTO")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaComplemento", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaComplemento
		{
			get
			{
				return _EntregaComplemento;
			}
			set
			{
				if (_EntregaComplemento != value)
				{
					ValidateProperty("EntregaComplemento", value);
					RaiseDataMemberChanging("EntregaComplemento");
					_EntregaComplemento = value;
					RaiseDataMemberChanged("EntregaComplemento");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Ddd", Description = @"", Order = 49, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDD]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_DDD")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaDdd", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaDdd
		{
			get
			{
				return _EntregaDdd;
			}
			set
			{
				if (_EntregaDdd != value)
				{
					ValidateProperty("EntregaDdd", value);
					RaiseDataMemberChanging("EntregaDdd");
					_EntregaDdd = value;
					RaiseDataMemberChanged("EntregaDdd");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Ddi", Description = @"", Order = 50, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_DDI]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_DDI")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaDdi", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaDdi
		{
			get
			{
				return _EntregaDdi;
			}
			set
			{
				if (_EntregaDdi != value)
				{
					ValidateProperty("EntregaDdi", value);
					RaiseDataMemberChanging("EntregaDdi");
					_EntregaDdi = value;
					RaiseDataMemberChanged("EntregaDdi");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Endereco", Description = @"", Order = 51, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_ENDERECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_ENDERECO")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaEndereco", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaEndereco
		{
			get
			{
				return _EntregaEndereco;
			}
			set
			{
				if (_EntregaEndereco != value)
				{
					ValidateProperty("EntregaEndereco", value);
					RaiseDataMemberChanging("EntregaEndereco");
					_EntregaEndereco = value;
					RaiseDataMemberChanged("EntregaEndereco");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Ie", Description = @"", Order = 52, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_IE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_IE")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaIe", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaIe
		{
			get
			{
				return _EntregaIe;
			}
			set
			{
				if (_EntregaIe != value)
				{
					ValidateProperty("EntregaIe", value);
					RaiseDataMemberChanging("EntregaIe");
					_EntregaIe = value;
					RaiseDataMemberChanged("EntregaIe");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Numero", Description = @"", Order = 53, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_NUMERO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_NUMERO")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaNumero", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaNumero
		{
			get
			{
				return _EntregaNumero;
			}
			set
			{
				if (_EntregaNumero != value)
				{
					ValidateProperty("EntregaNumero", value);
					RaiseDataMemberChanging("EntregaNumero");
					_EntregaNumero = value;
					RaiseDataMemberChanged("EntregaNumero");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Pais", Description = @"", Order = 54, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_PAIS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_PAIS")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaPais", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaPais
		{
			get
			{
				return _EntregaPais;
			}
			set
			{
				if (_EntregaPais != value)
				{
					ValidateProperty("EntregaPais", value);
					RaiseDataMemberChanging("EntregaPais");
					_EntregaPais = value;
					RaiseDataMemberChanged("EntregaPais");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Razao Social", Description = @"", Order = 55, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_RAZAO_SOCIAL")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaRazaoSocial", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaRazaoSocial
		{
			get
			{
				return _EntregaRazaoSocial;
			}
			set
			{
				if (_EntregaRazaoSocial != value)
				{
					ValidateProperty("EntregaRazaoSocial", value);
					RaiseDataMemberChanging("EntregaRazaoSocial");
					_EntregaRazaoSocial = value;
					RaiseDataMemberChanged("EntregaRazaoSocial");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Telefone", Description = @"", Order = 56, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_TELEFONE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_TELEFONE")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaTelefone", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaTelefone
		{
			get
			{
				return _EntregaTelefone;
			}
			set
			{
				if (_EntregaTelefone != value)
				{
					ValidateProperty("EntregaTelefone", value);
					RaiseDataMemberChanging("EntregaTelefone");
					_EntregaTelefone = value;
					RaiseDataMemberChanged("EntregaTelefone");
				}
			}
		}

		[DisplayAttribute(Name = @"Entrega Uf", Description = @"", Order = 57, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ENTREGA_UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ENTREGA_UF")]
		[DataMember(EmitDefaultValue = true, Name = "EntregaUf", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string EntregaUf
		{
			get
			{
				return _EntregaUf;
			}
			set
			{
				if (_EntregaUf != value)
				{
					ValidateProperty("EntregaUf", value);
					RaiseDataMemberChanging("EntregaUf");
					_EntregaUf = value;
					RaiseDataMemberChanged("EntregaUf");
				}
			}
		}

		[DisplayAttribute(Name = @"Fax", Description = @"", Order = 58, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.FAX]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.FAX")]
		[DataMember(EmitDefaultValue = true, Name = "Fax", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Fax", value);
					RaiseDataMemberChanging("Fax");
					_Fax = value;
					RaiseDataMemberChanged("Fax");
				}
			}
		}

		[DisplayAttribute(Name = @"Id Clasif Clifor", Description = @"", Order = 59, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ID_CLASIF_CLIFOR")]
		[DataMember(EmitDefaultValue = true, Name = "IdClasifClifor", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<int> IdClasifClifor
		{
			get
			{
				return _IdClasifClifor;
			}
			set
			{
				if (_IdClasifClifor != value)
				{
					ValidateProperty("IdClasifClifor", value);
					RaiseDataMemberChanging("IdClasifClifor");
					_IdClasifClifor = value;
					RaiseDataMemberChanged("IdClasifClifor");
				}
			}
		}

		[DisplayAttribute(Name = @"Id Excecao Grupo Fk", Description = @"", Order = 60, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ID_EXCECAO_GRUPO_FK")]
		[DataMember(EmitDefaultValue = true, Name = "IdExcecaoGrupoFk", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<int> IdExcecaoGrupoFk
		{
			get
			{
				return _IdExcecaoGrupoFk;
			}
			set
			{
				if (_IdExcecaoGrupoFk != value)
				{
					ValidateProperty("IdExcecaoGrupoFk", value);
					RaiseDataMemberChanging("IdExcecaoGrupoFk");
					_IdExcecaoGrupoFk = value;
					RaiseDataMemberChanged("IdExcecaoGrupoFk");
				}
			}
		}

		[DisplayAttribute(Name = @"Im", Description = @"", Order = 61, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.IM")]
		[DataMember(EmitDefaultValue = true, Name = "Im", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Im
		{
			get
			{
				return _Im;
			}
			set
			{
				if (_Im != value)
				{
					ValidateProperty("Im", value);
					RaiseDataMemberChanging("Im");
					_Im = value;
					RaiseDataMemberChanged("Im");
				}
			}
		}

		[DisplayAttribute(Name = @"Im Cobranca", Description = @"", Order = 62, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IM_COBRANCA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.IM_COBRANCA")]
		[DataMember(EmitDefaultValue = true, Name = "ImCobranca", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string ImCobranca
		{
			get
			{
				return _ImCobranca;
			}
			set
			{
				if (_ImCobranca != value)
				{
					ValidateProperty("ImCobranca", value);
					RaiseDataMemberChanging("ImCobranca");
					_ImCobranca = value;
					RaiseDataMemberChanged("ImCobranca");
				}
			}
		}

		[DisplayAttribute(Name = @"Im Entrega", Description = @"", Order = 63, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IM_ENTREGA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.IM_ENTREGA")]
		[DataMember(EmitDefaultValue = true, Name = "ImEntrega", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string ImEntrega
		{
			get
			{
				return _ImEntrega;
			}
			set
			{
				if (_ImEntrega != value)
				{
					ValidateProperty("ImEntrega", value);
					RaiseDataMemberChanging("ImEntrega");
					_ImEntrega = value;
					RaiseDataMemberChanged("ImEntrega");
				}
			}
		}

		[DisplayAttribute(Name = @"Inativo", Description = @"", Order = 64, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.INATIVO")]
		[DataMember(EmitDefaultValue = true, Name = "Inativo", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		[DisplayAttribute(Name = @"Ind Representante", Description = @"", Order = 65, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IND_REPRESENTANTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.IND_REPRESENTANTE")]
		[DataMember(EmitDefaultValue = true, Name = "IndRepresentante", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool IndRepresentante
		{
			get
			{
				return _IndRepresentante;
			}
			set
			{
				if (_IndRepresentante != value)
				{
					ValidateProperty("IndRepresentante", value);
					RaiseDataMemberChanging("IndRepresentante");
					_IndRepresentante = value;
					RaiseDataMemberChanged("IndRepresentante");
				}
			}
		}

		[DisplayAttribute(Name = @"Indica Cliente", Description = @"", Order = 66, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.INDICA_CLIENTE")]
		[DataMember(EmitDefaultValue = true, Name = "IndicaCliente", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool IndicaCliente
		{
			get
			{
				return _IndicaCliente;
			}
			set
			{
				if (_IndicaCliente != value)
				{
					ValidateProperty("IndicaCliente", value);
					RaiseDataMemberChanging("IndicaCliente");
					_IndicaCliente = value;
					RaiseDataMemberChanged("IndicaCliente");
				}
			}
		}

		[DisplayAttribute(Name = @"Indica Filial", Description = @"", Order = 67, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.INDICA_FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "IndicaFilial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool IndicaFilial
		{
			get
			{
				return _IndicaFilial;
			}
			set
			{
				if (_IndicaFilial != value)
				{
					ValidateProperty("IndicaFilial", value);
					RaiseDataMemberChanging("IndicaFilial");
					_IndicaFilial = value;
					RaiseDataMemberChanged("IndicaFilial");
				}
			}
		}

		[DisplayAttribute(Name = @"Indica Fornecedor", Description = @"", Order = 68, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICA_FORNECEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.INDICA_FORNECEDOR")]
		[DataMember(EmitDefaultValue = true, Name = "IndicaFornecedor", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool IndicaFornecedor
		{
			get
			{
				return _IndicaFornecedor;
			}
			set
			{
				if (_IndicaFornecedor != value)
				{
					ValidateProperty("IndicaFornecedor", value);
					RaiseDataMemberChanging("IndicaFornecedor");
					_IndicaFornecedor = value;
					RaiseDataMemberChanged("IndicaFornecedor");
				}
			}
		}

		[DisplayAttribute(Name = @"Indicador Fiscal Terceiro Fk", Description = @"", Order = 69, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.INDICADOR_FISCAL_TERCEIRO_FK")]
		[DataMember(EmitDefaultValue = true, Name = "IndicadorFiscalTerceiroFk", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<byte> IndicadorFiscalTerceiroFk
		{
			get
			{
				return _IndicadorFiscalTerceiroFk;
			}
			set
			{
				if (_IndicadorFiscalTerceiroFk != value)
				{
					ValidateProperty("IndicadorFiscalTerceiroFk", value);
					RaiseDataMemberChanging("IndicadorFiscalTerceiroFk");
					_IndicadorFiscalTerceiroFk = value;
					RaiseDataMemberChanged("IndicadorFiscalTerceiroFk");
				}
			}
		}

		[DisplayAttribute(Name = @"Inscricao Suframa", Description = @"", Order = 70, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.INSCRICAO_SUFRAMA")]
		[DataMember(EmitDefaultValue = true, Name = "InscricaoSuframa", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string InscricaoSuframa
		{
			get
			{
				return _InscricaoSuframa;
			}
			set
			{
				if (_InscricaoSuframa != value)
				{
					ValidateProperty("InscricaoSuframa", value);
					RaiseDataMemberChanging("InscricaoSuframa");
					_InscricaoSuframa = value;
					RaiseDataMemberChanged("InscricaoSuframa");
				}
			}
		}

		[DisplayAttribute(Name = @"Irrf", Description = @"", Order = 71, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.IRRF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.IRRF")]
		[DataMember(EmitDefaultValue = true, Name = "Irrf", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<decimal> Irrf
		{
			get
			{
				return _Irrf;
			}
			set
			{
				if (_Irrf != value)
				{
					ValidateProperty("Irrf", value);
					RaiseDataMemberChanging("Irrf");
					_Irrf = value;
					RaiseDataMemberChanged("Irrf");
				}
			}
		}

		[DisplayAttribute(Name = @"Isento Icms", Description = @"", Order = 72, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_ICMS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ISENTO_ICMS")]
		[DataMember(EmitDefaultValue = true, Name = "IsentoIcms", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool IsentoIcms
		{
			get
			{
				return _IsentoIcms;
			}
			set
			{
				if (_IsentoIcms != value)
				{
					ValidateProperty("IsentoIcms", value);
					RaiseDataMemberChanging("IsentoIcms");
					_IsentoIcms = value;
					RaiseDataMemberChanged("IsentoIcms");
				}
			}
		}

		[DisplayAttribute(Name = @"Isento Ipi", Description = @"", Order = 73, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ISENTO_IPI]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.ISENTO_IPI")]
		[DataMember(EmitDefaultValue = true, Name = "IsentoIpi", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool IsentoIpi
		{
			get
			{
				return _IsentoIpi;
			}
			set
			{
				if (_IsentoIpi != value)
				{
					ValidateProperty("IsentoIpi", value);
					RaiseDataMemberChanging("IsentoIpi");
					_IsentoIpi = value;
					RaiseDataMemberChanged("IsentoIpi");
				}
			}
		}

		[DisplayAttribute(Name = @"Nome Clifor", Description = @"", Order = 74, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NOME_CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.NOME_CLIFOR")]
		[DataMember(EmitDefaultValue = true, Name = "NomeClifor", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string NomeClifor
		{
			get
			{
				if (_NomeClifor.IsNullOrEmpty()){_NomeClifor = string.Empty;}
				return _NomeClifor;
			}
			set
			{
				if (_NomeClifor != value)
				{
					ValidateProperty("NomeClifor", value);
					RaiseDataMemberChanging("NomeClifor");
					_NomeClifor = value;
					RaiseDataMemberChanged("NomeClifor");
				}
			}
		}

		[DisplayAttribute(Name = @"Numero", Description = @"", Order = 75, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NUMERO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.NUMERO")]
		[DataMember(EmitDefaultValue = true, Name = "Numero", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Numero", value);
					RaiseDataMemberChanging("Numero");
					_Numero = value;
					RaiseDataMemberChanged("Numero");
				}
			}
		}

		[DisplayAttribute(Name = @"Numero Vias Fatura", Description = @"", Order = 76, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.NUMERO_VIAS_FATURA")]
		[DataMember(EmitDefaultValue = true, Name = "NumeroViasFatura", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public System.Nullable<short> NumeroViasFatura
		{
			get
			{
				return _NumeroViasFatura;
			}
			set
			{
				if (_NumeroViasFatura != value)
				{
					ValidateProperty("NumeroViasFatura", value);
					RaiseDataMemberChanging("NumeroViasFatura");
					_NumeroViasFatura = value;
					RaiseDataMemberChanged("NumeroViasFatura");
				}
			}
		}

		[DisplayAttribute(Name = @"Obs De Faturamento", Description = @"", Order = 77, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.OBS_DE_FATURAMENTO")]
		[DataMember(EmitDefaultValue = true, Name = "ObsDeFaturamento", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string ObsDeFaturamento
		{
			get
			{
				return _ObsDeFaturamento;
			}
			set
			{
				if (_ObsDeFaturamento != value)
				{
					ValidateProperty("ObsDeFaturamento", value);
					RaiseDataMemberChanging("ObsDeFaturamento");
					_ObsDeFaturamento = value;
					RaiseDataMemberChanged("ObsDeFaturamento");
				}
			}
		}

		[DisplayAttribute(Name = @"Pais", Description = @"", Order = 78, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PAIS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.PAIS")]
		[DataMember(EmitDefaultValue = true, Name = "Pais", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Pais", value);
					RaiseDataMemberChanging("Pais");
					_Pais = value;
					RaiseDataMemberChanged("Pais");
				}
			}
		}

		[DisplayAttribute(Name = @"Pj Pf", Description = @"", Order = 79, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.PJ_PF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.PJ_PF")]
		[DataMember(EmitDefaultValue = true, Name = "PjPf", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public bool PjPf
		{
			get
			{
				return _PjPf;
			}
			set
			{
				if (_PjPf != value)
				{
					ValidateProperty("PjPf", value);
					RaiseDataMemberChanging("PjPf");
					_PjPf = value;
					RaiseDataMemberChanged("PjPf");
				}
			}
		}

		[DisplayAttribute(Name = @"Ramal1", Description = @"", Order = 80, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAMAL1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.RAMAL1")]
		[DataMember(EmitDefaultValue = true, Name = "Ramal1", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Ramal1
		{
			get
			{
				return _Ramal1;
			}
			set
			{
				if (_Ramal1 != value)
				{
					ValidateProperty("Ramal1", value);
					RaiseDataMemberChanging("Ramal1");
					_Ramal1 = value;
					RaiseDataMemberChanged("Ramal1");
				}
			}
		}

		[DisplayAttribute(Name = @"Ramal2", Description = @"", Order = 81, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAMAL2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.RAMAL2")]
		[DataMember(EmitDefaultValue = true, Name = "Ramal2", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Ramal2
		{
			get
			{
				return _Ramal2;
			}
			set
			{
				if (_Ramal2 != value)
				{
					ValidateProperty("Ramal2", value);
					RaiseDataMemberChanging("Ramal2");
					_Ramal2 = value;
					RaiseDataMemberChanged("Ramal2");
				}
			}
		}

		[DisplayAttribute(Name = @"Razao Social", Description = @"", Order = 82, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RAZAO_SOCIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.RAZAO_SOCIAL")]
		[DataMember(EmitDefaultValue = true, Name = "RazaoSocial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string RazaoSocial
		{
			get
			{
				return _RazaoSocial;
			}
			set
			{
				if (_RazaoSocial != value)
				{
					ValidateProperty("RazaoSocial", value);
					RaiseDataMemberChanging("RazaoSocial");
					_RazaoSocial = value;
					RaiseDataMemberChanged("RazaoSocial");
				}
			}
		}

		[DisplayAttribute(Name = @"Ref Anterior", Description = @"", Order = 83, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.REF_ANTERIOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.REF_ANTERIOR")]
		[DataMember(EmitDefaultValue = true, Name = "RefAnterior", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string RefAnterior
		{
			get
			{
				return _RefAnterior;
			}
			set
			{
				if (_RefAnterior != value)
				{
					ValidateProperty("RefAnterior", value);
					RaiseDataMemberChanging("RefAnterior");
					_RefAnterior = value;
					RaiseDataMemberChanged("RefAnterior");
				}
			}
		}

		[DisplayAttribute(Name = @"Rg Ie", Description = @"", Order = 84, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.RG_IE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.RG_IE")]
		[DataMember(EmitDefaultValue = true, Name = "RgIe", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("RgIe", value);
					RaiseDataMemberChanging("RgIe");
					_RgIe = value;
					RaiseDataMemberChanged("RgIe");
				}
			}
		}

		[DisplayAttribute(Name = @"Status Envio", Description = @"", Order = 85, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.STATUS_ENVIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.STATUS_ENVIO")]
		[DataMember(EmitDefaultValue = true, Name = "StatusEnvio", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string StatusEnvio
		{
			get
			{
				return _StatusEnvio;
			}
			set
			{
				if (_StatusEnvio != value)
				{
					ValidateProperty("StatusEnvio", value);
					RaiseDataMemberChanging("StatusEnvio");
					_StatusEnvio = value;
					RaiseDataMemberChanged("StatusEnvio");
				}
			}
		}

		[DisplayAttribute(Name = @"Telefone1", Description = @"", Order = 86, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TELEFONE1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.TELEFONE1")]
		[DataMember(EmitDefaultValue = true, Name = "Telefone1", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Telefone1
		{
			get
			{
				return _Telefone1;
			}
			set
			{
				if (_Telefone1 != value)
				{
					ValidateProperty("Telefone1", value);
					RaiseDataMemberChanging("Telefone1");
					_Telefone1 = value;
					RaiseDataMemberChanged("Telefone1");
				}
			}
		}

		[DisplayAttribute(Name = @"Telefone2", Description = @"", Order = 87, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.TELEFONE2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.TELEFONE2")]
		[DataMember(EmitDefaultValue = true, Name = "Telefone2", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Telefone2
		{
			get
			{
				return _Telefone2;
			}
			set
			{
				if (_Telefone2 != value)
				{
					ValidateProperty("Telefone2", value);
					RaiseDataMemberChanging("Telefone2");
					_Telefone2 = value;
					RaiseDataMemberChanged("Telefone2");
				}
			}
		}

		[DisplayAttribute(Name = @"Uf", Description = @"", Order = 88, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CADASTRO_CLI_FOR.UF")]
		[DataMember(EmitDefaultValue = true, Name = "Uf", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					_Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}

		/// <summary>
		/// The store key the queries tag every supplier/customer with (1); no column of CADASTRO_CLI_FOR.
		/// </summary>
		[DisplayAttribute(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "1")]
		[DataMember(EmitDefaultValue = true, Name = "ChaveLoja", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public int ChaveLoja
		{
			get
			{
				return _ChaveLoja;
			}
			set
			{
				if (_ChaveLoja != value)
				{
					ValidateProperty("ChaveLoja", value);
					RaiseDataMemberChanging("ChaveLoja");
					_ChaveLoja = value;
					RaiseDataMemberChanged("ChaveLoja");
				}
			}
		}

		/// <summary>
		/// The replication key the queries build, "NOME_CLIFOR=" and the name; the export hook joins it to the repository's FILTRO.
		/// </summary>
		[DisplayAttribute(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['NOME_CLIFOR=' + CADASTRO_CLI_FOR.NOME_CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"NOME_CLIFOR=\" + CADASTRO_CLI_FOR.NOME_CLIFOR")]
		[DataMember(EmitDefaultValue = true, Name = "FiltroRep", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// The replicated table, CADASTRO_CLI_FOR.
		/// </summary>
		[DisplayAttribute(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CADASTRO_CLI_FOR']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CADASTRO_CLI_FOR\"")]
		[DataMember(EmitDefaultValue = true, Name = "TabelaRep", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// The table's columns (ChaveLoja, FiltroRep and TabelaRep are computed, not mapped).
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData parentMetaData;
			var res = base.CreateMetaDataMaps();
			parentMetaData = res.Where(e => e.QualifiedEntitySetName == "POS9531.CADASTRO_CLI_FOR").FirstOrDefault();
			if (parentMetaData == null)
			{
				parentMetaData = new EdmEntityMetaData() {EdmEntityType = typeof (Beltaro.POS9531.EDM.CADASTRO_CLI_FOR), QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR", CheckExistence = false};
				res.Add(parentMetaData);
			}
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AgrupamentoItens", Target = "AGRUPAMENTO_ITENS", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Aniversario", Target = "ANIVERSARIO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AtualizacaoExportar", Target = "ATUALIZACAO_EXPORTAR", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "BancoFk", Target = "BANCO_FK", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cadastramento", Target = "CADASTRAMENTO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Carteira", Target = "CARTEIRA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CcAgencia", Target = "CC_AGENCIA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CcConta", Target = "CC_CONTA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CcNomeAgencia", Target = "CC_NOME_AGENCIA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cep", Target = "CEP", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cidade", Target = "CIDADE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CliFor", Target = "CLIFOR", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cnae", Target = "CNAE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaBairro", Target = "COBRANCA_BAIRRO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaCep", Target = "COBRANCA_CEP", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaCgc", Target = "COBRANCA_CGC", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaCidade", Target = "COBRANCA_CIDADE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaComplemento", Target = "COBRANCA_COMPLEMENTO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaDdd", Target = "COBRANCA_DDD", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaDdi", Target = "COBRANCA_DDI", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaEndereco", Target = "COBRANCA_ENDERECO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaIe", Target = "COBRANCA_IE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaNumero", Target = "COBRANCA_NUMERO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaPais", Target = "COBRANCA_PAIS", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaRazaoSocial", Target = "COBRANCA_RAZAO_SOCIAL", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaTelefone", Target = "COBRANCA_TELEFONE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CobrancaUf", Target = "COBRANCA_UF", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodClifor", Target = "COD_CLIFOR", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodMunicipioIbge", Target = "COD_MUNICIPIO_IBGE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodMunicipioIbgeCobranca", Target = "COD_MUNICIPIO_IBGE_COBRANCA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodMunicipioIbgeEntrega", Target = "COD_MUNICIPIO_IBGE_ENTREGA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoContato", Target = "CODIGO_CONTATO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CtbContaContabil", Target = "CTB_CONTA_CONTABIL", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataExportacao", Target = "DATA_EXPORTACAO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ddd1", Target = "DDD1", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ddd2", Target = "DDD2", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Dddfax", Target = "DDDFAX", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ddi", Target = "DDI", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Email", Target = "EMAIL", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EmailNfe", Target = "EMAIL_NFE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Endereco", Target = "ENDERECO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaBairro", Target = "ENTREGA_BAIRRO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaCep", Target = "ENTREGA_CEP", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaCgc", Target = "ENTREGA_CGC", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaCidade", Target = "ENTREGA_CIDADE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaComplemento", Target = "ENTREGA_COMPLEMENTO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaDdd", Target = "ENTREGA_DDD", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaDdi", Target = "ENTREGA_DDI", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaEndereco", Target = "ENTREGA_ENDERECO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaIe", Target = "ENTREGA_IE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaNumero", Target = "ENTREGA_NUMERO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaPais", Target = "ENTREGA_PAIS", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaRazaoSocial", Target = "ENTREGA_RAZAO_SOCIAL", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaTelefone", Target = "ENTREGA_TELEFONE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaUf", Target = "ENTREGA_UF", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Fax", Target = "FAX", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdClasifClifor", Target = "ID_CLASIF_CLIFOR", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdExcecaoGrupoFk", Target = "ID_EXCECAO_GRUPO_FK", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Im", Target = "IM", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ImCobranca", Target = "IM_COBRANCA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ImEntrega", Target = "IM_ENTREGA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndRepresentante", Target = "IND_REPRESENTANTE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaCliente", Target = "INDICA_CLIENTE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaFilial", Target = "INDICA_FILIAL", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaFornecedor", Target = "INDICA_FORNECEDOR", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicadorFiscalTerceiroFk", Target = "INDICADOR_FISCAL_TERCEIRO_FK", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InscricaoSuframa", Target = "INSCRICAO_SUFRAMA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Irrf", Target = "IRRF", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IsentoIcms", Target = "ISENTO_ICMS", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IsentoIpi", Target = "ISENTO_IPI", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Numero", Target = "NUMERO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroViasFatura", Target = "NUMERO_VIAS_FATURA", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ObsDeFaturamento", Target = "OBS_DE_FATURAMENTO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pais", Target = "PAIS", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PjPf", Target = "PJ_PF", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ramal1", Target = "RAMAL1", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ramal2", Target = "RAMAL2", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RazaoSocial", Target = "RAZAO_SOCIAL", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RefAnterior", Target = "REF_ANTERIOR", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RgIe", Target = "RG_IE", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusEnvio", Target = "STATUS_ENVIO", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Telefone1", Target = "TELEFONE1", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Telefone2", Target = "TELEFONE2", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, RelationPropertyName = "CADASTRO_CLI_FOR", QualifiedEntitySetName = "POS9531.CADASTRO_CLI_FOR" } );
			return res;
		}
	}
}
