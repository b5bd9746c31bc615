using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;



namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	#region Entity Class

	// The LojaVendedores class is used to send entity updates from the client to the
	// server.  It is also used to provide server data to the client.  Properties can be
	// decorated with validation and other attributes to specify constraints on the client.
	[System.Serializable]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = @"LOJA_VENDEDORES.VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[DataContract(IsReference=false, Name="LojaVendedores")]
	[InjectClientsideCode("GetIdentity", @"
            if (_vendedor == null) _vendedor =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaVendedoresDomainService:LxStatusVendedor];CompositionHierarchy[LojaVendedores];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDEDORES];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class LojaVendedores : Entity
	{
        #region Properties

		/// <summary>
		/// The backing fields hold the values without any checks; only the property setters
		/// validate and raise change events.
		/// </summary>
		private bool _AcessoGerencial;
		private string _Cep;
		private string _Checksum;
		private string _Cidade;
		private string _CodigoFilial;
		private decimal? _Comissao;
		private decimal? _ComissaoClienteAusente;
		private string _Complemento;
		private string _Cpf;
		private DateTime? _DataAtivacao;
		private DateTime? _DataDesativacao;
		private DateTime? _DataParaTransferencia;
		private string _DescCargo;
		private string _Endereco;
		private string _Gerente;
		private int? _IdPerfil;
		private string _NomeVendedor;
		private bool _OperaCaixa;
		private string _Rg;
		private string _Senha;
		private string _Telefone;
		private string _Uf;
		private string _Vendedor;
		private string _VendedorApelido;
		#region StateRule Vars
			  
		/// <summary>
		/// These rule fields are never serialised. Client screens set them to control how each
		/// field is displayed.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AcessoGerencialStateRule;
		private Beltaro.Tools.VisualStateRule _CepStateRule;
		private Beltaro.Tools.VisualStateRule _ChecksumStateRule;
		private Beltaro.Tools.VisualStateRule _CidadeStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		private Beltaro.Tools.VisualStateRule _ComissaoStateRule;
		private Beltaro.Tools.VisualStateRule _ComissaoClienteAusenteStateRule;
		private Beltaro.Tools.VisualStateRule _ComplementoStateRule;
		private Beltaro.Tools.VisualStateRule _CpfStateRule;
		private Beltaro.Tools.VisualStateRule _DataAtivacaoStateRule;
		private Beltaro.Tools.VisualStateRule _DataDesativacaoStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _DescCargoStateRule;
		private Beltaro.Tools.VisualStateRule _EnderecoStateRule;
		private Beltaro.Tools.VisualStateRule _GerenteStateRule;
		private Beltaro.Tools.VisualStateRule _IdPerfilStateRule;
		private Beltaro.Tools.VisualStateRule _NomeVendedorStateRule;
		private Beltaro.Tools.VisualStateRule _OperaCaixaStateRule;
		private Beltaro.Tools.VisualStateRule _RgStateRule;
		private Beltaro.Tools.VisualStateRule _SenhaStateRule;
		private Beltaro.Tools.VisualStateRule _TelefoneStateRule;
		private Beltaro.Tools.VisualStateRule _UfStateRule;
		private Beltaro.Tools.VisualStateRule _VendedorStateRule;
		private Beltaro.Tools.VisualStateRule _VendedorApelidoStateRule;
		#endregion
        #region Private [De]Serialization Methods
		#endregion
        /// <summary>
        /// Business / Functional Point Configuration.
        /// </summary>
        /// <value></value>
        [IgnoreDataMember]
        [XmlIgnore]
		public IBusinessContextControl BusinessControl { get { return null; } }
		#region Automatically Managed Tracking Foreign Key (If Any)

		#endregion
		#region General Data Properties
		#region AcessoGerencial
		/// <summary>
		/// IsRequired together with EmitDefaultValue means the flag is always serialised, even when
		/// it is false.
		/// </summary>
		[DataMember(IsRequired=true, Name="AcessoGerencial", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ACESSO_GERENCIAL")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Acesso Gerencial", Description="", Order = 13, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ACESSO_GERENCIAL]")]
        public bool AcessoGerencial
        {
            get
            {
                return _AcessoGerencial;
            }
            set
            {            
            	// The equality guard means assigning the current value raises no events and runs
            	// no validation. Every data property repeats this pattern.
            	if (_AcessoGerencial != value)
                {
            	    // Validation runs before the changing notification. A rejected value therefore
            	    // never reaches the field, and no change events are raised for it.
            	    ValidateProperty("AcessoGerencial", value);
                    // Changing is raised before the field is written and Changed after it, so
                    // change tracking can capture the original value first. Keep this order in
                    // every setter.
                    RaiseDataMemberChanging("AcessoGerencial");
                    _AcessoGerencial = value;
                    RaiseDataMemberChanged("AcessoGerencial");
                }    
            }
        }

		#endregion
		#region Cep
		[DataMember(Name="Cep", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CEP")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cep", Description="", Order = 10, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(9)]
		#endregion
		[FunctionalPoint("Precision[9:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CEP]")]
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

		#endregion
		#region Checksum
		/// <summary>
		/// This is stored as text of up to 128 characters. This class never computes or checks it.
		/// </summary>
		[DataMember(Name="Checksum", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CHECKSUM")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Checksum", Description="", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(128)]
		#endregion
		[FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CHECKSUM]")]
        public string Checksum
        {
            get
            {
                return _Checksum;
            }
            set
            {            
            	if (_Checksum != value)
                {
            	    ValidateProperty("Checksum", value);
                    RaiseDataMemberChanging("Checksum");
                    _Checksum = value;
                    RaiseDataMemberChanged("Checksum");
                }    
            }
        }

		#endregion
		#region Cidade
		[DataMember(Name="Cidade", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CIDADE")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cidade", Description="", Order = 15, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(35)]
		#endregion
		[FunctionalPoint("Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CIDADE]")]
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

		#endregion
		#region CodigoFilial
		/// <summary>
		/// The branch code is required, unlike most text fields here, which may be null.
		/// </summary>
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CODIGO_FILIAL_FK")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Filial Fk", Description="", Order = 23, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CODIGO_FILIAL_FK]")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {            
            	if (_CodigoFilial != value)
                {
            	    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }    
            }
        }

		#endregion
		#region Comissao
		/// <summary>
		/// Precision 8:5 leaves three digits before the decimal point and five after, and N5
		/// displays five decimals. For example, 12.5 shows as 12.50000.
		/// </summary>
		[DataMember(Name="Comissao", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMISSAO")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Comissao", Description="", Order = 19, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		#endregion
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.COMISSAO]")]
        public decimal? Comissao
        {
            get
            {
                return _Comissao;
            }
            set
            {            
            	if (_Comissao != value)
                {
            	    ValidateProperty("Comissao", value);
                    RaiseDataMemberChanging("Comissao");
                    _Comissao = value;
                    RaiseDataMemberChanged("Comissao");
                }    
            }
        }

		#endregion
		#region ComissaoClienteAusente
		/// <summary>
		/// This uses the same 8:5 precision and N5 format as Comissao.
		/// </summary>
		[DataMember(Name="ComissaoClienteAusente", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Comissao Cliente Ausente", Description="", Order = 21, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		#endregion
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.COMISSAO_CLIENTE_AUSENTE]")]
        public decimal? ComissaoClienteAusente
        {
            get
            {
                return _ComissaoClienteAusente;
            }
            set
            {            
            	if (_ComissaoClienteAusente != value)
                {
            	    ValidateProperty("ComissaoClienteAusente", value);
                    RaiseDataMemberChanging("ComissaoClienteAusente");
                    _ComissaoClienteAusente = value;
                    RaiseDataMemberChanged("ComissaoClienteAusente");
                }    
            }
        }

		#endregion
		#region Complemento
		[DataMember(Name="Complemento", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.COMPLEMENTO")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Complemento", Description="", Order = 16, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(10)]
		#endregion
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.COMPLEMENTO]")]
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

		#endregion
		#region Cpf
		[DataMember(Name="Cpf", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.CPF")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cpf", Description="", Order = 17, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(19)]
		#endregion
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.CPF]")]
        public string Cpf
        {
            get
            {
                return _Cpf;
            }
            set
            {            
            	if (_Cpf != value)
                {
            	    ValidateProperty("Cpf", value);
                    RaiseDataMemberChanging("Cpf");
                    _Cpf = value;
                    RaiseDataMemberChanged("Cpf");
                }    
            }
        }

		#endregion
		#region DataAtivacao
		/// <summary>
		/// This is nullable and has a date-only "d" display format, so any time part is not shown.
		/// </summary>
		[DataMember(Name="DataAtivacao", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_ATIVACAO")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Ativacao", Description="", Order = 18, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		#endregion
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DATA_ATIVACAO]")]
        public DateTime? DataAtivacao
        {
            get
            {
                return _DataAtivacao;
            }
            set
            {            
            	if (_DataAtivacao != value)
                {
            	    ValidateProperty("DataAtivacao", value);
                    RaiseDataMemberChanging("DataAtivacao");
                    _DataAtivacao = value;
                    RaiseDataMemberChanged("DataAtivacao");
                }    
            }
        }

		#endregion
		#region DataDesativacao
		[DataMember(Name="DataDesativacao", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_DESATIVACAO")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Desativacao", Description="", Order = 8, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		#endregion
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DATA_DESATIVACAO]")]
        public DateTime? DataDesativacao
        {
            get
            {
                return _DataDesativacao;
            }
            set
            {            
            	if (_DataDesativacao != value)
                {
            	    ValidateProperty("DataDesativacao", value);
                    RaiseDataMemberChanging("DataDesativacao");
                    _DataDesativacao = value;
                    RaiseDataMemberChanged("DataDesativacao");
                }    
            }
        }

		#endregion
		#region DataParaTransferencia
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order = 4, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		#endregion
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DATA_PARA_TRANSFERENCIA]")]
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

		#endregion
		#region DescCargo
		[DataMember(Name="DescCargo", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.DESC_CARGO")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Desc Cargo", Description="", Order = 3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(20)]
		#endregion
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.DESC_CARGO]")]
        public string DescCargo
        {
            get
            {
                return _DescCargo;
            }
            set
            {            
            	if (_DescCargo != value)
                {
            	    ValidateProperty("DescCargo", value);
                    RaiseDataMemberChanging("DescCargo");
                    _DescCargo = value;
                    RaiseDataMemberChanged("DescCargo");
                }    
            }
        }

		#endregion
		#region Endereco
		[DataMember(Name="Endereco", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ENDERECO")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Endereco", Description="", Order = 23, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(90)]
		#endregion
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ENDERECO]")]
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

		#endregion
		#region Gerente
		/// <summary>
		/// Gerente holds at most one character, and the AcessoGerencial flag is a separate field.
		/// </summary>
		[DataMember(Name="Gerente", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.GERENTE")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Gerente", Description="", Order = 14, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(1)]
		#endregion
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.GERENTE]")]
        public string Gerente
        {
            get
            {
                return _Gerente;
            }
            set
            {            
            	if (_Gerente != value)
                {
            	    ValidateProperty("Gerente", value);
                    RaiseDataMemberChanging("Gerente");
                    _Gerente = value;
                    RaiseDataMemberChanged("Gerente");
                }    
            }
        }

		#endregion
		#region IdPerfil
		[DataMember(Name="IdPerfil", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.ID_PERFIL")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Perfil", Description="", Order = 12, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		#endregion
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.ID_PERFIL]")]
        public int? IdPerfil
        {
            get
            {
                return _IdPerfil;
            }
            set
            {            
            	if (_IdPerfil != value)
                {
            	    ValidateProperty("IdPerfil", value);
                    RaiseDataMemberChanging("IdPerfil");
                    _IdPerfil = value;
                    RaiseDataMemberChanged("IdPerfil");
                }    
            }
        }

		#endregion
		#region NomeVendedor
		/// <summary>
		/// The name is required, up to 40 characters.
		/// </summary>
		[DataMember(IsRequired=true, Name="NomeVendedor", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.NOME_VENDEDOR")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Nome Vendedor", Description="", Order = 9, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(40)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            get
            {
                return _NomeVendedor;
            }
            set
            {            
            	if (_NomeVendedor != value)
                {
            	    ValidateProperty("NomeVendedor", value);
                    RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    RaiseDataMemberChanged("NomeVendedor");
                }    
            }
        }

		#endregion
		#region OperaCaixa
		[DataMember(IsRequired=true, Name="OperaCaixa", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.OPERA_CAIXA")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Opera Caixa", Description="", Order = 11, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.OPERA_CAIXA]")]
        public bool OperaCaixa
        {
            get
            {
                return _OperaCaixa;
            }
            set
            {            
            	if (_OperaCaixa != value)
                {
            	    ValidateProperty("OperaCaixa", value);
                    RaiseDataMemberChanging("OperaCaixa");
                    _OperaCaixa = value;
                    RaiseDataMemberChanged("OperaCaixa");
                }    
            }
        }

		#endregion
		#region Rg
		[DataMember(Name="Rg", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.RG")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Rg", Description="", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(19)]
		#endregion
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.RG]")]
        public string Rg
        {
            get
            {
                return _Rg;
            }
            set
            {            
            	if (_Rg != value)
                {
            	    ValidateProperty("Rg", value);
                    RaiseDataMemberChanging("Rg");
                    _Rg = value;
                    RaiseDataMemberChanged("Rg");
                }    
            }
        }

		#endregion
		#region Senha
		/// <summary>
		/// Senha is carried to and from the client like any other field, up to 256 characters. The
		/// functional point excludes it as a filter.
		/// </summary>
		[DataMember(Name="Senha", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "String.Empty")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Senha", Description="", Order = 7, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(256)]
		#endregion
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[String.Empty]")]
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
            	    ValidateProperty("Senha", value);
                    RaiseDataMemberChanging("Senha");
                    _Senha = value;
                    RaiseDataMemberChanged("Senha");
                }    
            }
        }

		#endregion
		#region Telefone
		[DataMember(Name="Telefone", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.TELEFONE")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Telefone", Description="", Order = 5, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(10)]
		#endregion
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.TELEFONE]")]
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

		#endregion
		#region Uf
		[DataMember(Name="Uf", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.UF")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Uf", Description="", Order = 20, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(18)]
		#endregion
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.UF]")]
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

		#endregion
		#region Vendedor
		/// <summary>
		/// The key is required and at most 4 characters long. The functional point marks it as an
		/// automatic sequence.
		/// </summary>
		[DataMember(IsRequired=true, Name="Vendedor", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.VENDEDOR")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Vendedor", Description="", Order = 25, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Key()]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(4)]
		#endregion
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.VENDEDOR]")]
        public string Vendedor
        {
            get
            {
				// The getter never returns null. A null key is replaced with an empty string on
				// first read, the same rule the client-side GetIdentity code injects, so key
				// comparisons never meet null.
				if (_Vendedor.IsNullOrEmpty())
				{
					// This assignment goes straight to the field, so it raises no change events
					// and runs no validation.
					_Vendedor = string.Empty;
				}
                return _Vendedor;
            }
            set
            {            
            	// Because the getter swaps null for an empty string, setting null after a read
            	// counts as a change and raises the change events.
            	if (_Vendedor != value)
                {
            	    ValidateProperty("Vendedor", value);
                    RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
                    RaiseDataMemberChanged("Vendedor");
                }    
            }
        }

		#endregion
		#region VendedorApelido
		/// <summary>
		/// The short name is required, up to 25 characters.
		/// </summary>
		[DataMember(IsRequired=true, Name="VendedorApelido", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDEDORES.VENDEDOR_APELIDO")]
        #region Property Attributes
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Vendedor Apelido", Description="", Order = 6, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(25)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		#endregion
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDEDORES.VENDEDOR_APELIDO]")]
        public string VendedorApelido
        {
            get
            {
                return _VendedorApelido;
            }
            set
            {            
            	if (_VendedorApelido != value)
                {
            	    ValidateProperty("VendedorApelido", value);
                    RaiseDataMemberChanging("VendedorApelido");
                    _VendedorApelido = value;
                    RaiseDataMemberChanged("VendedorApelido");
                }    
            }
        }

	#endregion
		#endregion
        #endregion
        #region POCO Support

		#region Beltaro Custom Code

	    /// <summary>
	    /// This builds the field-to-column map used to copy this record into the LOJA_VENDEDORES
	    /// entity set. It reuses the base map and adds the set's entry only if none exists yet.
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {
	        var mainMap = base.CreateMetaDataMaps();
            // The set name here must match the QualifiedEntitySetName on every property entry
            // below, or those entries would point at a different set.
            var rtn = mainMap.Where(e => e.QualifiedEntitySetName == "POS9522.LOJA_VENDEDORES").FirstOrDefault();
            // The entry is created only when the base map has none. When one already exists, the
            // property entries below are appended to it.
            if (rtn == null)
            {
                // CheckExistence is set to true for the new entry, and the entry is bound to the
                // LOJA_VENDEDORES EDM type.
                rtn = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9522.EDM.LOJA_VENDEDORES),
                    QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES"
                };
                // The new entry is added to mainMap, so the list returned at the end includes it.
                mainMap.Add(rtn);
            }
	        // Each Source must be the exact name of a property on this class, and each Target the
	        // exact column name; one misspelling would leave that field out of the copy. Calling
	        // this method again on the same entry appends a second set of entries.
	        rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Rg"					, Target = "RG"								, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
	        rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Uf"					, Target = "UF"								, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cep"				, Target = "CEP"							, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cpf"				, Target = "CPF"							, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cidade"				, Target = "CIDADE"							, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Gerente"			, Target = "GERENTE"						, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Checksum"			, Target = "CHECKSUM"						, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Comissao"			, Target = "COMISSAO"						, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Endereco"			, Target = "ENDERECO"						, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Telefone"			, Target = "TELEFONE"						, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            // Vendedor is the only entry marked IsKey, which matches the [Key] attribute and the
            // class's PrimaryKeys of LOJA_VENDEDORES.VENDEDOR.
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vendedor"			, Target = "VENDEDOR"		, TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPerfil"			, Target = "ID_PERFIL"						, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescCargo"			, Target = "DESC_CARGO"						, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Complemento"		, Target = "COMPLEMENTO"					, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OperaCaixa"			, Target = "OPERA_CAIXA"					, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao"		, Target = "DATA_ATIVACAO"					, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeVendedor"		, Target = "NOME_VENDEDOR"					, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AcessoGerencial"	, Target = "ACESSO_GERENCIAL"				, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            // The column is CODIGO_FILIAL_FK, yet the entry keeps IsFK false, so it is mapped as a
            // plain value.
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial"		, Target = "CODIGO_FILIAL_FK"				, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDesativacao"	, Target = "DATA_DESATIVACAO"				, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VendedorApelido"	, Target = "VENDEDOR_APELIDO"				, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia"	, Target = "DATA_PARA_TRANSFERENCIA"		, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            rtn.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ComissaoClienteAusente"	, Target = "COMISSAO_CLIENTE_AUSENTE"		, IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_VENDEDORES", RelationPropertyName = "LOJA_VENDEDORES" });
            // The whole list is returned, including any base entries for other sets, and not just
            // the LOJA_VENDEDORES entry.
            return mainMap;
	    }
        
        /// Método executado após a replicação de importação para regravar os campos sensíveis [SENHA].
        ///
        /// <param name="context">Contexto da operação que chamou o método.</param>
        /// <param name="entity">Linha sendo importada no entity.</param>
        public void OnReplicationImported(Beltaro.POS9522.EDM.ExtendedPOS9522 context, Entity entity)
        {
            // A StringBuilder holds the statement text, and only its final ToString() result is
            // sent to the store.
            StringBuilder query = new StringBuilder();
            try
            {
                // The 'as' cast gives null when the entity passed in is not a LojaVendedores, and
                // the member reads on the next lines then throw inside the try block.
                LojaVendedores lojaVendedores = entity as LojaVendedores;
                // The statement is parameterised, so the password and key travel as SqlParameter
                // values and never become part of the SQL text. It targets only the single row
                // whose VENDEDOR equals this record's key.
                query.Append("UPDATE [dbo].[LOJA_VENDEDORES] SET [SENHA] = @senha WHERE [VENDEDOR] = @vendedor");
                // The property map built in CreateMetaDataMaps has no Senha entry, so this direct
                // store command is where the SENHA column gets written after an import. If
                // Vendedor matches no row, the update affects nothing and no error is raised here.
                context.ExecuteStoreCommand(query.ToString(), new SqlParameter("@senha", lojaVendedores.Senha), new SqlParameter("@vendedor", lojaVendedores.Vendedor));
            }
            catch
            {
            }
        }

		#endregion
        #region State Rule Properties

		/// <summary>
		/// The state rules are excluded from both XML and data-contract serialisation, so they
		/// never travel between client and server. Setting one raises a plain property change, not
		/// a data-member change, so it does not mark the entity as modified.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule AcessoGerencialStateRule
		{
			get {return _AcessoGerencialStateRule;}
			set
			{
				if (_AcessoGerencialStateRule != value)
				{
					_AcessoGerencialStateRule = value;
					RaisePropertyChanged("AcessoGerencialStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CepStateRule
		{
			get {return _CepStateRule;}
			set
			{
				if (_CepStateRule != value)
				{
					_CepStateRule = value;
					RaisePropertyChanged("CepStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ChecksumStateRule
		{
			get {return _ChecksumStateRule;}
			set
			{
				if (_ChecksumStateRule != value)
				{
					_ChecksumStateRule = value;
					RaisePropertyChanged("ChecksumStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CidadeStateRule
		{
			get {return _CidadeStateRule;}
			set
			{
				if (_CidadeStateRule != value)
				{
					_CidadeStateRule = value;
					RaisePropertyChanged("CidadeStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get {return _CodigoFilialStateRule;}
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ComissaoStateRule
		{
			get {return _ComissaoStateRule;}
			set
			{
				if (_ComissaoStateRule != value)
				{
					_ComissaoStateRule = value;
					RaisePropertyChanged("ComissaoStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ComissaoClienteAusenteStateRule
		{
			get {return _ComissaoClienteAusenteStateRule;}
			set
			{
				if (_ComissaoClienteAusenteStateRule != value)
				{
					_ComissaoClienteAusenteStateRule = value;
					RaisePropertyChanged("ComissaoClienteAusenteStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ComplementoStateRule
		{
			get {return _ComplementoStateRule;}
			set
			{
				if (_ComplementoStateRule != value)
				{
					_ComplementoStateRule = value;
					RaisePropertyChanged("ComplementoStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CpfStateRule
		{
			get {return _CpfStateRule;}
			set
			{
				if (_CpfStateRule != value)
				{
					_CpfStateRule = value;
					RaisePropertyChanged("CpfStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataAtivacaoStateRule
		{
			get {return _DataAtivacaoStateRule;}
			set
			{
				if (_DataAtivacaoStateRule != value)
				{
					_DataAtivacaoStateRule = value;
					RaisePropertyChanged("DataAtivacaoStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataDesativacaoStateRule
		{
			get {return _DataDesativacaoStateRule;}
			set
			{
				if (_DataDesativacaoStateRule != value)
				{
					_DataDesativacaoStateRule = value;
					RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get {return _DataParaTransferenciaStateRule;}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescCargoStateRule
		{
			get {return _DescCargoStateRule;}
			set
			{
				if (_DescCargoStateRule != value)
				{
					_DescCargoStateRule = value;
					RaisePropertyChanged("DescCargoStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule EnderecoStateRule
		{
			get {return _EnderecoStateRule;}
			set
			{
				if (_EnderecoStateRule != value)
				{
					_EnderecoStateRule = value;
					RaisePropertyChanged("EnderecoStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerenteStateRule
		{
			get {return _GerenteStateRule;}
			set
			{
				if (_GerenteStateRule != value)
				{
					_GerenteStateRule = value;
					RaisePropertyChanged("GerenteStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdPerfilStateRule
		{
			get {return _IdPerfilStateRule;}
			set
			{
				if (_IdPerfilStateRule != value)
				{
					_IdPerfilStateRule = value;
					RaisePropertyChanged("IdPerfilStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NomeVendedorStateRule
		{
			get {return _NomeVendedorStateRule;}
			set
			{
				if (_NomeVendedorStateRule != value)
				{
					_NomeVendedorStateRule = value;
					RaisePropertyChanged("NomeVendedorStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule OperaCaixaStateRule
		{
			get {return _OperaCaixaStateRule;}
			set
			{
				if (_OperaCaixaStateRule != value)
				{
					_OperaCaixaStateRule = value;
					RaisePropertyChanged("OperaCaixaStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule RgStateRule
		{
			get {return _RgStateRule;}
			set
			{
				if (_RgStateRule != value)
				{
					_RgStateRule = value;
					RaisePropertyChanged("RgStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule SenhaStateRule
		{
			get {return _SenhaStateRule;}
			set
			{
				if (_SenhaStateRule != value)
				{
					_SenhaStateRule = value;
					RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TelefoneStateRule
		{
			get {return _TelefoneStateRule;}
			set
			{
				if (_TelefoneStateRule != value)
				{
					_TelefoneStateRule = value;
					RaisePropertyChanged("TelefoneStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UfStateRule
		{
			get {return _UfStateRule;}
			set
			{
				if (_UfStateRule != value)
				{
					_UfStateRule = value;
					RaisePropertyChanged("UfStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule VendedorStateRule
		{
			get {return _VendedorStateRule;}
			set
			{
				if (_VendedorStateRule != value)
				{
					_VendedorStateRule = value;
					RaisePropertyChanged("VendedorStateRule");
				}
			}
		}
				[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule VendedorApelidoStateRule
		{
			get {return _VendedorApelidoStateRule;}
			set
			{
				if (_VendedorApelidoStateRule != value)
				{
					_VendedorApelidoStateRule = value;
					RaisePropertyChanged("VendedorApelidoStateRule");
				}
			}
		}
		#endregion

        
        #region Methods
        /// <summary>
        /// This hook is intentionally empty, so adding a record runs no extra step here.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// This hook is intentionally empty, so deleting a record runs no extra step here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
		#endregion
	}
	#endregion
}
