/*
 * Defines an entity for rows of CTB_AVISO_LANCAMENTO: thirty-three data properties plus FiltroRep
 * and TabelaRep. Each has a backing field and attributes that fix its contract name, display
 * order, declared length and nullability. Every data setter does nothing when the incoming value
 * equals the stored one; otherwise it runs ValidateProperty on the new value, calls
 * RaiseDataMemberChanging, stores the value and calls RaiseDataMemberChanged, in that order.
 * CreateMetaDataMaps extends the base metadata list with one property map per data property and
 * flags Empresa, Item, Lancamento and SubItem as keys, the same four the class attribute lists as
 * primary keys. OnAfterAdd fills those four keys from fresh Guid bytes through the same setters,
 * and a VisualStateRule property paired with each of the 35 properties is kept out of both
 * serializers and raises only RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{   
	#region Entidade CtbAvisoLancamento    
	/// <summary>
	/// The PrimaryKeys list names the same four columns that carry [Key] below and get IsKey true
	/// in CreateMetaDataMaps. A key change therefore has to be made in the class attribute, on the
	/// properties and in the map alike. DataContract with IsReference false makes
	/// DataContractSerializer write each instance in full wherever it appears rather than as a
	/// shared reference. Its fixed Name keeps the contract name CtbAvisoLancamento even if the
	/// class is renamed.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="CTB_AVISO_LANCAMENTO.EMPRESA,CTB_AVISO_LANCAMENTO.ITEM,CTB_AVISO_LANCAMENTO.LANCAMENTO,CTB_AVISO_LANCAMENTO.SUB_ITEM",IsUpdatable=false,EdmName="Beltaro.POS9522.EDM.POS9522")]    
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CtbAvisoLancamento];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_AVISO_LANCAMENTO];EdmParentEntityName[];IsIQueryable[true]")]	
	[DataContract(IsReference = false, Name = "CtbAvisoLancamento")]
	public class CtbAvisoLancamento : Entity
	{
		#region Properties
		
		#region AvisoLancamento
		/// <summary>
		/// Starts as null on a new instance, so the property holds null until something assigns it,
		/// even though it is marked required.
		/// </summary>
		private string _AvisoLancamento; 

		/// <summary>
		/// IsRequired true makes DataContractSerializer reject input that lacks this member, and
		/// EmitDefaultValue true writes it even when it is null. The 40-character limit in
		/// BeltaroStringLength matches Precision[40:0] in the FunctionalPoint string, and
		/// IsNull[false] there pairs with the BeltaroRequired attribute. Display Order 1 puts it
		/// first, because the orders 1 to 33 follow the alphabetical order of the data property
		/// names; a new property needs the orders after it renumbered to keep that pattern.
		/// </summary>
		[DataMember(IsRequired = true, Name = "AvisoLancamento", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.AVISO_LANCAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.AVISO_LANCAMENTO")]	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[BeltaroStringLength(40)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Aviso Lancamento", Order = 1, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string AvisoLancamento
		{
			get
			{
				// Returns the stored reference directly, with no defaulting, so a caller reading a
				// new instance gets null.
				return _AvisoLancamento;
			}

			set
			{
				// String != compares contents ordinally and case-sensitively, so assigning an
				// equal string from another source is a no-op. Switching between null and an empty
				// string counts as a change and goes through validation and both calls.
				if(_AvisoLancamento != value)
				{
					// Validation receives the incoming value while the field still holds the old
					// one; nothing has been stored or announced yet at this point.
					this.ValidateProperty("AvisoLancamento", value);
					// The Changing call is made before the assignment, while the old value is
					// still in the field, and the Changed call after it, once the new one is
					// stored. Moving the assignment would change what each call finds in the
					// property.
					RaiseDataMemberChanging("AvisoLancamento");
					_AvisoLancamento = value;
					RaiseDataMemberChanged("AvisoLancamento");
				}
			}
		}
		#endregion
		
		#region CambioFixoPgto
		/// <summary>
		/// Nullable, so null is a state distinct from zero, and the setter treats a move from null
		/// to 0 as a change.
		/// </summary>
		private decimal? _CambioFixoPgto; 

		/// <summary>
		/// Optional on the data contract, with no BeltaroRequired and IsNull[true]. Precision[11:6]
		/// with DataFormatString N6 shows six decimal places; for example 5.25 displays as 5.250000
		/// under a culture that uses a period as decimal separator. The format affects display only
		/// and does not round the stored decimal.
		/// </summary>
		[DataMember(Name = "CambioFixoPgto", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[11:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.CAMBIO_FIXO_PGTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.CAMBIO_FIXO_PGTO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Cambio Fixo Pgto", Order = 2, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? CambioFixoPgto
		{
			get
			{
				return _CambioFixoPgto;
			}

			set
			{
				// Decimal equality ignores trailing zeros, so assigning 1.50 when 1.5 is stored
				// compares equal, and the stored value keeps its old scale. Lifted != also treats
				// two nulls as equal and null versus any number as different.
				if(_CambioFixoPgto != value)
				{
					this.ValidateProperty("CambioFixoPgto", value);
					RaiseDataMemberChanging("CambioFixoPgto");
					_CambioFixoPgto = value;
					RaiseDataMemberChanged("CambioFixoPgto");
				}
			}
		}
		#endregion
		
		#region CambioNaDataEmissao
		private decimal? _CambioNaDataEmissao; 

		/// <summary>
		/// Same six-place nullable numeric shape as CambioFixoPgto, at Display Order 3.
		/// </summary>
		[DataMember(Name = "CambioNaDataEmissao", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[11:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.CAMBIO_NA_DATA_EMISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.CAMBIO_NA_DATA_EMISSAO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Cambio Na Data Emissao", Order = 3, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? CambioNaDataEmissao
		{
			get
			{
				return _CambioNaDataEmissao;
			}

			set
			{
				if(_CambioNaDataEmissao != value)
				{
					// As in every data setter, validation runs only after the inequality check
					// passes, so re-assigning an equal rate never reaches ValidateProperty.
					this.ValidateProperty("CambioNaDataEmissao", value);
					RaiseDataMemberChanging("CambioNaDataEmissao");
					_CambioNaDataEmissao = value;
					RaiseDataMemberChanged("CambioNaDataEmissao");
				}
			}
		}
		#endregion
		
		#region CambioNegociado
		private decimal? _CambioNegociado; 

		/// <summary>
		/// Third nullable six-place rate. No code in this class relates it to CambioFixoPgto or
		/// CambioNaDataEmissao; each of the three is validated and announced independently.
		/// </summary>
		[DataMember(Name = "CambioNegociado", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[11:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.CAMBIO_NEGOCIADO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.CAMBIO_NEGOCIADO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Cambio Negociado", Order = 4, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? CambioNegociado
		{
			get
			{
				return _CambioNegociado;
			}

			set
			{
				if(_CambioNegociado != value)
				{
					this.ValidateProperty("CambioNegociado", value);
					RaiseDataMemberChanging("CambioNegociado");
					_CambioNegociado = value;
					RaiseDataMemberChanged("CambioNegociado");
				}
			}
		}
		#endregion
		
		#region CodClifor
		/// <summary>
		/// Starts as null on a new instance despite the required markings on the property.
		/// </summary>
		private string _CodClifor; 

		/// <summary>
		/// Required, at most 6 characters, and non-nullable per IsNull[false]; its required
		/// markings match those on AvisoLancamento.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodClifor", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.COD_CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.COD_CLIFOR")]	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[BeltaroStringLength(6)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Cod Clifor", Order = 5, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string CodClifor
		{
			get
			{
				return _CodClifor;
			}

			set
			{
				if(_CodClifor != value)
				{
					// ValidateProperty is called with the property name as a string, so the
					// literal must stay in step with the property name if it is renamed, as must
					// the two Raise calls below.
					this.ValidateProperty("CodClifor", value);
					RaiseDataMemberChanging("CodClifor");
					_CodClifor = value;
					RaiseDataMemberChanged("CodClifor");
				}
			}
		}
		#endregion
		
		#region CodCliforSacado
		private string _CodCliforSacado; 

		/// <summary>
		/// Same 6-character width as CodClifor but optional: it has no IsRequired on the data
		/// contract, no BeltaroRequired attribute and IsNull[true].
		/// </summary>
		[DataMember(Name = "CodCliforSacado", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.COD_CLIFOR_SACADO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.COD_CLIFOR_SACADO")]	
		[BeltaroStringLength(6)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Cod Clifor Sacado", Order = 6, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string CodCliforSacado
		{
			get
			{
				return _CodCliforSacado;
			}

			set
			{
				// The setter never copies or compares against CodClifor; the two codes change
				// independently.
				if(_CodCliforSacado != value)
				{
					this.ValidateProperty("CodCliforSacado", value);
					RaiseDataMemberChanging("CodCliforSacado");
					_CodCliforSacado = value;
					RaiseDataMemberChanged("CodCliforSacado");
				}
			}
		}
		#endregion
		
		#region CodigoConsumidor
		private string _CodigoConsumidor; 

		/// <summary>
		/// Optional string of up to 14 characters. The width is declared twice, in
		/// BeltaroStringLength and in the Precision entry of the FunctionalPoint string, so a
		/// change to the column width needs both updated.
		/// </summary>
		[DataMember(Name = "CodigoConsumidor", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.CODIGO_CONSUMIDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.CODIGO_CONSUMIDOR")]	
		[BeltaroStringLength(14)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Codigo Consumidor", Order = 7, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string CodigoConsumidor
		{
			get
			{
				return _CodigoConsumidor;
			}

			set
			{
				if(_CodigoConsumidor != value)
				{
					this.ValidateProperty("CodigoConsumidor", value);
					RaiseDataMemberChanging("CodigoConsumidor");
					_CodigoConsumidor = value;
					RaiseDataMemberChanged("CodigoConsumidor");
				}
			}
		}
		#endregion
		
		#region CodigoFiscalOperacao
		private string _CodigoFiscalOperacao; 

		/// <summary>
		/// Optional, up to 4 characters. Being text, a value keeps its leading zeros exactly as
		/// given, and 0123 compares unequal to 123.
		/// </summary>
		[DataMember(Name = "CodigoFiscalOperacao", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.CODIGO_FISCAL_OPERACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.CODIGO_FISCAL_OPERACAO")]	
		[BeltaroStringLength(4)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Codigo Fiscal Operacao", Order = 8, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string CodigoFiscalOperacao
		{
			get
			{
				return _CodigoFiscalOperacao;
			}

			set
			{
				if(_CodigoFiscalOperacao != value)
				{
					this.ValidateProperty("CodigoFiscalOperacao", value);
					RaiseDataMemberChanging("CodigoFiscalOperacao");
					_CodigoFiscalOperacao = value;
					RaiseDataMemberChanged("CodigoFiscalOperacao");
				}
			}
		}
		#endregion
		
		#region DataParaTransferencia
		private DateTime? _DataParaTransferencia; 

		/// <summary>
		/// Nullable date with DataFormatString d, the short date pattern, so the time of day is not
		/// shown even though the DateTime keeps it.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.DATA_PARA_TRANSFERENCIA")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Data Para Transferencia", Order = 9, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}

			set
			{
				// DateTime equality compares tick counts only and ignores Kind, so assigning the
				// same tick count tagged Utc instead of Local counts as unchanged and is not
				// stored. A difference of a single tick counts as a change even when the d format
				// would show the same date.
				if(_DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		#endregion
		
		#region DescAvisoLancamento
		private string _DescAvisoLancamento; 

		/// <summary>
		/// Optional, up to 60 characters, the same width as Descricao.
		/// </summary>
		[DataMember(Name = "DescAvisoLancamento", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.DESC_AVISO_LANCAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.DESC_AVISO_LANCAMENTO")]	
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Desc Aviso Lancamento", Order = 10, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string DescAvisoLancamento
		{
			get
			{
				return _DescAvisoLancamento;
			}

			set
			{
				if(_DescAvisoLancamento != value)
				{
					this.ValidateProperty("DescAvisoLancamento", value);
					RaiseDataMemberChanging("DescAvisoLancamento");
					_DescAvisoLancamento = value;
					RaiseDataMemberChanged("DescAvisoLancamento");
				}
			}
		}
		#endregion
		
		#region Descricao
		private string _Descricao; 

		/// <summary>
		/// Optional, up to 60 characters. Nothing in this class copies between it and
		/// DescAvisoLancamento; each is validated and announced on its own.
		/// </summary>
		[DataMember(Name = "Descricao", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.DESCRICAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.DESCRICAO")]	
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Descricao", Order = 11, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string Descricao
		{
			get
			{
				return _Descricao;
			}

			set
			{
				if(_Descricao != value)
				{
					this.ValidateProperty("Descricao", value);
					RaiseDataMemberChanging("Descricao");
					_Descricao = value;
					RaiseDataMemberChanged("Descricao");
				}
			}
		}
		#endregion
		
		#region Emissao
		private DateTime? _Emissao; 

		/// <summary>
		/// Nullable date shown with the d pattern, like DataParaTransferencia, Vencimento and
		/// VencimentoReal. No setter orders any of these dates against the others.
		/// </summary>
		[DataMember(Name = "Emissao", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.EMISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.EMISSAO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Emissao", Order = 12, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? Emissao
		{
			get
			{
				return _Emissao;
			}

			set
			{
				if(_Emissao != value)
				{
					this.ValidateProperty("Emissao", value);
					RaiseDataMemberChanging("Emissao");
					_Emissao = value;
					RaiseDataMemberChanged("Emissao");
				}
			}
		}
		#endregion
		
		#region Empresa
		/// <summary>
		/// A non-nullable int that starts at 0 on a new instance until OnAfterAdd or another caller
		/// assigns it.
		/// </summary>
		private int _Empresa; 

		/// <summary>
		/// One of the four composite key parts: marked [Key], IsRequired, BeltaroRequired,
		/// IsNull[false] and IsAutomaticSequency[true]. Precision[12:0] and the NumericTextBox
		/// object class come from the FunctionalPoint string; the C# type int is what actually
		/// limits the value to -2147483648 through 2147483647.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.EMPRESA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.EMPRESA")]	
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Empresa", Order = 13, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int Empresa
		{
			get
			{
				return _Empresa;
			}

			set
			{
				// Because the field starts at 0, assigning 0 to a new instance is skipped
				// entirely: no validation runs and neither Raise call is made.
				if(_Empresa != value)
				{
					this.ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}
		#endregion
		
		#region IdAssinaturaDocumento
		/// <summary>
		/// Nullable int, so a new instance holds null rather than 0.
		/// </summary>
		private int? _IdAssinaturaDocumento; 

		/// <summary>
		/// Optional on the contract. The setter's lifted != makes null and 0 different values, so
		/// moving from null to 0 runs validation and both Raise calls.
		/// </summary>
		[DataMember(Name = "IdAssinaturaDocumento", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.ID_ASSINATURA_DOCUMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.ID_ASSINATURA_DOCUMENTO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Id Assinatura Documento", Order = 14, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int? IdAssinaturaDocumento
		{
			get
			{
				return _IdAssinaturaDocumento;
			}

			set
			{
				if(_IdAssinaturaDocumento != value)
				{
					this.ValidateProperty("IdAssinaturaDocumento", value);
					RaiseDataMemberChanging("IdAssinaturaDocumento");
					_IdAssinaturaDocumento = value;
					RaiseDataMemberChanged("IdAssinaturaDocumento");
				}
			}
		}
		#endregion
		
		#region IndicaFluxo
		/// <summary>
		/// Starts at false on a new instance, because a bool field defaults to false.
		/// </summary>
		private bool _IndicaFluxo; 

		/// <summary>
		/// A bool cannot be null, so IsRequired concerns only presence in serialized input:
		/// DataContractSerializer rejects input lacking it. EmitDefaultValue true still writes a
		/// false value. ObjectClass[CheckBox] in the FunctionalPoint string pairs with the bool
		/// type.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaFluxo", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.INDICA_FLUXO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.INDICA_FLUXO")]	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Indica Fluxo", Order = 15, AutoGenerateField = true)]
		[RoundtripOriginal]
		public bool IndicaFluxo
		{
			get
			{
				return _IndicaFluxo;
			}

			set
			{
				// Assigning false to a new instance is a no-op, since the field already holds
				// false.
				if(_IndicaFluxo != value)
				{
					this.ValidateProperty("IndicaFluxo", value);
					RaiseDataMemberChanging("IndicaFluxo");
					_IndicaFluxo = value;
					RaiseDataMemberChanged("IndicaFluxo");
				}
			}
		}
		#endregion
		
		#region IndicaSacadoPrincipal
		private bool _IndicaSacadoPrincipal; 

		/// <summary>
		/// Same required bool shape as IndicaFluxo. The two flags are independent in this class, so
		/// setting one never touches the other.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSacadoPrincipal", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.INDICA_SACADO_PRINCIPAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.INDICA_SACADO_PRINCIPAL")]	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Indica Sacado Principal", Order = 16, AutoGenerateField = true)]
		[RoundtripOriginal]
		public bool IndicaSacadoPrincipal
		{
			get
			{
				return _IndicaSacadoPrincipal;
			}

			set
			{
				if(_IndicaSacadoPrincipal != value)
				{
					this.ValidateProperty("IndicaSacadoPrincipal", value);
					RaiseDataMemberChanging("IndicaSacadoPrincipal");
					_IndicaSacadoPrincipal = value;
					RaiseDataMemberChanged("IndicaSacadoPrincipal");
				}
			}
		}
		#endregion
		
		#region Item
		/// <summary>
		/// A short that starts at 0; OnAfterAdd overwrites it with a Guid-derived value.
		/// </summary>
		private short _Item; 

		/// <summary>
		/// Second key part, marked like Empresa with [Key], required and IsAutomaticSequency[true].
		/// Being a short, it can hold only -32768 through 32767, whatever the Precision entry in
		/// the FunctionalPoint string declares.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.ITEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.ITEM")]	
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Item", Order = 17, AutoGenerateField = true)]
		[RoundtripOriginal]
		public short Item
		{
			get
			{
				return _Item;
			}

			set
			{
				// Short equality here compares the numeric value, so assigning the same number
				// through a cast from int is still skipped.
				if(_Item != value)
				{
					this.ValidateProperty("Item", value);
					RaiseDataMemberChanging("Item");
					_Item = value;
					RaiseDataMemberChanged("Item");
				}
			}
		}
		#endregion
		
		#region Lancamento
		/// <summary>
		/// An int key part that starts at 0, like Empresa.
		/// </summary>
		private int _Lancamento; 

		/// <summary>
		/// Third key part, an int like Empresa. OnAfterAdd fills it from a separate Guid, so its
		/// value is drawn independently of Empresa's.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Lancamento", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.LANCAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.LANCAMENTO")]	
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Lancamento", Order = 18, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int Lancamento
		{
			get
			{
				return _Lancamento;
			}

			set
			{
				if(_Lancamento != value)
				{
					this.ValidateProperty("Lancamento", value);
					RaiseDataMemberChanging("Lancamento");
					_Lancamento = value;
					RaiseDataMemberChanged("Lancamento");
				}
			}
		}
		#endregion
		
		#region LojaChave
		private string _LojaChave; 

		/// <summary>
		/// Optional, up to 40 characters, the same width as AvisoLancamento but without its
		/// required markings.
		/// </summary>
		[DataMember(Name = "LojaChave", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.LOJA_CHAVE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.LOJA_CHAVE")]	
		[BeltaroStringLength(40)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Loja Chave", Order = 19, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string LojaChave
		{
			get
			{
				return _LojaChave;
			}

			set
			{
				// A new instance holds null here, so assigning null first is a no-op and only a
				// non-null value triggers validation.
				if(_LojaChave != value)
				{
					this.ValidateProperty("LojaChave", value);
					RaiseDataMemberChanging("LojaChave");
					_LojaChave = value;
					RaiseDataMemberChanged("LojaChave");
				}
			}
		}
		#endregion
		
		#region LojaLancamentoCaixa
		private string _LojaLancamentoCaixa; 

		/// <summary>
		/// Optional, up to 7 characters, the same width as LojaTerminal.
		/// </summary>
		[DataMember(Name = "LojaLancamentoCaixa", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.LOJA_LANCAMENTO_CAIXA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.LOJA_LANCAMENTO_CAIXA")]	
		[BeltaroStringLength(7)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Loja Lancamento Caixa", Order = 20, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string LojaLancamentoCaixa
		{
			get
			{
				return _LojaLancamentoCaixa;
			}

			set
			{
				if(_LojaLancamentoCaixa != value)
				{
					this.ValidateProperty("LojaLancamentoCaixa", value);
					RaiseDataMemberChanging("LojaLancamentoCaixa");
					_LojaLancamentoCaixa = value;
					RaiseDataMemberChanged("LojaLancamentoCaixa");
				}
			}
		}
		#endregion
		
		#region LojaParcela
		private string _LojaParcela; 

		/// <summary>
		/// Optional, up to 2 characters. Being a string, a value such as 05 keeps its leading zero
		/// and compares unequal to 5, so changing between them runs the full setter sequence.
		/// </summary>
		[DataMember(Name = "LojaParcela", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.LOJA_PARCELA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.LOJA_PARCELA")]	
		[BeltaroStringLength(2)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Loja Parcela", Order = 21, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string LojaParcela
		{
			get
			{
				return _LojaParcela;
			}

			set
			{
				if(_LojaParcela != value)
				{
					this.ValidateProperty("LojaParcela", value);
					RaiseDataMemberChanging("LojaParcela");
					_LojaParcela = value;
					RaiseDataMemberChanged("LojaParcela");
				}
			}
		}
		#endregion
		
		#region LojaTerminal
		private string _LojaTerminal; 

		/// <summary>
		/// Optional, up to 7 characters; the setter follows the same compare, validate, announce
		/// and store sequence as the other text fields.
		/// </summary>
		[DataMember(Name = "LojaTerminal", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.LOJA_TERMINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.LOJA_TERMINAL")]	
		[BeltaroStringLength(7)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Loja Terminal", Order = 22, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string LojaTerminal
		{
			get
			{
				return _LojaTerminal;
			}

			set
			{
				if(_LojaTerminal != value)
				{
					this.ValidateProperty("LojaTerminal", value);
					RaiseDataMemberChanging("LojaTerminal");
					_LojaTerminal = value;
					RaiseDataMemberChanged("LojaTerminal");
				}
			}
		}
		#endregion
		
		#region LxTipoDocumento
		private int _LxTipoDocumento; 

		/// <summary>
		/// Required non-nullable int that starts at 0. It is not a key, so OnAfterAdd leaves it at
		/// 0 unless a caller assigns it.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoDocumento", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.LX_TIPO_DOCUMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.LX_TIPO_DOCUMENTO")]	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Lx Tipo Documento", Order = 23, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int LxTipoDocumento
		{
			get
			{
				return _LxTipoDocumento;
			}

			set
			{
				if(_LxTipoDocumento != value)
				{
					this.ValidateProperty("LxTipoDocumento", value);
					RaiseDataMemberChanging("LxTipoDocumento");
					_LxTipoDocumento = value;
					RaiseDataMemberChanged("LxTipoDocumento");
				}
			}
		}
		#endregion
		
		#region Moeda
		private string _Moeda; 

		/// <summary>
		/// Optional, up to 6 characters. It is stored exactly as given with no case folding, so a
		/// value differing only in letter case counts as a change.
		/// </summary>
		[DataMember(Name = "Moeda", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.MOEDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.MOEDA")]	
		[BeltaroStringLength(6)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Moeda", Order = 24, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string Moeda
		{
			get
			{
				return _Moeda;
			}

			set
			{
				if(_Moeda != value)
				{
					this.ValidateProperty("Moeda", value);
					RaiseDataMemberChanging("Moeda");
					_Moeda = value;
					RaiseDataMemberChanged("Moeda");
				}
			}
		}
		#endregion
		
		#region PedidoCompra
		private string _PedidoCompra; 

		/// <summary>
		/// Optional, up to 8 characters, compared ordinally like every string property here.
		/// </summary>
		[DataMember(Name = "PedidoCompra", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.PEDIDO_COMPRA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.PEDIDO_COMPRA")]	
		[BeltaroStringLength(8)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Pedido Compra", Order = 25, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string PedidoCompra
		{
			get
			{
				return _PedidoCompra;
			}

			set
			{
				if(_PedidoCompra != value)
				{
					this.ValidateProperty("PedidoCompra", value);
					RaiseDataMemberChanging("PedidoCompra");
					_PedidoCompra = value;
					RaiseDataMemberChanged("PedidoCompra");
				}
			}
		}
		#endregion
		
		#region StatusAprovacao
		private string _StatusAprovacao; 

		/// <summary>
		/// Required string with a length of 1 and Precision[1:0]. Because the type is string, null,
		/// empty and one-character values are all representable, and the setter treats each of them
		/// as distinct.
		/// </summary>
		[DataMember(IsRequired = true, Name = "StatusAprovacao", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.STATUS_APROVACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.STATUS_APROVACAO")]	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[BeltaroStringLength(1)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Status Aprovacao", Order = 26, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string StatusAprovacao
		{
			get
			{
				return _StatusAprovacao;
			}

			set
			{
				// Changing from one single character to another, for example from A to B, passes
				// the check and runs the full sequence; assigning the same character again does
				// nothing.
				if(_StatusAprovacao != value)
				{
					this.ValidateProperty("StatusAprovacao", value);
					RaiseDataMemberChanging("StatusAprovacao");
					_StatusAprovacao = value;
					RaiseDataMemberChanged("StatusAprovacao");
				}
			}
		}
		#endregion
		
		#region SubItem
		/// <summary>
		/// A short key part starting at 0, like Item.
		/// </summary>
		private short _SubItem; 

		/// <summary>
		/// Fourth key part, a short like Item and marked the same way.
		/// </summary>
		[DataMember(IsRequired = true, Name = "SubItem", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.SUB_ITEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.SUB_ITEM")]	
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]		
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Sub Item", Order = 27, AutoGenerateField = true)]
		[RoundtripOriginal]
		public short SubItem
		{
			get
			{
				return _SubItem;
			}

			set
			{
				if(_SubItem != value)
				{
					this.ValidateProperty("SubItem", value);
					RaiseDataMemberChanging("SubItem");
					_SubItem = value;
					RaiseDataMemberChanged("SubItem");
				}
			}
		}
		#endregion
		
		#region Usuario
		private string _Usuario; 

		/// <summary>
		/// Optional, up to 50 characters. Neither OnAfterAdd nor any setter here fills it, so it
		/// stays null unless assigned.
		/// </summary>
		[DataMember(Name = "Usuario", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.USUARIO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.USUARIO")]	
		[BeltaroStringLength(50)]
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Usuario", Order = 28, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string Usuario
		{
			get
			{
				return _Usuario;
			}

			set
			{
				if(_Usuario != value)
				{
					this.ValidateProperty("Usuario", value);
					RaiseDataMemberChanging("Usuario");
					_Usuario = value;
					RaiseDataMemberChanged("Usuario");
				}
			}
		}
		#endregion
		
		#region ValorAviso
		private decimal? _ValorAviso; 

		/// <summary>
		/// Nullable amount with Precision[14:2] and format N2. For example, 1234.5 displays as
		/// 1,234.50 in a culture with comma grouping and period decimals; N2 rounds for display
		/// only, and the stored decimal keeps its full scale.
		/// </summary>
		[DataMember(Name = "ValorAviso", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.VALOR_AVISO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.VALOR_AVISO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Valor Aviso", Order = 29, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorAviso
		{
			get
			{
				return _ValorAviso;
			}

			set
			{
				// Same decimal rule as the rate fields: 10.00 and 10 compare equal, so replacing
				// one with the other leaves the stored scale unchanged and raises nothing.
				if(_ValorAviso != value)
				{
					this.ValidateProperty("ValorAviso", value);
					RaiseDataMemberChanging("ValorAviso");
					_ValorAviso = value;
					RaiseDataMemberChanged("ValorAviso");
				}
			}
		}
		#endregion
		
		#region ValorOriginal
		private decimal? _ValorOriginal; 

		/// <summary>
		/// Same two-place nullable amount shape as ValorAviso. No code in this class derives one
		/// from the other.
		/// </summary>
		[DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Valor Original", Order = 30, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorOriginal
		{
			get
			{
				return _ValorOriginal;
			}

			set
			{
				if(_ValorOriginal != value)
				{
					this.ValidateProperty("ValorOriginal", value);
					RaiseDataMemberChanging("ValorOriginal");
					_ValorOriginal = value;
					RaiseDataMemberChanged("ValorOriginal");
				}
			}
		}
		#endregion
		
		#region ValorOriginalPadrao
		private decimal? _ValorOriginalPadrao; 

		/// <summary>
		/// Third nullable two-place amount, with Display Order 31 placing it after ValorOriginal.
		/// </summary>
		[DataMember(Name = "ValorOriginalPadrao", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL_PADRAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL_PADRAO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Valor Original Padrao", Order = 31, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorOriginalPadrao
		{
			get
			{
				return _ValorOriginalPadrao;
			}

			set
			{
				if(_ValorOriginalPadrao != value)
				{
					this.ValidateProperty("ValorOriginalPadrao", value);
					RaiseDataMemberChanging("ValorOriginalPadrao");
					_ValorOriginalPadrao = value;
					RaiseDataMemberChanged("ValorOriginalPadrao");
				}
			}
		}
		#endregion
		
		#region Vencimento
		private DateTime? _Vencimento; 

		/// <summary>
		/// Nullable date shown with the d pattern. Its setter has no check against VencimentoReal
		/// or Emissao.
		/// </summary>
		[DataMember(Name = "Vencimento", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.VENCIMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.VENCIMENTO")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Vencimento", Order = 32, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? Vencimento
		{
			get
			{
				return _Vencimento;
			}

			set
			{
				if(_Vencimento != value)
				{
					this.ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					_Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				}
			}
		}
		#endregion
		
		#region VencimentoReal
		private DateTime? _VencimentoReal; 

		/// <summary>
		/// Nullable date independent of Vencimento. Both can be set in either order, since neither
		/// setter reads the other.
		/// </summary>
		[DataMember(Name = "VencimentoReal", EmitDefaultValue = true)]	
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_AVISO_LANCAMENTO.VENCIMENTO_REAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="CTB_AVISO_LANCAMENTO.VENCIMENTO_REAL")]	
		[EditableAttribute(true)]
		[XmlAttribute]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "Vencimento Real", Order = 33, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? VencimentoReal
		{
			get
			{
				return _VencimentoReal;
			}

			set
			{
				if(_VencimentoReal != value)
				{
					this.ValidateProperty("VencimentoReal", value);
					RaiseDataMemberChanging("VencimentoReal");
					_VencimentoReal = value;
					RaiseDataMemberChanged("VencimentoReal");
				}
			}
		}
		#endregion
				
		#region FiltroRep
		/// <summary>
		/// Holds whatever a caller or deserializer assigns. Nothing in this class computes it from
		/// the key properties, so changing Empresa, Item, Lancamento or SubItem does not update it.
		/// </summary>
		private string _FiltroRep; 
		/// <summary>
		/// It gets no map in CreateMetaDataMaps, and its publication EdmKey is an expression rather
		/// than a column. The expression joins the four key columns as
		/// EMPRESA=...{#}ITEM=...{#}LANCAMENTO=...{#}SUB_ITEM=...; for example, Empresa 7, Item 2,
		/// Lancamento 150 and SubItem 1 give EMPRESA=7{#}ITEM=2{#}LANCAMENTO=150{#}SUB_ITEM=1.
		/// StringConvert pads each number on the left, which is why each piece is trimmed. The
		/// FilterDataKey holds the same expression in single quotes.
		/// </summary>
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['EMPRESA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.EMPRESA)).Trim() + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.ITEM)).Trim() + '{#}LANCAMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.LANCAMENTO)).Trim() + '{#}SUB_ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.SUB_ITEM)).Trim()]")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"EMPRESA=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.EMPRESA)).Trim() + \"{#}ITEM=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.ITEM)).Trim() + \"{#}LANCAMENTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.LANCAMENTO)).Trim() + \"{#}SUB_ITEM=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_AVISO_LANCAMENTO.SUB_ITEM)).Trim()")]		
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "", Order = 0, AutoGenerateField = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				// Same compare, validate, announce and store sequence as the data properties, so
				// this string is validated even though no map writes it to a column.
				if (_FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);										
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		#endregion
		
		#region TabelaRep
		/// <summary>
		/// Holds whatever is assigned to it; the class never sets it.
		/// </summary>
		private string _TabelaRep; 
		/// <summary>
		/// Its EdmKey is a quoted literal, so the published value is the constant table name
		/// CTB_AVISO_LANCAMENTO rather than a column read. Like FiltroRep, it is required on the
		/// contract, has ExcludedAsFilter[true], an empty display name and Order 0, and gets no map
		/// in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_AVISO_LANCAMENTO']")]		
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"CTB_AVISO_LANCAMENTO\"")]		
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Description = "", GroupName = "", ResourceType = null, Name = "", Order = 0, AutoGenerateField = true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion
		
		#endregion
		
		#region Métodos
		/// <summary>
		/// Builds on the base list. It finds the entry whose QualifiedEntitySetName is
		/// POS9522.CTB_AVISO_LANCAMENTO, creating and adding one if none exists, then appends a map
		/// from each of the 33 data properties (Source) to its column (Target). FiltroRep and
		/// TabelaRep get no map, and a new data property needs its own Add here or it has no column
		/// mapping.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var RetorneMap = base.CreateMetaDataMaps();
			// FirstOrDefault takes the first entry with this name, so if the base list held
			// several, only the first receives the maps; with none it yields null and the branch
			// below creates one.
			EdmEntityMetaData entityMetaData = (from e in RetorneMap where e.QualifiedEntitySetName == "POS9522.CTB_AVISO_LANCAMENTO" select e).FirstOrDefault();

			if (entityMetaData == null)
			{
				// The new entry has CheckExistence false and EdmEntityType set to the generated
				// CTB_AVISO_LANCAMENTO type. It is added to the list before its maps are attached,
				// and since the same object is filled afterwards, the maps are present in the
				// returned list.
				entityMetaData = new EdmEntityMetaData() {EdmEntityType = typeof(Beltaro.POS9522.EDM.CTB_AVISO_LANCAMENTO),CheckExistence = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO" };
				RetorneMap.Add(entityMetaData);
			}

			// Key maps such as this one set IsKey true and an empty TargetKeyName; the other 29
			// set IsKey false and leave TargetKeyName unset. IsFK is false on all 33. Add appends
			// without looking for an existing map with the same Source, so maps already on the
			// entry remain alongside these.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Item", Target = "ITEM", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Moeda", Target = "MOEDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			// Empresa is the second of the four key maps; the set of maps with IsKey true must
			// match the four [Key] properties and the class PrimaryKeys list.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Empresa", Target = "EMPRESA", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Usuario", Target = "USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "SubItem", Target = "SUB_ITEM", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Descricao", Target = "DESCRICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodClifor", Target = "COD_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Lancamento", Target = "LANCAMENTO", IsKey = true, IsFK = false, TargetKeyName = "", QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LojaChave", Target = "LOJA_CHAVE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ValorAviso", Target = "VALOR_AVISO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IndicaFluxo", Target = "INDICA_FLUXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LojaParcela", Target = "LOJA_PARCELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LojaTerminal", Target = "LOJA_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "VencimentoReal", Target = "VENCIMENTO_REAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "AvisoLancamento", Target = "AVISO_LANCAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CambioFixoPgto", Target = "CAMBIO_FIXO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CambioNegociado", Target = "CAMBIO_NEGOCIADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "StatusAprovacao", Target = "STATUS_APROVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodCliforSacado", Target = "COD_CLIFOR_SACADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoConsumidor", Target = "CODIGO_CONSUMIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LxTipoDocumento", Target = "LX_TIPO_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DescAvisoLancamento", Target = "DESC_AVISO_LANCAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "LojaLancamentoCaixa", Target = "LOJA_LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ValorOriginalPadrao", Target = "VALOR_ORIGINAL_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CambioNaDataEmissao", Target = "CAMBIO_NA_DATA_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodigoFiscalOperacao", Target = "CODIGO_FISCAL_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdAssinaturaDocumento", Target = "ID_ASSINATURA_DOCUMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IndicaSacadoPrincipal", Target = "INDICA_SACADO_PRINCIPAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CTB_AVISO_LANCAMENTO", RelationPropertyName ="CTB_AVISO_LANCAMENTO"});
			
			// Returns the same list object the base produced, now holding this entity's entry with
			// its maps.
			return RetorneMap;
		}
		
		/// <summary>
		/// Evento que controla outras PropertyChanged
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {            
			// Only forwards the event arguments to the base implementation and adds no handling of
			// its own.
			base.OnPropertyChanged(e);                        
        }

		/// <summary>
		/// Assigns all four composite key parts through their public setters, each from its own new
		/// Guid, so every assignment goes through validation and the Changing and Changed calls.
		/// The values are random rather than sequential, and nothing here checks them against
		/// existing rows. If a derived value equals the current one, for example 0 on a fresh
		/// instance, the setter skips it and makes no Raise calls.
		/// </summary>
		public void OnAfterAdd()
		{
			// BitConverter reads the first four Guid bytes as an int in the machine's byte order,
			// and masking off the sign bit turns a negative reading non-negative. For example,
			// a reading of -1234 gives Empresa 2147482414, so a returned value lies in
			// 0..int.MaxValue.
			this.Empresa = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			// Only two bytes are read here because Item is a short, and the sign bit is masked
			// off, so a value lies in 0..32767.
			this.Item = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
			// Same rule as Empresa: four bytes of a fresh Guid, result in 0..int.MaxValue.
			this.Lancamento = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			// Same rule as Item: two bytes of a fresh Guid, sign bit masked off, result in
			// 0..32767.
			this.SubItem = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}
		
		/// <summary>
		/// Has an empty body, so calling it before a delete changes no state.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#region Controles Timestamp
		/// <summary>
		/// Excluded from both the data contract and XML output. The getter returns null in every
		/// case and there is no setter, so callers reading it must handle null.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{		
			get 
			{  
				return null;
			}			
		}
		#endregion
		
		#region Regras de VisualState
		/// <summary>
		/// Paired by name with AvisoLancamento. IgnoreDataMember and XmlIgnore keep it out of both
		/// serializations, so a rule set on one side does not survive a contract or XML round trip.
		/// </summary>
		private VisualStateRule _AvisoLancamentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule AvisoLancamentoStateRule
		{			
			get
			{
				return _AvisoLancamentoStateRule;
			}
			set
			{
				// Unlike the data setters, no ValidateProperty runs, and the notification is
				// RaisePropertyChanged rather than the Changing and Changed pair; it is raised
				// only after the new rule is stored. Assigning the same rule again raises nothing.
				if (_AvisoLancamentoStateRule != value)
				{
					_AvisoLancamentoStateRule = value;
					// The name string passed here must match the property name for listeners that
					// match notifications by name, so a rename must update both.
					RaisePropertyChanged("AvisoLancamentoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with CambioFixoPgto; a new instance holds null here, and setting null
		/// then raises nothing.
		/// </summary>
		private VisualStateRule _CambioFixoPgtoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CambioFixoPgtoStateRule
		{			
			get
			{
				return _CambioFixoPgtoStateRule;
			}
			set
			{
				if (_CambioFixoPgtoStateRule != value)
				{
					_CambioFixoPgtoStateRule = value;
					RaisePropertyChanged("CambioFixoPgtoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with CambioNaDataEmissao; same store-then-notify setter with no
		/// validation step.
		/// </summary>
		private VisualStateRule _CambioNaDataEmissaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CambioNaDataEmissaoStateRule
		{			
			get
			{
				return _CambioNaDataEmissaoStateRule;
			}
			set
			{
				if (_CambioNaDataEmissaoStateRule != value)
				{
					_CambioNaDataEmissaoStateRule = value;
					RaisePropertyChanged("CambioNaDataEmissaoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with CambioNegociado. Replacing this rule does not touch the
		/// CambioNegociado value or raise its data-member calls.
		/// </summary>
		private VisualStateRule _CambioNegociadoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CambioNegociadoStateRule
		{			
			get
			{
				return _CambioNegociadoStateRule;
			}
			set
			{
				if (_CambioNegociadoStateRule != value)
				{
					_CambioNegociadoStateRule = value;
					RaisePropertyChanged("CambioNegociadoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with CodClifor; kept out of serialization like every rule property.
		/// </summary>
		private VisualStateRule _CodCliforStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodCliforStateRule
		{			
			get
			{
				return _CodCliforStateRule;
			}
			set
			{
				if (_CodCliforStateRule != value)
				{
					_CodCliforStateRule = value;
					RaisePropertyChanged("CodCliforStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with CodCliforSacado; assigning a different rule object is stored, then
		/// announced once.
		/// </summary>
		private VisualStateRule _CodCliforSacadoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodCliforSacadoStateRule
		{			
			get
			{
				return _CodCliforSacadoStateRule;
			}
			set
			{
				if (_CodCliforSacadoStateRule != value)
				{
					_CodCliforSacadoStateRule = value;
					RaisePropertyChanged("CodCliforSacadoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with CodigoConsumidor. The comparison uses !=, so whether two rule
		/// objects count as equal depends on how VisualStateRule defines that operator.
		/// </summary>
		private VisualStateRule _CodigoConsumidorStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoConsumidorStateRule
		{			
			get
			{
				return _CodigoConsumidorStateRule;
			}
			set
			{
				if (_CodigoConsumidorStateRule != value)
				{
					_CodigoConsumidorStateRule = value;
					RaisePropertyChanged("CodigoConsumidorStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with CodigoFiscalOperacao; same shape as the other rule properties.
		/// </summary>
		private VisualStateRule _CodigoFiscalOperacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoFiscalOperacaoStateRule
		{			
			get
			{
				return _CodigoFiscalOperacaoStateRule;
			}
			set
			{
				if (_CodigoFiscalOperacaoStateRule != value)
				{
					_CodigoFiscalOperacaoStateRule = value;
					RaisePropertyChanged("CodigoFiscalOperacaoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with DataParaTransferencia; it is not serialized, so it starts null again
		/// on any deserialized copy.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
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
		/// Paired by name with DescAvisoLancamento; same store-then-notify setter.
		/// </summary>
		private VisualStateRule _DescAvisoLancamentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescAvisoLancamentoStateRule
		{			
			get
			{
				return _DescAvisoLancamentoStateRule;
			}
			set
			{
				if (_DescAvisoLancamentoStateRule != value)
				{
					_DescAvisoLancamentoStateRule = value;
					RaisePropertyChanged("DescAvisoLancamentoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with Descricao; no validation runs on the assigned rule.
		/// </summary>
		private VisualStateRule _DescricaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescricaoStateRule
		{			
			get
			{
				return _DescricaoStateRule;
			}
			set
			{
				if (_DescricaoStateRule != value)
				{
					_DescricaoStateRule = value;
					RaisePropertyChanged("DescricaoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with Emissao; the change is announced only through RaisePropertyChanged.
		/// </summary>
		private VisualStateRule _EmissaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EmissaoStateRule
		{			
			get
			{
				return _EmissaoStateRule;
			}
			set
			{
				if (_EmissaoStateRule != value)
				{
					_EmissaoStateRule = value;
					RaisePropertyChanged("EmissaoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with the key part Empresa; the rule is independent of the key value and
		/// survives OnAfterAdd unchanged.
		/// </summary>
		private VisualStateRule _EmpresaStateRule;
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
		/// Paired by name with IdAssinaturaDocumento; same pattern.
		/// </summary>
		private VisualStateRule _IdAssinaturaDocumentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdAssinaturaDocumentoStateRule
		{			
			get
			{
				return _IdAssinaturaDocumentoStateRule;
			}
			set
			{
				if (_IdAssinaturaDocumentoStateRule != value)
				{
					_IdAssinaturaDocumentoStateRule = value;
					RaisePropertyChanged("IdAssinaturaDocumentoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with IndicaFluxo; setting null after a rule clears it and raises the
		/// notification once.
		/// </summary>
		private VisualStateRule _IndicaFluxoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IndicaFluxoStateRule
		{			
			get
			{
				return _IndicaFluxoStateRule;
			}
			set
			{
				if (_IndicaFluxoStateRule != value)
				{
					_IndicaFluxoStateRule = value;
					RaisePropertyChanged("IndicaFluxoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with IndicaSacadoPrincipal; same pattern.
		/// </summary>
		private VisualStateRule _IndicaSacadoPrincipalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IndicaSacadoPrincipalStateRule
		{			
			get
			{
				return _IndicaSacadoPrincipalStateRule;
			}
			set
			{
				if (_IndicaSacadoPrincipalStateRule != value)
				{
					_IndicaSacadoPrincipalStateRule = value;
					RaisePropertyChanged("IndicaSacadoPrincipalStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with the key part Item; OnAfterAdd does not touch it.
		/// </summary>
		private VisualStateRule _ItemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ItemStateRule
		{			
			get
			{
				return _ItemStateRule;
			}
			set
			{
				if (_ItemStateRule != value)
				{
					_ItemStateRule = value;
					RaisePropertyChanged("ItemStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with the key part Lancamento; same store-then-notify setter.
		/// </summary>
		private VisualStateRule _LancamentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LancamentoStateRule
		{			
			get
			{
				return _LancamentoStateRule;
			}
			set
			{
				if (_LancamentoStateRule != value)
				{
					_LancamentoStateRule = value;
					RaisePropertyChanged("LancamentoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with LojaChave; kept out of both serializations.
		/// </summary>
		private VisualStateRule _LojaChaveStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LojaChaveStateRule
		{			
			get
			{
				return _LojaChaveStateRule;
			}
			set
			{
				if (_LojaChaveStateRule != value)
				{
					_LojaChaveStateRule = value;
					RaisePropertyChanged("LojaChaveStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with LojaLancamentoCaixa; same pattern.
		/// </summary>
		private VisualStateRule _LojaLancamentoCaixaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LojaLancamentoCaixaStateRule
		{			
			get
			{
				return _LojaLancamentoCaixaStateRule;
			}
			set
			{
				if (_LojaLancamentoCaixaStateRule != value)
				{
					_LojaLancamentoCaixaStateRule = value;
					RaisePropertyChanged("LojaLancamentoCaixaStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with LojaParcela; same pattern.
		/// </summary>
		private VisualStateRule _LojaParcelaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LojaParcelaStateRule
		{			
			get
			{
				return _LojaParcelaStateRule;
			}
			set
			{
				if (_LojaParcelaStateRule != value)
				{
					_LojaParcelaStateRule = value;
					RaisePropertyChanged("LojaParcelaStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with LojaTerminal; same pattern.
		/// </summary>
		private VisualStateRule _LojaTerminalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LojaTerminalStateRule
		{			
			get
			{
				return _LojaTerminalStateRule;
			}
			set
			{
				if (_LojaTerminalStateRule != value)
				{
					_LojaTerminalStateRule = value;
					RaisePropertyChanged("LojaTerminalStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with LxTipoDocumento; same pattern.
		/// </summary>
		private VisualStateRule _LxTipoDocumentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxTipoDocumentoStateRule
		{			
			get
			{
				return _LxTipoDocumentoStateRule;
			}
			set
			{
				if (_LxTipoDocumentoStateRule != value)
				{
					_LxTipoDocumentoStateRule = value;
					RaisePropertyChanged("LxTipoDocumentoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with Moeda; same pattern.
		/// </summary>
		private VisualStateRule _MoedaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule MoedaStateRule
		{			
			get
			{
				return _MoedaStateRule;
			}
			set
			{
				if (_MoedaStateRule != value)
				{
					_MoedaStateRule = value;
					RaisePropertyChanged("MoedaStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with PedidoCompra; same pattern.
		/// </summary>
		private VisualStateRule _PedidoCompraStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule PedidoCompraStateRule
		{			
			get
			{
				return _PedidoCompraStateRule;
			}
			set
			{
				if (_PedidoCompraStateRule != value)
				{
					_PedidoCompraStateRule = value;
					RaisePropertyChanged("PedidoCompraStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with StatusAprovacao; same pattern.
		/// </summary>
		private VisualStateRule _StatusAprovacaoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule StatusAprovacaoStateRule
		{			
			get
			{
				return _StatusAprovacaoStateRule;
			}
			set
			{
				if (_StatusAprovacaoStateRule != value)
				{
					_StatusAprovacaoStateRule = value;
					RaisePropertyChanged("StatusAprovacaoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with the key part SubItem; same pattern.
		/// </summary>
		private VisualStateRule _SubItemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SubItemStateRule
		{			
			get
			{
				return _SubItemStateRule;
			}
			set
			{
				if (_SubItemStateRule != value)
				{
					_SubItemStateRule = value;
					RaisePropertyChanged("SubItemStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with Usuario; same pattern.
		/// </summary>
		private VisualStateRule _UsuarioStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule UsuarioStateRule
		{			
			get
			{
				return _UsuarioStateRule;
			}
			set
			{
				if (_UsuarioStateRule != value)
				{
					_UsuarioStateRule = value;
					RaisePropertyChanged("UsuarioStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with ValorAviso; same pattern.
		/// </summary>
		private VisualStateRule _ValorAvisoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorAvisoStateRule
		{			
			get
			{
				return _ValorAvisoStateRule;
			}
			set
			{
				if (_ValorAvisoStateRule != value)
				{
					_ValorAvisoStateRule = value;
					RaisePropertyChanged("ValorAvisoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with ValorOriginal; same pattern.
		/// </summary>
		private VisualStateRule _ValorOriginalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorOriginalStateRule
		{			
			get
			{
				return _ValorOriginalStateRule;
			}
			set
			{
				if (_ValorOriginalStateRule != value)
				{
					_ValorOriginalStateRule = value;
					RaisePropertyChanged("ValorOriginalStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with ValorOriginalPadrao; same pattern.
		/// </summary>
		private VisualStateRule _ValorOriginalPadraoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ValorOriginalPadraoStateRule
		{			
			get
			{
				return _ValorOriginalPadraoStateRule;
			}
			set
			{
				if (_ValorOriginalPadraoStateRule != value)
				{
					_ValorOriginalPadraoStateRule = value;
					RaisePropertyChanged("ValorOriginalPadraoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with Vencimento; same pattern.
		/// </summary>
		private VisualStateRule _VencimentoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule VencimentoStateRule
		{			
			get
			{
				return _VencimentoStateRule;
			}
			set
			{
				if (_VencimentoStateRule != value)
				{
					_VencimentoStateRule = value;
					RaisePropertyChanged("VencimentoStateRule");                    
                    
				}
			}
		}

		/// <summary>
		/// Paired by name with VencimentoReal, the last of the 33 data properties in alphabetical
		/// order.
		/// </summary>
		private VisualStateRule _VencimentoRealStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule VencimentoRealStateRule
		{			
			get
			{
				return _VencimentoRealStateRule;
			}
			set
			{
				if (_VencimentoRealStateRule != value)
				{
					_VencimentoRealStateRule = value;
					RaisePropertyChanged("VencimentoRealStateRule");                    
                    
				}
			}
		}
		
		/// <summary>
		/// Paired by name with FiltroRep, one of the two properties CreateMetaDataMaps does not
		/// map; its setter behaves like the other rule setters despite the compact layout.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FiltroRepStateRule
		{
			get { return _FiltroRepStateRule; }
			set { 
					// The check and the notification are the same as in the other rule setters;
					// only the indentation differs.
					if (_FiltroRepStateRule != value)
					{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");                    
                    
					}
				}
		}
		
		/// <summary>
		/// Paired by name with TabelaRep, the last of the 35 rule properties; same
		/// store-then-notify setter, with no validation and no serialization.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelaRepStateRule
		{
			get { return _TabelaRepStateRule; }
			set { 
					if (_TabelaRepStateRule != value)
					{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");                    
                    
					}
				}
		}
		#endregion
		#endregion
	}
	#endregion
}
