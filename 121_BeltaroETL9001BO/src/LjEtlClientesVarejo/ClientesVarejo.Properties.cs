using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
	/// <summary>
	/// The CLIENTES_VAREJO column properties over the backing fields ClientesVarejo.cs declares (the declarations no
	/// other slice holds), from the model's columns and the service's queries, in the shape of the part's entities;
	/// with the computed replication fields, the customer's properties list (the composition ClientesVarejo,
	/// PropClientesVarejo) and its hierarchy for saving, as Filiais holds its stores.
	/// </summary>
	public partial class ClientesVarejo
	{
		[DisplayAttribute(Name = @"Aniversario", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ANIVERSARIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.ANIVERSARIO")]
		[DataMember(EmitDefaultValue = true, Name = "Aniversario", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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

		[DisplayAttribute(Name = @"Apelido", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.APELIDO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.APELIDO")]
		[DataMember(EmitDefaultValue = true, Name = "Apelido", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Apelido", value);
					RaiseDataMemberChanging("Apelido");
					_Apelido = value;
					RaiseDataMemberChanged("Apelido");
				}
			}
		}

		[DisplayAttribute(Name = @"Bairro", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.BAIRRO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.BAIRRO")]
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

		[DisplayAttribute(Name = @"Cadastramento", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CADASTRAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CADASTRAMENTO")]
		[DataMember(EmitDefaultValue = true, Name = "Cadastramento", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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

		[DisplayAttribute(Name = @"Cartao Afinidade", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CARTAO_AFINIDADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CARTAO_AFINIDADE")]
		[DataMember(EmitDefaultValue = true, Name = "CartaoAfinidade", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("CartaoAfinidade", value);
					RaiseDataMemberChanging("CartaoAfinidade");
					_CartaoAfinidade = value;
					RaiseDataMemberChanged("CartaoAfinidade");
				}
			}
		}

		[DisplayAttribute(Name = @"Celular", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CELULAR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CELULAR")]
		[DataMember(EmitDefaultValue = true, Name = "Celular", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Celular", value);
					RaiseDataMemberChanging("Celular");
					_Celular = value;
					RaiseDataMemberChanged("Celular");
				}
			}
		}

		[DisplayAttribute(Name = @"Cep", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CEP]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CEP")]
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

		[DisplayAttribute(Name = @"Cidade", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CIDADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CIDADE")]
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

		[DisplayAttribute(Name = @"Cliente Varejo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CLIENTE_VAREJO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CLIENTE_VAREJO")]
		[DataMember(EmitDefaultValue = true, Name = "ClienteVarejo", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("ClienteVarejo", value);
					RaiseDataMemberChanging("ClienteVarejo");
					_ClienteVarejo = value;
					RaiseDataMemberChanged("ClienteVarejo");
				}
			}
		}

		[DisplayAttribute(Name = @"Codigo Cliente", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CODIGO_CLIENTE")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoCliente", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string CodigoCliente
		{
			get
			{
				if (_CodigoCliente.IsNullOrEmpty()){_CodigoCliente = string.Empty;}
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

		[DisplayAttribute(Name = @"Codigo Contato", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CONTATO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CODIGO_CONTATO")]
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

		[DisplayAttribute(Name = @"Complemento", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.COMPLEMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.COMPLEMENTO")]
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

		[DisplayAttribute(Name = @"Conceito", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CONCEITO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CONCEITO")]
		[DataMember(EmitDefaultValue = true, Name = "Conceito", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Conceito", value);
					RaiseDataMemberChanging("Conceito");
					_Conceito = value;
					RaiseDataMemberChanged("Conceito");
				}
			}
		}

		[DisplayAttribute(Name = @"Cpf Cgc", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CPF_CGC]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.CPF_CGC")]
		[DataMember(EmitDefaultValue = true, Name = "CpfCgc", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("CpfCgc", value);
					RaiseDataMemberChanging("CpfCgc");
					_CpfCgc = value;
					RaiseDataMemberChanged("CpfCgc");
				}
			}
		}

		[DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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

		[DisplayAttribute(Name = @"Ddd", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.DDD")]
		[DataMember(EmitDefaultValue = true, Name = "Ddd", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Ddd", value);
					RaiseDataMemberChanging("Ddd");
					_Ddd = value;
					RaiseDataMemberChanged("Ddd");
				}
			}
		}

		[DisplayAttribute(Name = @"Ddd Celular", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD_CELULAR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.DDD_CELULAR")]
		[DataMember(EmitDefaultValue = true, Name = "DddCelular", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("DddCelular", value);
					RaiseDataMemberChanging("DddCelular");
					_DddCelular = value;
					RaiseDataMemberChanged("DddCelular");
				}
			}
		}

		[DisplayAttribute(Name = @"Email", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.EMAIL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.EMAIL")]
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

		[DisplayAttribute(Name = @"Endereco", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ENDERECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.ENDERECO")]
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

		[DisplayAttribute(Name = @"Estado Civil", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ESTADO_CIVIL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.ESTADO_CIVIL")]
		[DataMember(EmitDefaultValue = true, Name = "EstadoCivil", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("EstadoCivil", value);
					RaiseDataMemberChanging("EstadoCivil");
					_EstadoCivil = value;
					RaiseDataMemberChanged("EstadoCivil");
				}
			}
		}

		[DisplayAttribute(Name = @"Fax", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FAX]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.FAX")]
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

		[DisplayAttribute(Name = @"Filial", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "Filial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Filial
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

		[DisplayAttribute(Name = @"Id Crm Pfj", Description = @"", Order = 23, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ID_CRM_PFJ]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.ID_CRM_PFJ")]
		[DataMember(EmitDefaultValue = true, Name = "IdCrmPfj", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("IdCrmPfj", value);
					RaiseDataMemberChanging("IdCrmPfj");
					_IdCrmPfj = value;
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}

		[DisplayAttribute(Name = @"Limite Credito Total", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL")]
		[DataMember(EmitDefaultValue = true, Name = "LimiteCreditoTotal", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("LimiteCreditoTotal", value);
					RaiseDataMemberChanging("LimiteCreditoTotal");
					_LimiteCreditoTotal = value;
					RaiseDataMemberChanged("LimiteCreditoTotal");
				}
			}
		}

		[DisplayAttribute(Name = @"Limite Credito", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.LIMITE_CREDITO")]
		[DataMember(EmitDefaultValue = true, Name = "LimiteCredito", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("LimiteCredito", value);
					RaiseDataMemberChanging("LimiteCredito");
					_LimiteCredito = value;
					RaiseDataMemberChanged("LimiteCredito");
				}
			}
		}

		[DisplayAttribute(Name = @"Nao Consulta Cheque", Description = @"", Order = 26, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE")]
		[DataMember(EmitDefaultValue = true, Name = "NaoConsultaCheque", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("NaoConsultaCheque", value);
					RaiseDataMemberChanging("NaoConsultaCheque");
					_NaoConsultaCheque = value;
					RaiseDataMemberChanged("NaoConsultaCheque");
				}
			}
		}

		[DisplayAttribute(Name = @"Numero", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NUMERO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.NUMERO")]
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

		[DisplayAttribute(Name = @"Obs", Description = @"", Order = 28, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.OBS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.OBS")]
		[DataMember(EmitDefaultValue = true, Name = "Obs", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}

		[DisplayAttribute(Name = @"Pais", Description = @"", Order = 29, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PAIS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.PAIS")]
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

		[DisplayAttribute(Name = @"Pf Pj", Description = @"", Order = 30, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PF_PJ]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.PF_PJ")]
		[DataMember(EmitDefaultValue = true, Name = "PfPj", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("PfPj", value);
					RaiseDataMemberChanging("PfPj");
					_PfPj = value;
					RaiseDataMemberChanged("PfPj");
				}
			}
		}

		[DisplayAttribute(Name = @"Pontualidade", Description = @"", Order = 31, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PONTUALIDADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.PONTUALIDADE")]
		[DataMember(EmitDefaultValue = true, Name = "Pontualidade", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Pontualidade", value);
					RaiseDataMemberChanging("Pontualidade");
					_Pontualidade = value;
					RaiseDataMemberChanged("Pontualidade");
				}
			}
		}

		[DisplayAttribute(Name = @"Profissao", Description = @"", Order = 32, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PROFISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.PROFISSAO")]
		[DataMember(EmitDefaultValue = true, Name = "Profissao", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Profissao", value);
					RaiseDataMemberChanging("Profissao");
					_Profissao = value;
					RaiseDataMemberChanged("Profissao");
				}
			}
		}

		[DisplayAttribute(Name = @"Rg Ie", Description = @"", Order = 33, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.RG_IE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.RG_IE")]
		[DataMember(EmitDefaultValue = true, Name = "RgIe", IsRequired = false)]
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

		[DisplayAttribute(Name = @"Sem Credito", Description = @"", Order = 34, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEM_CREDITO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.SEM_CREDITO")]
		[DataMember(EmitDefaultValue = true, Name = "SemCredito", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("SemCredito", value);
					RaiseDataMemberChanging("SemCredito");
					_SemCredito = value;
					RaiseDataMemberChanged("SemCredito");
				}
			}
		}

		[DisplayAttribute(Name = @"Sexo", Description = @"", Order = 35, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEXO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.SEXO")]
		[DataMember(EmitDefaultValue = true, Name = "Sexo", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Sexo", value);
					RaiseDataMemberChanging("Sexo");
					_Sexo = value;
					RaiseDataMemberChanged("Sexo");
				}
			}
		}

		[DisplayAttribute(Name = @"Status", Description = @"", Order = 36, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.STATUS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.STATUS")]
		[DataMember(EmitDefaultValue = true, Name = "Status", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Status", value);
					RaiseDataMemberChanging("Status");
					_Status = value;
					RaiseDataMemberChanged("Status");
				}
			}
		}

		[DisplayAttribute(Name = @"Telefone", Description = @"", Order = 37, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TELEFONE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.TELEFONE")]
		[DataMember(EmitDefaultValue = true, Name = "Telefone", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Telefone", value);
					RaiseDataMemberChanging("Telefone");
					_Telefone = value;
					RaiseDataMemberChanged("Telefone");
				}
			}
		}

		[DisplayAttribute(Name = @"Tipo Bloqueio", Description = @"", Order = 38, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_BLOQUEIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.TIPO_BLOQUEIO")]
		[DataMember(EmitDefaultValue = true, Name = "TipoBloqueio", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("TipoBloqueio", value);
					RaiseDataMemberChanging("TipoBloqueio");
					_TipoBloqueio = value;
					RaiseDataMemberChanged("TipoBloqueio");
				}
			}
		}

		[DisplayAttribute(Name = @"Tipo Logradouro", Description = @"", Order = 39, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_LOGRADOURO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.TIPO_LOGRADOURO")]
		[DataMember(EmitDefaultValue = true, Name = "TipoLogradouro", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("TipoLogradouro", value);
					RaiseDataMemberChanging("TipoLogradouro");
					_TipoLogradouro = value;
					RaiseDataMemberChanged("TipoLogradouro");
				}
			}
		}

		[DisplayAttribute(Name = @"Tipo Telefone", Description = @"", Order = 40, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_TELEFONE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.TIPO_TELEFONE")]
		[DataMember(EmitDefaultValue = true, Name = "TipoTelefone", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("TipoTelefone", value);
					RaiseDataMemberChanging("TipoTelefone");
					_TipoTelefone = value;
					RaiseDataMemberChanged("TipoTelefone");
				}
			}
		}

		[DisplayAttribute(Name = @"Tipo Varejo", Description = @"", Order = 41, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_VAREJO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.TIPO_VAREJO")]
		[DataMember(EmitDefaultValue = true, Name = "TipoVarejo", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("TipoVarejo", value);
					RaiseDataMemberChanging("TipoVarejo");
					_TipoVarejo = value;
					RaiseDataMemberChanged("TipoVarejo");
				}
			}
		}

		[DisplayAttribute(Name = @"Uf", Description = @"", Order = 42, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.UF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.UF")]
		[DataMember(EmitDefaultValue = true, Name = "Uf", IsRequired = false)]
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

		[DisplayAttribute(Name = @"Ultima Compra", Description = @"", Order = 43, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ULTIMA_COMPRA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.ULTIMA_COMPRA")]
		[DataMember(EmitDefaultValue = true, Name = "UltimaCompra", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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

		[DisplayAttribute(Name = @"Vendedor", Description = @"", Order = 44, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.VENDEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"CLIENTES_VAREJO.VENDEDOR")]
		[DataMember(EmitDefaultValue = true, Name = "Vendedor", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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
					ValidateProperty("Vendedor", value);
					RaiseDataMemberChanging("Vendedor");
					_Vendedor = value;
					RaiseDataMemberChanged("Vendedor");
				}
			}
		}

		/// <summary>
		/// The company a customer is exported for (CLIENTES_VAREJO_EMPRESA.EMPRESA): set by the export hook when several companies are in use; no column of CLIENTES_VAREJO, so the business filter applies it.
		/// </summary>
		[DisplayAttribute(Name = @"Empresa", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null]")]
		[DataMember(EmitDefaultValue = true, Name = "Empresa", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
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

		/// <summary>
		/// The customer's branch's store chain (FILIAIS.REDE_LOJAS through the branch), as the customer reader and the branch lookup read it.
		/// </summary>
		[DisplayAttribute(Name = @"RedeLojas", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[FILIAIS.REDE_LOJAS]")]
		[DataMember(EmitDefaultValue = true, Name = "RedeLojas", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string RedeLojas
		{
			get
			{
				return _RedeLojas;
			}
			set
			{
				if (_RedeLojas != value)
				{
					ValidateProperty("RedeLojas", value);
					RaiseDataMemberChanging("RedeLojas");
					_RedeLojas = value;
					RaiseDataMemberChanged("RedeLojas");
				}
			}
		}

		/// <summary>
		/// The replication key, "CODIGO_CLIENTE=" and the customer code, as the business filter names it; the export hook joins it to the repository's FILTRO.
		/// </summary>
		[DisplayAttribute(Name = @"FiltroRep", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_CLIENTE=' + CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[DataMember(EmitDefaultValue = true, Name = "FiltroRep", IsRequired = false)]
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
		/// The replicated table, CLIENTES_VAREJO, as the business filter names it.
		/// </summary>
		[DisplayAttribute(Name = @"TabelaRep", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTES_VAREJO']")]
		[DataMember(EmitDefaultValue = true, Name = "TabelaRep", IsRequired = false)]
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
		/// The customer's properties, saved with it in one change set.
		/// </summary>
		[Composition()]
		[DataMember(EmitDefaultValue=true,Name="PropClientesVarejoList")]
		[SoapIgnore()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[Association("FK_ClientesVarejo_PropClientesVarejo", "CodigoCliente", "CodigoCliente", IsForeignKey = false)]
		[XmlIgnore()]
		[XmlAttribute]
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

		/// <summary>
		/// Links new PropClientesVarejo entries in the change set to this customer (same CodigoCliente, no parent, no
		/// associations), as Filiais links its stores. Returns true only when at least one was attached.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			var hasNewDescendents = false;
			var newPropClientesVarejoList = changeSet.ChangeSetEntries.Where(e => e.Entity is PropClientesVarejo && ((PropClientesVarejo)e.Entity).ClientesVarejo == null && e.Associations == null && e.OriginalAssociations == null && ((PropClientesVarejo)e.Entity).CodigoCliente == this.CodigoCliente).ToList<ChangeSetEntry>();
			if (newPropClientesVarejoList.Count > 0 && this.PropClientesVarejoList.Count() == 0)
			{
				this.PropClientesVarejoList = newPropClientesVarejoList.Select(e => (PropClientesVarejo)e.Entity).ToList<PropClientesVarejo>();
				List<int> PropClientesVarejoListIndexArray = new List<int>();
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var child in newPropClientesVarejoList)
				{
					PropClientesVarejoListIndexArray.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((PropClientesVarejo)child.Entity).ClientesVarejo = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("ClientesVarejo", new int[] { parentIndex });
				}
				hasNewDescendents = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("PropClientesVarejoList", PropClientesVarejoListIndexArray.ToArray());
			}
			return hasNewDescendents;
		}
	}
}
