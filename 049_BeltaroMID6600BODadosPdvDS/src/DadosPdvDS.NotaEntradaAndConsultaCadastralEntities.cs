/*
 * Declares the data shapes passed in and out of this service layer: a filter for finding an
 * incoming invoice, input for a registration query, the result of that query, and input for a
 * billing-record query. Only FiltroNotaEntrada derives from Beltaro.Data.Entity. Each of its data
 * setters compares the new value with the old one, validates it, raises a changing notice, stores
 * it and raises a changed notice, in that order. Its six VisualStateRule properties are kept out
 * of both XML and data-contract serialization. The other three classes are plain holders, and the
 * registration result also carries a RetornoPadrao.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Business.Tools;
	using System.Runtime.Serialization.Json;
	using System.Transactions;
	using System.Data.Objects;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Data;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Resources;

	/// <summary>
	/// Informações da nota de entrada que gera a remessa
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "FiltroNotaEntrada")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FiltroNotaEntrada];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "FiltroNotaEntrada.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	public class FiltroNotaEntrada : Beltaro.Data.Entity 
	{
		/// <summary>
		/// CNPJ da Filial
		/// </summary>
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired = true, Name = "CnpjFilial", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public string CnpjFilial
		{
			// Returns the stored field as it is, so it is null until a value has been assigned.
			get
			{
				return this._CnpjFilial;
			}
			set
			{
				// String != compares contents, so assigning an equal string does nothing.
				// Validation and both events are skipped; for example, setting the same CNPJ text
				// twice raises events only the first time.
				if ((this._CnpjFilial != value))
				{
					// Validation runs on the incoming value before anything is stored. If
					// ValidateProperty throws, the assignment below never runs and the field keeps
					// its previous value.
					this.ValidateProperty("CnpjFilial", value);
					// The changing notice is raised before the assignment, so any listener that
					// reads CnpjFilial during it still sees the old value.
					this.RaiseDataMemberChanging("CnpjFilial");
					this._CnpjFilial = value;
					// The changed notice comes after the store, so listeners that read the
					// property here see the new value.
					this.RaiseDataMemberChanged("CnpjFilial");
				}
			}
		}
		/// <summary>
		/// Backing store for CnpjFilial. It is written only through the setter above, which keeps
		/// validation and notifications in step with the stored value.
		/// </summary>
		private string _CnpjFilial;
		
		/// <summary>
		/// Data inicial da data de pesquisa
		/// </summary>
		[XmlElement()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired = true, Name = "DataInicial", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<System.DateTime> DataInicial
		{
			get
			{
				return this._DataInicial;
			}
			set
			{
				// Nullable != is lifted. Null compared with null counts as equal and raises
				// nothing, while null compared with any date counts as a change. Clearing a set
				// date to null therefore validates null and raises both events.
				if ((this._DataInicial != value))
				{
					// Null reaches ValidateProperty as the value to check. Whether null passes is
					// decided there, not by this setter.
					this.ValidateProperty("DataInicial", value);
					this.RaiseDataMemberChanging("DataInicial");
					this._DataInicial = value;
					this.RaiseDataMemberChanged("DataInicial");
				}
			}
		}
		private System.Nullable<System.DateTime> _DataInicial;
		
		/// <summary>
		/// Data Final da Data de pesquisa
		/// </summary>
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[XmlElement()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[DataMember(IsRequired = true, Name = "DataFinal", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<System.DateTime> DataFinal
		{
			get
			{
				return this._DataFinal;
			}
			set
			{
				// Follows the same compare, validate, changing, store and changed order as
				// DataInicial. The two dates are handled separately: no code here checks DataFinal
				// against DataInicial.
				if ((this._DataFinal != value))
				{
					this.ValidateProperty("DataFinal", value);
					this.RaiseDataMemberChanging("DataFinal");
					this._DataFinal = value;
					this.RaiseDataMemberChanged("DataFinal");
				}
			}
		}
		private System.Nullable<System.DateTime> _DataFinal;
		
		/// <summary>
		/// Número da nota fiscal da nota de entrada filtrada
		/// </summary>
		[RoundtripOriginal()]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[XmlElement()]
		[DataMember(IsRequired = true, Name = "Numero", EmitDefaultValue = true)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public System.Nullable<int> Numero
		{
			get
			{
				return this._Numero;
			}
			set
			{
				// Lifted comparison on int?. For example, going from 5 to 5 does nothing, while
				// going from null to 0 is treated as a change because null and 0 are not equal.
				if ((this._Numero != value))
				{
					// The boxed int? is passed to validation before the store, so a throw leaves
					// _Numero unchanged.
					this.ValidateProperty("Numero", value);
					this.RaiseDataMemberChanging("Numero");
					this._Numero = value;
					this.RaiseDataMemberChanged("Numero");
				}
			}
		}
		private System.Nullable<int> _Numero;
		
		/// <summary>
		/// Série da nota fiscal
		/// </summary>
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, Name = "Serie", EmitDefaultValue = true)]
		public string Serie
		{
			get
			{
				return this._Serie;
			}
			set
			{
				// Same string-content equality as CnpjFilial. An empty string and null count as
				// different, so switching between them raises both events.
				if ((this._Serie != value))
				{
					this.ValidateProperty("Serie", value);
					this.RaiseDataMemberChanging("Serie");
					this._Serie = value;
					this.RaiseDataMemberChanged("Serie");
				}
			}
		}
		private string _Serie;
		
		/// <summary>
		/// CNPJ Do Cliente
		/// </summary>
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[DataMember(IsRequired = true, Name = "CnpjTerceiro", EmitDefaultValue = true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[XmlAttribute]
		public string CnpjTerceiro
		{
			get
			{
				return this._CnpjTerceiro;
			}
			set
			{
				// Same guarded sequence as the other data setters. The value is stored as given:
				// the setter does no trimming or reformatting.
				if ((this._CnpjTerceiro != value))
				{
					this.ValidateProperty("CnpjTerceiro", value);
					this.RaiseDataMemberChanging("CnpjTerceiro");
					this._CnpjTerceiro = value;
					this.RaiseDataMemberChanged("CnpjTerceiro");
				}
			}
		}
		private string _CnpjTerceiro;
		
		/// <summary>
		/// Has an empty body, so calling it changes no state and raises nothing.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Has an empty body, so calling it performs no check and cannot block anything.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		[XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, with no backing field. Callers that use BusinessControl on this
            // filter must handle null, and both serializers are told to skip it.
            get
            {
                return null;
            }
        }

		/// <summary>
		/// Backing field for the CnpjFilial state rule. It stays null until assigned, and it is
		/// separate from the CnpjFilial value itself.
		/// </summary>
		private VisualStateRule _CnpjFilialStateRule; 

		[XmlIgnore] 
		[IgnoreDataMember] 
		public VisualStateRule CnpjFilialStateRule 
		{ 
			get 
			{ 
				return _CnpjFilialStateRule; 
			} 
			set 
			{ 
				// Only a different rule raises RaisePropertyChanged. State-rule setters skip
				// ValidateProperty and the RaiseDataMemberChanging/Changed pair that the data
				// properties use, so rule changes are never validated.
				if (_CnpjFilialStateRule != value) 
				{ 
					_CnpjFilialStateRule = value; 
					// The notice carries the rule property's own name, not "CnpjFilial", so
					// listeners must subscribe to this name to react.
					RaisePropertyChanged("CnpjFilialStateRule"); 
				} 
			} 
		}private VisualStateRule _DataInicialStateRule; 

		[IgnoreDataMember] 
		[XmlIgnore] 
		public VisualStateRule DataInicialStateRule 
		{ 
			get 
			{ 
				return _DataInicialStateRule; 
			} 
			set 
			{ 
				// Same pattern as CnpjFilialStateRule: it stores the rule, then raises a notice
				// named after this property, and only does so when the rule changes.
				if (_DataInicialStateRule != value) 
				{ 
					_DataInicialStateRule = value; 
					RaisePropertyChanged("DataInicialStateRule"); 
				} 
			} 
		}private VisualStateRule _DataFinalStateRule; 

		[XmlIgnore] 
		[IgnoreDataMember] 
		public VisualStateRule DataFinalStateRule 
		{ 
			get 
			{ 
				return _DataFinalStateRule; 
			} 
			set 
			{ 
				// Stores the rule for DataFinal and raises DataFinalStateRule, with no validation
				// step.
				if (_DataFinalStateRule != value) 
				{ 
					_DataFinalStateRule = value; 
					RaisePropertyChanged("DataFinalStateRule"); 
				} 
			} 
		}private VisualStateRule _NumeroStateRule; 

		[XmlIgnore] 
		[IgnoreDataMember] 
		public VisualStateRule NumeroStateRule 
		{ 
			get 
			{ 
				return _NumeroStateRule; 
			} 
			set 
			{ 
				// Stores the rule for Numero and raises NumeroStateRule only when the rule differs
				// from the current one.
				if (_NumeroStateRule != value) 
				{ 
					_NumeroStateRule = value; 
					RaisePropertyChanged("NumeroStateRule"); 
				} 
			} 
		}private VisualStateRule _SerieStateRule; 

		[XmlIgnore] 
		[IgnoreDataMember] 
		public VisualStateRule SerieStateRule 
		{ 
			get 
			{ 
				return _SerieStateRule; 
			} 
			set 
			{ 
				// Stores the rule for Serie and raises SerieStateRule only when the rule differs
				// from the current one.
				if (_SerieStateRule != value) 
				{ 
					_SerieStateRule = value; 
					RaisePropertyChanged("SerieStateRule"); 
				} 
			} 
		}private VisualStateRule _CnpjTerceiroStateRule; 

		[XmlIgnore] 
		[IgnoreDataMember] 
		public VisualStateRule CnpjTerceiroStateRule 
		{ 
			get 
			{ 
				return _CnpjTerceiroStateRule; 
			} 
			set 
			{ 
				// Stores the rule for CnpjTerceiro and raises a notice named after this property,
				// with no validation.
				if (_CnpjTerceiroStateRule != value) 
				{ 
					_CnpjTerceiroStateRule = value; 
					RaisePropertyChanged("CnpjTerceiroStateRule"); 
				} 
			} 
		}
	}

	/// <summary>
	/// Unlike the filter, this result does not derive from Beltaro.Data.Entity, so its setters
	/// store values without validation or change notification.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(EdmName = "", IsUpdatable = false, PrimaryKeys = "RetornoConsultaCadastral.EntityUniqueKey")]
	[DataContractAttribute(IsReference = false, Name = "RetornoConsultaCadastral")]
	public class RetornoConsultaCadastral
	{
		/// <summary>
		/// The flags are plain bools that default to false. A result whose flags were never set
		/// therefore reads as false for PodeEmitirNFe, PodeEmitirCTe and Habilitado alike.
		/// </summary>
		[DataMemberAttribute(Name = "PodeEmitirNFe")]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute()]
		public bool PodeEmitirNFe
		{
			get
			{
				return this._PodeEmitirNFe;
			}
			set
			{
				// Stores the value directly, so repeated assignments are harmless and nobody is
				// notified.
				this._PodeEmitirNFe = value;
			}
		}
		private bool _PodeEmitirNFe;
			
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "PodeEmitirCTe")]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public bool PodeEmitirCTe
		{
			get
			{
				return this._PodeEmitirCTe;
			}
			set
			{
				// Stored without any check, so it is independent of PodeEmitirNFe and Habilitado;
				// no code ties the three flags together.
				this._PodeEmitirCTe = value;
			}
		}
		private bool _PodeEmitirCTe;
			
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Habilitado")]
		public bool Habilitado
		{
			get
			{
				return this._Habilitado;
			}
			set
			{
				// Direct store. This class derives from no base type, so there is no change
				// notification to raise.
				this._Habilitado = value;
			}
		}
		private bool _Habilitado;
		
		/// <summary>
		/// RetornoPadrao
		/// </summary>
		[DataMemberAttribute(Name = "RetornoPadrao")]
		public RetornoPadrao RetornoPadrao
		{
			get
			{
				// Returns the stored reference, which is null until assigned. Callers reading
				// RetornoPadrao must handle null before using its members.
				return this._RetornoPadrao;
			}
			set
			{
				// Stores the reference it is given, so the caller and this result share the same
				// RetornoPadrao instance afterwards.
				this._RetornoPadrao = value;
			}
		}
		private RetornoPadrao _RetornoPadrao;
	}

	/// <summary>
	/// Objeto de parâmetros de entrada para consulta cadastral SEFAZ
	/// </summary>
	[Serializable]
	[DataContractAttribute(IsReference = false, Name = "DadosConsultaCadastral")]
	[BeltaroPublicationView(EdmName = "", IsUpdatable = false, PrimaryKeys = "DadosConsultaCadastral.EntityUniqueKey")]
	public class DadosConsultaCadastral
	{
		/// <summary>
		/// CNPJ do consultado
		/// </summary>
		[DataMemberAttribute(Name = "CNPJ")]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public string CNPJ
		{
			get
			{
				return this._CNPJ;
			}
			set
			{
				// Stores the value as given: no format, length or check-digit validation happens
				// here, and null is accepted.
				this._CNPJ = value;
			}
		}
		private string _CNPJ;
			
		/// <summary>
		/// CPF do Consultado
		/// </summary>
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DataMemberAttribute(Name = "CPF")]
		public string CPF
		{
			get
			{
				return this._CPF;
			}
			set
			{
				// Stored independently of CNPJ. These setters do not check whether one, both or
				// neither of CNPJ and CPF is filled.
				this._CPF = value;
			}
		}
		private string _CPF;
		
		/// <summary>
		/// Inscrição Estadual do consultado
		/// </summary>
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[DataMemberAttribute(Name = "IE")]
		[EditableAttribute(true)]
		public string IE
		{
			get
			{
				return this._IE;
			}
			set
			{
				// Plain store with no validation, and null is allowed.
				this._IE = value;
			}
		}
		private string _IE;
		
		/// <summary>
		/// Obrigatório: Sigla da Unidade da Federação do consultado
		/// </summary>
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "UF")]
		[XmlAttribute()]
		public string UF
		{
			get
			{
				return this._UF;
			}
			set
			{
				// The setter does not enforce the requirement stated in the summary. Any string,
				// including null or an empty string, is stored unchanged.
				this._UF = value;
			}
		}
		private string _UF;
		
		/// <summary>
		/// CNPJ do Solicitante
		/// </summary>
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "CNPJSolicitante")]
		[XmlAttribute()]
		public string CNPJSolicitante
		{
			get
			{
				return this._CNPJSolicitante;
			}
			set
			{
				// Plain store. Nothing compares the requester CNPJ with the CNPJ being queried.
				this._CNPJSolicitante = value;
			}
		}
		private string _CNPJSolicitante;
	}

	/// <summary>
	/// Objeto de parâmetros de entrada para consulta de registros de bilhetagem do Portal da NFe
	/// </summary>
	[DataContractAttribute(IsReference = false, Name = "DadosConsultaBilhetagem")]
	[BeltaroPublicationView(EdmName = "", IsUpdatable = false, PrimaryKeys = "DadosConsultaBilhetagem.EntityUniqueKey")]
	[Serializable]
	public class DadosConsultaBilhetagem
	{
		/// <summary>
		/// CNPJ ou CPF do consultado
		/// </summary>
		[DataMemberAttribute(Name = "CNPJ_CPF")]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		public string CNPJ_CPF
		{
			get
			{
				return this._CNPJ_CPF;
			}
			set
			{
				// A single string holds either document type, and nothing here tells whether a
				// value is a CNPJ or a CPF.
				this._CNPJ_CPF = value;
			}
		}
		private string _CNPJ_CPF;
		
		/// <summary>
		/// Mês dos registros desejados. Valor mínimo = 1, valor máximo = 12
		/// </summary>
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "Mes")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		public int Mes
		{
			get
			{
				// An int defaults to 0, so a request whose Mes was never set reads as 0, below the
				// stated minimum of 1.
				return this._Mes;
			}
			set
			{
				// Stores any int. The range of 1 to 12 given in the summary is not checked here,
				// so 13 or -1 is kept as given.
				this._Mes = value;
			}
		}
		private int _Mes;
		
		/// <summary>
		/// Ano dos registros desejados. Valor mínimo = 2012, valor máximo definido pelo ano em curso.
		/// </summary>
		[XmlAttribute()]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name = "Ano")]
		public int Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				// Stores any int. The stated minimum year and the current-year maximum are not
				// checked here, and an unset value reads as 0.
				this._Ano = value;
			}
		}
		private int _Ano;
		
		/// <summary>
		/// Indica se as datas de restrição cadastral devem ser retornadas
		/// </summary>
		[XmlAttribute()]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "BuscarDatas")]
		public System.Nullable<bool> BuscarDatas
		{
			get
			{
				// Nullable, so three states are possible: true, false, and null when the flag was
				// not given. Null is not the same as false.
				return this._BuscarDatas;
			}
			set
			{
				this._BuscarDatas = value;
			}
		}
		private System.Nullable<bool> _BuscarDatas;
		
		/// <summary>
		/// Se informado, retorna o registro da tabela GPECON com o ID informado.
		/// </summary>
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[DataMemberAttribute(Name = "ID_GPECON")]
		public System.Nullable<int> ID_GPECON
		{
			get
			{
				return this._ID_GPECON;
			}
			set
			{
				// Null means no ID was given, which is different from 0. The summary ties the
				// lookup to the case where a value is present.
				this._ID_GPECON = value;
			}
		}
		private System.Nullable<int> _ID_GPECON;
		
		/// <summary>
		/// CNPJ da filial que está realizando a consulta.
		/// </summary>
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		[DataMemberAttribute(Name = "CnpjFaturamento")]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public string CnpjFaturamento
		{
			get
			{
				return this._CnpjFaturamento;
			}
			set
			{
				// Plain store of the requesting branch's CNPJ, with no link to CNPJ_CPF or any
				// check against it.
				this._CnpjFaturamento = value;
			}
		}
		private string _CnpjFaturamento;
		
		/// <summary>
		/// Existe algum retorno para essa consulta? Se sim, são de qual tipo
		/// </summary>
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		[DataMemberAttribute(Name = "CodRetorno")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="", Order=0, ResourceType=null)]
		public System.Collections.Generic.List<int> CodRetorno
		{
			get
			{
				// Returns the stored list reference, which is null until assigned. Changes made
				// through the returned list also change this object's contents.
				return this._CodRetorno;
			}
			set
			{
				// Stores the caller's list by reference, without copying. Later changes to that
				// list by the caller are seen here, and assigning null clears the codes.
				this._CodRetorno = value;
			}
		}
		private System.Collections.Generic.List<int> _CodRetorno;
	}
}
