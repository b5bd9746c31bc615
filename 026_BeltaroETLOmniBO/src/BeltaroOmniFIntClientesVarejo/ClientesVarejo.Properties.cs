using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    /// <summary>
    /// The CLIENTES_VAREJO column properties that the service's slices read and fill and that only the other-version copy of the
    /// class (left out of the build) declares, in the shape of the other slices' properties; columns, types and keys
    /// from the Omni_Stage_ERP model, names as the query (ClientesVarejo.OnSearchingReplacement.cs) fills them.
    /// </summary>
    public partial class ClientesVarejo
    {

        private string _Cidade;
        [DataMember(Name = "Cidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CIDADE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CIDADE]")]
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

        private string _ClienteVarejo;
        [DataMember(IsRequired = true, Name = "ClienteVarejo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ClienteVarejo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CLIENTE_VAREJO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CLIENTE_VAREJO]")]
        public string ClienteVarejo
        {
            get
            {
                return this._ClienteVarejo;
            }
            set
            {
                if (this._ClienteVarejo != value)
                {
                    this.ValidateProperty("ClienteVarejo", value);
                    this.RaiseDataMemberChanging("ClienteVarejo");
                    this._ClienteVarejo = value;
                    this.RaiseDataMemberChanged("ClienteVarejo");
                }
            }
        }

        private string _CodigoCliente;
        [Key()]
        [DataMember(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodigoCliente", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CODIGO_CLIENTE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CLIENTE]")]
        public string CodigoCliente
        {
            get
            {
                if (this._CodigoCliente == null) this._CodigoCliente = String.Empty;
                return this._CodigoCliente;
            }
            set
            {
                if (this._CodigoCliente != value)
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        private string _CodigoContato;
        [DataMember(Name = "CodigoContato", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodigoContato", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CODIGO_CONTATO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CONTATO]")]
        public string CodigoContato
        {
            get
            {
                return this._CodigoContato;
            }
            set
            {
                if (this._CodigoContato != value)
                {
                    this.ValidateProperty("CodigoContato", value);
                    this.RaiseDataMemberChanging("CodigoContato");
                    this._CodigoContato = value;
                    this.RaiseDataMemberChanged("CodigoContato");
                }
            }
        }

        private string _Complemento;
        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Complemento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.COMPLEMENTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.COMPLEMENTO]")]
        public string Complemento
        {
            get
            {
                return this._Complemento;
            }
            set
            {
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }

        private string _Conceito;
        [DataMember(Name = "Conceito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Conceito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CONCEITO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CONCEITO]")]
        public string Conceito
        {
            get
            {
                return this._Conceito;
            }
            set
            {
                if (this._Conceito != value)
                {
                    this.ValidateProperty("Conceito", value);
                    this.RaiseDataMemberChanging("Conceito");
                    this._Conceito = value;
                    this.RaiseDataMemberChanged("Conceito");
                }
            }
        }

        private string _CpfCgc;
        [DataMember(Name = "CpfCgc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CpfCgc", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.CPF_CGC")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CPF_CGC]")]
        public string CpfCgc
        {
            get
            {
                return this._CpfCgc;
            }
            set
            {
                if (this._CpfCgc != value)
                {
                    this.ValidateProperty("CpfCgc", value);
                    this.RaiseDataMemberChanging("CpfCgc");
                    this._CpfCgc = value;
                    this.RaiseDataMemberChanged("CpfCgc");
                }
            }
        }

        private DateTime? _DataParaTransferencia;
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataParaTransferencia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private string _Ddd;
        [DataMember(Name = "Ddd", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ddd", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DDD")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD]")]
        public string Ddd
        {
            get
            {
                return this._Ddd;
            }
            set
            {
                if (this._Ddd != value)
                {
                    this.ValidateProperty("Ddd", value);
                    this.RaiseDataMemberChanging("Ddd");
                    this._Ddd = value;
                    this.RaiseDataMemberChanged("Ddd");
                }
            }
        }

        private string _DddCelular;
        [DataMember(Name = "DddCelular", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DddCelular", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.DDD_CELULAR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD_CELULAR]")]
        public string DddCelular
        {
            get
            {
                return this._DddCelular;
            }
            set
            {
                if (this._DddCelular != value)
                {
                    this.ValidateProperty("DddCelular", value);
                    this.RaiseDataMemberChanging("DddCelular");
                    this._DddCelular = value;
                    this.RaiseDataMemberChanged("DddCelular");
                }
            }
        }

        private string _Email;
        [DataMember(Name = "Email", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Email", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.EMAIL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.EMAIL]")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if (this._Email != value)
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }

        private string _Endereco;
        [DataMember(Name = "Endereco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Endereco", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ENDERECO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ENDERECO]")]
        public string Endereco
        {
            get
            {
                return this._Endereco;
            }
            set
            {
                if (this._Endereco != value)
                {
                    this.ValidateProperty("Endereco", value);
                    this.RaiseDataMemberChanging("Endereco");
                    this._Endereco = value;
                    this.RaiseDataMemberChanged("Endereco");
                }
            }
        }

        private int? _EnviadoSerasa;
        [DataMember(Name = "EnviadoSerasa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EnviadoSerasa", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ENVIADO_SERASA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ENVIADO_SERASA]")]
        public int? EnviadoSerasa
        {
            get
            {
                return this._EnviadoSerasa;
            }
            set
            {
                if (this._EnviadoSerasa != value)
                {
                    this.ValidateProperty("EnviadoSerasa", value);
                    this.RaiseDataMemberChanging("EnviadoSerasa");
                    this._EnviadoSerasa = value;
                    this.RaiseDataMemberChanged("EnviadoSerasa");
                }
            }
        }

        private bool? _EnviadoSpc;
        [DataMember(Name = "EnviadoSpc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EnviadoSpc", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ENVIADO_SPC")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ENVIADO_SPC]")]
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

        private byte? _EstadoCivil;
        [DataMember(Name = "EstadoCivil", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EstadoCivil", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ESTADO_CIVIL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ESTADO_CIVIL]")]
        public byte? EstadoCivil
        {
            get
            {
                return this._EstadoCivil;
            }
            set
            {
                if (this._EstadoCivil != value)
                {
                    this.ValidateProperty("EstadoCivil", value);
                    this.RaiseDataMemberChanging("EstadoCivil");
                    this._EstadoCivil = value;
                    this.RaiseDataMemberChanged("EstadoCivil");
                }
            }
        }

        private string _Fax;
        [DataMember(Name = "Fax", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fax", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.FAX")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FAX]")]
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

        private string _Filial;
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.FILIAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FILIAL]")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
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

        private int? _IdAcaoCampanha;
        [DataMember(Name = "IdAcaoCampanha", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdAcaoCampanha", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ID_ACAO_CAMPANHA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ID_ACAO_CAMPANHA]")]
        public int? IdAcaoCampanha
        {
            get
            {
                return this._IdAcaoCampanha;
            }
            set
            {
                if (this._IdAcaoCampanha != value)
                {
                    this.ValidateProperty("IdAcaoCampanha", value);
                    this.RaiseDataMemberChanging("IdAcaoCampanha");
                    this._IdAcaoCampanha = value;
                    this.RaiseDataMemberChanged("IdAcaoCampanha");
                }
            }
        }

        private int? _IdCrmPfj;
        [DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdCrmPfj", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ID_CRM_PFJ")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ID_CRM_PFJ]")]
        public int? IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                if (this._IdCrmPfj != value)
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }

        private bool? _InativoParaCrm;
        [DataMember(Name = "InativoParaCrm", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "InativoParaCrm", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.INATIVO_PARA_CRM")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.INATIVO_PARA_CRM]")]
        public bool? InativoParaCrm
        {
            get
            {
                return this._InativoParaCrm;
            }
            set
            {
                if (this._InativoParaCrm != value)
                {
                    this.ValidateProperty("InativoParaCrm", value);
                    this.RaiseDataMemberChanging("InativoParaCrm");
                    this._InativoParaCrm = value;
                    this.RaiseDataMemberChanged("InativoParaCrm");
                }
            }
        }

        private string _LembreteSenha;
        [DataMember(Name = "LembreteSenha", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LembreteSenha", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LEMBRETE_SENHA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LEMBRETE_SENHA]")]
        public string LembreteSenha
        {
            get
            {
                return this._LembreteSenha;
            }
            set
            {
                if (this._LembreteSenha != value)
                {
                    this.ValidateProperty("LembreteSenha", value);
                    this.RaiseDataMemberChanging("LembreteSenha");
                    this._LembreteSenha = value;
                    this.RaiseDataMemberChanged("LembreteSenha");
                }
            }
        }

        private decimal? _LimiteCredito;
        [DataMember(Name = "LimiteCredito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LimiteCredito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO]")]
        public decimal? LimiteCredito
        {
            get
            {
                return this._LimiteCredito;
            }
            set
            {
                if (this._LimiteCredito != value)
                {
                    this.ValidateProperty("LimiteCredito", value);
                    this.RaiseDataMemberChanging("LimiteCredito");
                    this._LimiteCredito = value;
                    this.RaiseDataMemberChanged("LimiteCredito");
                }
            }
        }

        private decimal? _LimiteCreditoTotal;
        [DataMember(Name = "LimiteCreditoTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LimiteCreditoTotal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL]")]
        public decimal? LimiteCreditoTotal
        {
            get
            {
                return this._LimiteCreditoTotal;
            }
            set
            {
                if (this._LimiteCreditoTotal != value)
                {
                    this.ValidateProperty("LimiteCreditoTotal", value);
                    this.RaiseDataMemberChanging("LimiteCreditoTotal");
                    this._LimiteCreditoTotal = value;
                    this.RaiseDataMemberChanged("LimiteCreditoTotal");
                }
            }
        }

        private string _Logradouro;
        [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Logradouro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.LOGRADOURO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LOGRADOURO]")]
        public string Logradouro
        {
            get
            {
                return this._Logradouro;
            }
            set
            {
                if (this._Logradouro != value)
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }

        private short? _NaoConsultaCheque;
        [DataMember(Name = "NaoConsultaCheque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NaoConsultaCheque", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE]")]
        public short? NaoConsultaCheque
        {
            get
            {
                return this._NaoConsultaCheque;
            }
            set
            {
                if (this._NaoConsultaCheque != value)
                {
                    this.ValidateProperty("NaoConsultaCheque", value);
                    this.RaiseDataMemberChanging("NaoConsultaCheque");
                    this._NaoConsultaCheque = value;
                    this.RaiseDataMemberChanged("NaoConsultaCheque");
                }
            }
        }

        private string _NomeFamilia;
        [DataMember(Name = "NomeFamilia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeFamilia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NOME_FAMILIA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NOME_FAMILIA]")]
        public string NomeFamilia
        {
            get
            {
                return this._NomeFamilia;
            }
            set
            {
                if (this._NomeFamilia != value)
                {
                    this.ValidateProperty("NomeFamilia", value);
                    this.RaiseDataMemberChanging("NomeFamilia");
                    this._NomeFamilia = value;
                    this.RaiseDataMemberChanged("NomeFamilia");
                }
            }
        }

        private string _NomeMae;
        [DataMember(Name = "NomeMae", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeMae", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NOME_MAE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NOME_MAE]")]
        public string NomeMae
        {
            get
            {
                return this._NomeMae;
            }
            set
            {
                if (this._NomeMae != value)
                {
                    this.ValidateProperty("NomeMae", value);
                    this.RaiseDataMemberChanging("NomeMae");
                    this._NomeMae = value;
                    this.RaiseDataMemberChanged("NomeMae");
                }
            }
        }

        private string _Numero;
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.NUMERO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NUMERO]")]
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

        private string _Obs;
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Obs", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.OBS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.OBS]")]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if (this._Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        private string _Pais;
        [DataMember(Name = "Pais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pais", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PAIS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PAIS]")]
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

        private bool _PfPj;
        [DataMember(IsRequired = true, Name = "PfPj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PfPj", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PF_PJ")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PF_PJ]")]
        public bool PfPj
        {
            get
            {
                return this._PfPj;
            }
            set
            {
                if (this._PfPj != value)
                {
                    this.ValidateProperty("PfPj", value);
                    this.RaiseDataMemberChanging("PfPj");
                    this._PfPj = value;
                    this.RaiseDataMemberChanged("PfPj");
                }
            }
        }

        private string _Pontualidade;
        [DataMember(Name = "Pontualidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pontualidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PONTUALIDADE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PONTUALIDADE]")]
        public string Pontualidade
        {
            get
            {
                return this._Pontualidade;
            }
            set
            {
                if (this._Pontualidade != value)
                {
                    this.ValidateProperty("Pontualidade", value);
                    this.RaiseDataMemberChanging("Pontualidade");
                    this._Pontualidade = value;
                    this.RaiseDataMemberChanged("Pontualidade");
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ID_BELTARO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ID_BELTARO]")]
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

        private string _Profissao;
        [DataMember(Name = "Profissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Profissao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.PROFISSAO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PROFISSAO]")]
        public string Profissao
        {
            get
            {
                return this._Profissao;
            }
            set
            {
                if (this._Profissao != value)
                {
                    this.ValidateProperty("Profissao", value);
                    this.RaiseDataMemberChanging("Profissao");
                    this._Profissao = value;
                    this.RaiseDataMemberChanged("Profissao");
                }
            }
        }

        private string _RgIe;
        [DataMember(Name = "RgIe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "RgIe", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.RG_IE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.RG_IE]")]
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

        private bool _SemCredito;
        [DataMember(IsRequired = true, Name = "SemCredito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SemCredito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SEM_CREDITO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEM_CREDITO]")]
        public bool SemCredito
        {
            get
            {
                return this._SemCredito;
            }
            set
            {
                if (this._SemCredito != value)
                {
                    this.ValidateProperty("SemCredito", value);
                    this.RaiseDataMemberChanging("SemCredito");
                    this._SemCredito = value;
                    this.RaiseDataMemberChanged("SemCredito");
                }
            }
        }

        private string _Senha;
        [DataMember(Name = "Senha", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Senha", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SENHA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SENHA]")]
        public string Senha
        {
            get
            {
                return this._Senha;
            }
            set
            {
                if (this._Senha != value)
                {
                    this.ValidateProperty("Senha", value);
                    this.RaiseDataMemberChanging("Senha");
                    this._Senha = value;
                    this.RaiseDataMemberChanged("Senha");
                }
            }
        }

        private string _Sexo;
        [DataMember(Name = "Sexo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sexo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.SEXO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEXO]")]
        public string Sexo
        {
            get
            {
                return this._Sexo;
            }
            set
            {
                if (this._Sexo != value)
                {
                    this.ValidateProperty("Sexo", value);
                    this.RaiseDataMemberChanging("Sexo");
                    this._Sexo = value;
                    this.RaiseDataMemberChanged("Sexo");
                }
            }
        }

        private short? _Status;
        [DataMember(Name = "Status", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Status", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.STATUS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.STATUS]")]
        public short? Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if (this._Status != value)
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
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

        private string _Telefone;
        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Telefone", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TELEFONE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TELEFONE]")]
        public string Telefone
        {
            get
            {
                return this._Telefone;
            }
            set
            {
                if (this._Telefone != value)
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }

        private string _TipoBloqueio;
        [DataMember(Name = "TipoBloqueio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TipoBloqueio", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_BLOQUEIO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_BLOQUEIO]")]
        public string TipoBloqueio
        {
            get
            {
                return this._TipoBloqueio;
            }
            set
            {
                if (this._TipoBloqueio != value)
                {
                    this.ValidateProperty("TipoBloqueio", value);
                    this.RaiseDataMemberChanging("TipoBloqueio");
                    this._TipoBloqueio = value;
                    this.RaiseDataMemberChanged("TipoBloqueio");
                }
            }
        }

        private string _TipoLogradouro;
        [DataMember(Name = "TipoLogradouro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TipoLogradouro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_LOGRADOURO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_LOGRADOURO]")]
        public string TipoLogradouro
        {
            get
            {
                return this._TipoLogradouro;
            }
            set
            {
                if (this._TipoLogradouro != value)
                {
                    this.ValidateProperty("TipoLogradouro", value);
                    this.RaiseDataMemberChanging("TipoLogradouro");
                    this._TipoLogradouro = value;
                    this.RaiseDataMemberChanged("TipoLogradouro");
                }
            }
        }

        private string _TipoTelefone;
        [DataMember(Name = "TipoTelefone", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TipoTelefone", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_TELEFONE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_TELEFONE]")]
        public string TipoTelefone
        {
            get
            {
                return this._TipoTelefone;
            }
            set
            {
                if (this._TipoTelefone != value)
                {
                    this.ValidateProperty("TipoTelefone", value);
                    this.RaiseDataMemberChanging("TipoTelefone");
                    this._TipoTelefone = value;
                    this.RaiseDataMemberChanged("TipoTelefone");
                }
            }
        }

        private string _TipoVarejo;
        [DataMember(Name = "TipoVarejo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "TipoVarejo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.TIPO_VAREJO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_VAREJO]")]
        public string TipoVarejo
        {
            get
            {
                return this._TipoVarejo;
            }
            set
            {
                if (this._TipoVarejo != value)
                {
                    this.ValidateProperty("TipoVarejo", value);
                    this.RaiseDataMemberChanging("TipoVarejo");
                    this._TipoVarejo = value;
                    this.RaiseDataMemberChanged("TipoVarejo");
                }
            }
        }

        private string _Uf;
        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uf", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.UF")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.UF]")]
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

        private DateTime? _UltimaCompra;
        [DataMember(Name = "UltimaCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "UltimaCompra", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.ULTIMA_COMPRA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ULTIMA_COMPRA]")]
        public DateTime? UltimaCompra
        {
            get
            {
                return this._UltimaCompra;
            }
            set
            {
                if (this._UltimaCompra != value)
                {
                    this.ValidateProperty("UltimaCompra", value);
                    this.RaiseDataMemberChanging("UltimaCompra");
                    this._UltimaCompra = value;
                    this.RaiseDataMemberChanged("UltimaCompra");
                }
            }
        }

        private string _Vendedor;
        [DataMember(Name = "Vendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CLIENTES_VAREJO.VENDEDOR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.VENDEDOR]")]
        public string Vendedor
        {
            get
            {
                return this._Vendedor;
            }
            set
            {
                if (this._Vendedor != value)
                {
                    this.ValidateProperty("Vendedor", value);
                    this.RaiseDataMemberChanging("Vendedor");
                    this._Vendedor = value;
                    this.RaiseDataMemberChanged("Vendedor");
                }
            }
        }
    }
}
