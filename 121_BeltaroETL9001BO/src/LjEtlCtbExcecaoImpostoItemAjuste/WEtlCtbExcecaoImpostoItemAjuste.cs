/*
 * Holds one row of the W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE view as a serializable entity,
 * identified by the three-part key IdExcecaoAjuste, IdExcecaoImposto and IdImposto. Each column
 * property keeps its value in a private field, and on a real change it runs validation and then
 * the base Entity class's changing and changed notifications. CreateMetaDataMaps tells the data
 * layer which view column each property maps to, and OnAfterAdd fills two of the key parts for new
 * rows. The StateRule properties hold per-field UI state outside serialization. OnSearching
 * rewrites an export query so it keeps only rows whose computed FiltroRep and TabelaRep match
 * entries logged in LJ_ETL_REPOSITORIO.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using System;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste 
{
	#region Data Contract definitions

	/// <summary>
	/// The publication view attribute sets IsUpdatable = false and names as primary key the same
	/// three columns that carry [Key] below. The data contract uses IsReference = false, so the
	/// serializer writes each instance in full wherever it appears instead of tracking object
	/// references between occurrences.
	/// </summary>
	[DataContract(Name = "WEtlCtbExcecaoImpostoItemAjuste", IsReference = false)]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE,W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO,W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint(Attributes = "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbExcecaoImpostoItemAjusteDomainService:LxStatusRegistro];CompositionHierarchy[WEtlCtbExcecaoImpostoItemAjuste];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]	
	public class WEtlCtbExcecaoImpostoItemAjuste: Beltaro.Data.Entity
	{

		#region Primitive Properties
		
		/// <summary>
		/// Backing field of a non-nullable flag, so a new instance starts with false. Because
		/// DataMember sets IsRequired = true, a data contract payload that omits this member fails
		/// to deserialize. The required-field attribute and IsNull[false] in the functional-point
		/// string also flag it as mandatory.
		/// </summary>
		private Boolean _AjDecDocumentoFiscal;
		/// <summary>
		/// XmlAttribute makes XmlSerializer write this property as an attribute of the entity
		/// element rather than as a child element. EmitDefaultValue = true makes the data contract
		/// serializer write the member even when it holds its default, so a false value still
		/// appears in the output.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "AjDecDocumentoFiscal", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Aj Dec Documento Fiscal", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.AJ_DEC_DOCUMENTO_FISCAL", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.AJ_DEC_DOCUMENTO_FISCAL]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Boolean AjDecDocumentoFiscal
		{
			get		
			{ 
				return _AjDecDocumentoFiscal;
			}
			// Every column setter in this class has this shape. When the incoming value equals the
			// stored one nothing runs, so assigning the current value again triggers neither
			// validation nor notifications.
			set
			{
				if (_AjDecDocumentoFiscal != value)
				{
					// Validation receives the incoming value while the field still holds the old
					// one, and it runs before either notification is raised.
					ValidateProperty("AjDecDocumentoFiscal", value);
					// The changing notification is raised before the assignment and the changed
					// notification after it. A handler on the first still sees the previous value,
					// and a handler on the second sees the new one. Reordering these lines would
					// swap what handlers observe.
					RaiseDataMemberChanging("AjDecDocumentoFiscal");
					_AjDecDocumentoFiscal = value;
					RaiseDataMemberChanged("AjDecDocumentoFiscal");
				}
			}
		}
		
		/// <summary>
		/// Nullable byte: it holds null or a whole number from 0 to 255, which covers the
		/// three-digit precision declared in the functional-point string. A value such as 256, or
		/// any negative number, cannot be assigned without an explicit conversion.
		/// </summary>
		private Nullable<Byte> _Campo0708;
		[XmlAttribute()]
		[DataMember(Name = "Campo0708", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Campo 07 08", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CAMPO_07_08", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CAMPO_07_08]")]	                	
		public Nullable<Byte> Campo0708
		{
			get		
			{ 
				return _Campo0708;
			}
			set
			{
				// The lifted != on Nullable<Byte> treats two nulls as equal and treats null
				// against any number, including 0, as different. Going from null to 0 therefore
				// runs the full validate-and-notify sequence, while null to null does nothing.
				if (_Campo0708 != value)
				{
					ValidateProperty("Campo0708", value);
					RaiseDataMemberChanging("Campo0708");
					_Campo0708 = value;
					RaiseDataMemberChanged("Campo0708");
				}
			}
		}
		
		/// <summary>
		/// Optional text column with a declared length of 15, matching Precision[15:0]. The
		/// string-length attribute carries the limit, and the setter itself neither trims nor cuts
		/// longer input.
		/// </summary>
		private String _Cbenefrbc;
		[XmlAttribute()]
		[DataMember(Name = "Cbenefrbc", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Cbenefrbc", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CBENEFRBC", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CBENEFRBC]")]	                	
		[BeltaroStringLength(15)]
		public String Cbenefrbc
		{
			get		
			{ 
				return _Cbenefrbc;
			}
			set
			{
				// String != compares contents ordinally. Assigning an equal string from another
				// instance is not a change, but "ab" against "AB" is. Null against an empty string
				// also counts as a change, so moving a value from null to "" still raises events.
				if (_Cbenefrbc != value)
				{
					ValidateProperty("Cbenefrbc", value);
					RaiseDataMemberChanging("Cbenefrbc");
					_Cbenefrbc = value;
					RaiseDataMemberChanged("Cbenefrbc");
				}
			}
		}
		
		/// <summary>
		/// Optional text column limited to 15 characters by the string-length attribute and shown
		/// as a TextBox according to the functional-point string. Null is allowed and is the
		/// starting value.
		/// </summary>
		private String _CodBeneficioFiscal;
		[XmlAttribute()]
		[DataMember(Name = "CodBeneficioFiscal", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Cod Beneficio Fiscal", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_BENEFICIO_FISCAL", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_BENEFICIO_FISCAL]")]	                	
		[BeltaroStringLength(15)]
		public String CodBeneficioFiscal
		{
			get		
			{ 
				return _CodBeneficioFiscal;
			}
			set
			{
				if (_CodBeneficioFiscal != value)
				{
					ValidateProperty("CodBeneficioFiscal", value);
					RaiseDataMemberChanging("CodBeneficioFiscal");
					_CodBeneficioFiscal = value;
					RaiseDataMemberChanged("CodBeneficioFiscal");
				}
			}
		}
		
		/// <summary>
		/// Optional 15-character text column whose view column is COD_GCRED_PRESUMIDO, the name
		/// used as Target in CreateMetaDataMaps. Renaming the property means updating the Source
		/// string there, and the compiler does not check that string.
		/// </summary>
		private String _CodGcredPresumido;
		[XmlAttribute()]
		[DataMember(Name = "CodGcredPresumido", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Cod Gcred Presumido", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_GCRED_PRESUMIDO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_GCRED_PRESUMIDO]")]	                	
		[BeltaroStringLength(15)]
		public String CodGcredPresumido
		{
			get		
			{ 
				return _CodGcredPresumido;
			}
			set
			{
				if (_CodGcredPresumido != value)
				{
					ValidateProperty("CodGcredPresumido", value);
					RaiseDataMemberChanging("CodGcredPresumido");
					_CodGcredPresumido = value;
					RaiseDataMemberChanged("CodGcredPresumido");
				}
			}
		}
		
		/// <summary>
		/// Optional 15-character text column mapped to CODIGO_AJUSTE. Like every string property
		/// here it starts null, and the setter stores whatever length it is given, leaving the
		/// limit to the string-length attribute.
		/// </summary>
		private String _CodigoAjuste;
		[XmlAttribute()]
		[DataMember(Name = "CodigoAjuste", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Codigo Ajuste", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE]")]	                	
		[BeltaroStringLength(15)]
		public String CodigoAjuste
		{
			get		
			{ 
				return _CodigoAjuste;
			}
			set
			{
				if (_CodigoAjuste != value)
				{
					ValidateProperty("CodigoAjuste", value);
					RaiseDataMemberChanging("CodigoAjuste");
					_CodigoAjuste = value;
					RaiseDataMemberChanged("CodigoAjuste");
				}
			}
		}
		
		/// <summary>
		/// Optional 15-character text column mapped to CODIGO_AJUSTE_SPED, separate from
		/// CodigoAjuste. The two are stored and notified independently, and nothing in this class
		/// keeps them in step.
		/// </summary>
		private String _CodigoAjusteSped;
		[XmlAttribute()]
		[DataMember(Name = "CodigoAjusteSped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Codigo Ajuste Sped", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE_SPED]")]	                	
		[BeltaroStringLength(15)]
		public String CodigoAjusteSped
		{
			get		
			{ 
				return _CodigoAjusteSped;
			}
			set
			{
				if (_CodigoAjusteSped != value)
				{
					ValidateProperty("CodigoAjusteSped", value);
					RaiseDataMemberChanging("CodigoAjusteSped");
					_CodigoAjusteSped = value;
					RaiseDataMemberChanged("CodigoAjusteSped");
				}
			}
		}
		
		/// <summary>
		/// Optional text column capped at 3 characters, the same width as Precision[3:0], so a
		/// four-character value exceeds the limit declared by the string-length attribute.
		/// </summary>
		private String _Cst;
		[XmlAttribute()]
		[DataMember(Name = "Cst", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Cst", Description = "", Order = 8, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CST", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CST]")]	                	
		[BeltaroStringLength(3)]
		public String Cst
		{
			get		
			{ 
				return _Cst;
			}
			set
			{
				if (_Cst != value)
				{
					ValidateProperty("Cst", value);
					RaiseDataMemberChanging("Cst");
					_Cst = value;
					RaiseDataMemberChanged("Cst");
				}
			}
		}
		
		/// <summary>
		/// Optional date-time column shown in a DateTimeTextBox with DataFormatString d, the
		/// standard .NET short-date pattern. The display shows only the date, but the field keeps
		/// the full DateTime including the time of day.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		[XmlAttribute()]
		[DataMember(Name = "DataParaTransferencia", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.DATA_PARA_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.DATA_PARA_TRANSFERENCIA]")]	                	
		public Nullable<DateTime> DataParaTransferencia
		{
			get		
			{ 
				return _DataParaTransferencia;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so assigning the same instant
				// with a different Kind counts as no change. Null against any date counts as a
				// change.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Nullable flag with three states (null, true and false), shown as a CheckBox. Unlike the
		/// non-nullable flags in this class it starts null rather than false, and DataMember does
		/// not require it in payloads.
		/// </summary>
		private Nullable<Boolean> _Gerar1921Sped;
		[XmlAttribute()]
		[DataMember(Name = "Gerar1921Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar 1921 Sped", Description = "", Order = 7, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_1921_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_1921_SPED]")]	                	
		public Nullable<Boolean> Gerar1921Sped
		{
			get		
			{ 
				return _Gerar1921Sped;
			}
			set
			{
				// Null and false differ under the lifted !=, so moving this flag from null to
				// false is a change and runs the full validate-and-notify sequence.
				if (_Gerar1921Sped != value)
				{
					ValidateProperty("Gerar1921Sped", value);
					RaiseDataMemberChanging("Gerar1921Sped");
					_Gerar1921Sped = value;
					RaiseDataMemberChanged("Gerar1921Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_BENEF_RBC. Its nullability matches
		/// IsNull[true] in the functional-point string, and a payload that omits it leaves the
		/// field at null.
		/// </summary>
		private Nullable<Boolean> _GerarBenefRbc;
		[XmlAttribute()]
		[DataMember(Name = "GerarBenefRbc", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar Benef Rbc", Description = "", Order = 8, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_BENEF_RBC", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_BENEF_RBC]")]	                	
		public Nullable<Boolean> GerarBenefRbc
		{
			get		
			{ 
				return _GerarBenefRbc;
			}
			set
			{
				if (_GerarBenefRbc != value)
				{
					ValidateProperty("GerarBenefRbc", value);
					RaiseDataMemberChanging("GerarBenefRbc");
					_GerarBenefRbc = value;
					RaiseDataMemberChanged("GerarBenefRbc");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable flag, one of five bool properties here with IsRequired = true on
		/// DataMember. It starts false, so a new instance always holds a definite true or false
		/// even before anything is assigned.
		/// </summary>
		private Boolean _GerarC197Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarC197Sped", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Gerar C197 Sped", Description = "", Order = 9, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C197_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C197_SPED]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Boolean GerarC197Sped
		{
			get		
			{ 
				return _GerarC197Sped;
			}
			set
			{
				// For a plain Boolean the comparison is a simple value test, so only a real flip
				// between false and true reaches validation and the notifications.
				if (_GerarC197Sped != value)
				{
					ValidateProperty("GerarC197Sped", value);
					RaiseDataMemberChanging("GerarC197Sped");
					_GerarC197Sped = value;
					RaiseDataMemberChanged("GerarC197Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_C597_SPED. Its setter follows the same
		/// lifted-comparison rule as the other nullable flags, where null, false and true are three
		/// distinct values.
		/// </summary>
		private Nullable<Boolean> _GerarC597Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarC597Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar C597 Sped", Description = "", Order = 10, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C597_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C597_SPED]")]	                	
		public Nullable<Boolean> GerarC597Sped
		{
			get		
			{ 
				return _GerarC597Sped;
			}
			set
			{
				if (_GerarC597Sped != value)
				{
					ValidateProperty("GerarC597Sped", value);
					RaiseDataMemberChanging("GerarC597Sped");
					_GerarC597Sped = value;
					RaiseDataMemberChanged("GerarC597Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_C857_SPED. It starts null on a new instance
		/// and stays null until something assigns it.
		/// </summary>
		private Nullable<Boolean> _GerarC857Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarC857Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar C857 Sped", Description = "", Order = 11, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C857_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C857_SPED]")]	                	
		public Nullable<Boolean> GerarC857Sped
		{
			get		
			{ 
				return _GerarC857Sped;
			}
			set
			{
				if (_GerarC857Sped != value)
				{
					ValidateProperty("GerarC857Sped", value);
					RaiseDataMemberChanging("GerarC857Sped");
					_GerarC857Sped = value;
					RaiseDataMemberChanged("GerarC857Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_C897_SPED, with display Order 12 in its
		/// Display attribute and shown as a CheckBox.
		/// </summary>
		private Nullable<Boolean> _GerarC897Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarC897Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar C897 Sped", Description = "", Order = 12, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C897_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C897_SPED]")]	                	
		public Nullable<Boolean> GerarC897Sped
		{
			get		
			{ 
				return _GerarC897Sped;
			}
			set
			{
				if (_GerarC897Sped != value)
				{
					ValidateProperty("GerarC897Sped", value);
					RaiseDataMemberChanging("GerarC897Sped");
					_GerarC897Sped = value;
					RaiseDataMemberChanged("GerarC897Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_D197_SPED. DataMember does not require it, so
		/// a payload may omit it, and the field then keeps its default null.
		/// </summary>
		private Nullable<Boolean> _GerarD197Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarD197Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar D197 Sped", Description = "", Order = 13, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_D197_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_D197_SPED]")]	                	
		public Nullable<Boolean> GerarD197Sped
		{
			get		
			{ 
				return _GerarD197Sped;
			}
			set
			{
				if (_GerarD197Sped != value)
				{
					ValidateProperty("GerarD197Sped", value);
					RaiseDataMemberChanging("GerarD197Sped");
					_GerarD197Sped = value;
					RaiseDataMemberChanged("GerarD197Sped");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable required flag mapped to GERAR_E111_SPED. Unlike its neighbours
		/// GerarE112Sped and GerarE115Sped it cannot be null, so it always reads as true or false.
		/// </summary>
		private Boolean _GerarE111Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE111Sped", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Gerar E111 Sped", Description = "", Order = 14, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E111_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E111_SPED]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Boolean GerarE111Sped
		{
			get		
			{ 
				return _GerarE111Sped;
			}
			set
			{
				if (_GerarE111Sped != value)
				{
					ValidateProperty("GerarE111Sped", value);
					RaiseDataMemberChanging("GerarE111Sped");
					_GerarE111Sped = value;
					RaiseDataMemberChanged("GerarE111Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_E112_SPED. It may be null, unlike
		/// GerarE111Sped and GerarE113Sped on either side of it.
		/// </summary>
		private Nullable<Boolean> _GerarE112Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE112Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar E112 Sped", Description = "", Order = 15, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E112_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E112_SPED]")]	                	
		public Nullable<Boolean> GerarE112Sped
		{
			get		
			{ 
				return _GerarE112Sped;
			}
			set
			{
				if (_GerarE112Sped != value)
				{
					ValidateProperty("GerarE112Sped", value);
					RaiseDataMemberChanging("GerarE112Sped");
					_GerarE112Sped = value;
					RaiseDataMemberChanged("GerarE112Sped");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable required flag mapped to GERAR_E113_SPED. A data contract payload missing
		/// this member is rejected because DataMember sets IsRequired = true.
		/// </summary>
		private Boolean _GerarE113Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE113Sped", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Gerar E113 Sped", Description = "", Order = 16, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E113_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E113_SPED]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Boolean GerarE113Sped
		{
			get		
			{ 
				return _GerarE113Sped;
			}
			set
			{
				if (_GerarE113Sped != value)
				{
					ValidateProperty("GerarE113Sped", value);
					RaiseDataMemberChanging("GerarE113Sped");
					_GerarE113Sped = value;
					RaiseDataMemberChanged("GerarE113Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_E115_SPED. It starts null and is not required
		/// in payloads.
		/// </summary>
		private Nullable<Boolean> _GerarE115Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE115Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar E115 Sped", Description = "", Order = 17, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E115_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E115_SPED]")]	                	
		public Nullable<Boolean> GerarE115Sped
		{
			get		
			{ 
				return _GerarE115Sped;
			}
			set
			{
				if (_GerarE115Sped != value)
				{
					ValidateProperty("GerarE115Sped", value);
					RaiseDataMemberChanging("GerarE115Sped");
					_GerarE115Sped = value;
					RaiseDataMemberChanged("GerarE115Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_E220_SPED. It starts null and is not required
		/// in payloads.
		/// </summary>
		private Nullable<Boolean> _GerarE220Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE220Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar E220 Sped", Description = "", Order = 18, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E220_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E220_SPED]")]	                	
		public Nullable<Boolean> GerarE220Sped
		{
			get		
			{ 
				return _GerarE220Sped;
			}
			set
			{
				if (_GerarE220Sped != value)
				{
					ValidateProperty("GerarE220Sped", value);
					RaiseDataMemberChanging("GerarE220Sped");
					_GerarE220Sped = value;
					RaiseDataMemberChanged("GerarE220Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_E230_SPED. It starts null and is not required
		/// in payloads.
		/// </summary>
		private Nullable<Boolean> _GerarE230Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE230Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar E230 Sped", Description = "", Order = 19, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E230_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E230_SPED]")]	                	
		public Nullable<Boolean> GerarE230Sped
		{
			get		
			{ 
				return _GerarE230Sped;
			}
			set
			{
				if (_GerarE230Sped != value)
				{
					ValidateProperty("GerarE230Sped", value);
					RaiseDataMemberChanging("GerarE230Sped");
					_GerarE230Sped = value;
					RaiseDataMemberChanged("GerarE230Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_E240_SPED. It starts null and is not required
		/// in payloads.
		/// </summary>
		private Nullable<Boolean> _GerarE240Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE240Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar E240 Sped", Description = "", Order = 20, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E240_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E240_SPED]")]	                	
		public Nullable<Boolean> GerarE240Sped
		{
			get		
			{ 
				return _GerarE240Sped;
			}
			set
			{
				if (_GerarE240Sped != value)
				{
					ValidateProperty("GerarE240Sped", value);
					RaiseDataMemberChanging("GerarE240Sped");
					_GerarE240Sped = value;
					RaiseDataMemberChanged("GerarE240Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_E311_SPED. It starts null and is not required
		/// in payloads.
		/// </summary>
		private Nullable<Boolean> _GerarE311Sped;
		[XmlAttribute()]
		[DataMember(Name = "GerarE311Sped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar E311 Sped", Description = "", Order = 21, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E311_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E311_SPED]")]	                	
		public Nullable<Boolean> GerarE311Sped
		{
			get		
			{ 
				return _GerarE311Sped;
			}
			set
			{
				if (_GerarE311Sped != value)
				{
					ValidateProperty("GerarE311Sped", value);
					RaiseDataMemberChanging("GerarE311Sped");
					_GerarE311Sped = value;
					RaiseDataMemberChanged("GerarE311Sped");
				}
			}
		}
		
		/// <summary>
		/// Optional three-state flag mapped to GERAR_GCRED_PRESUMIDO. It is stored independently of
		/// CodGcredPresumido, and no code in this class ties the flag to that code being filled.
		/// </summary>
		private Nullable<Boolean> _GerarGcredPresumido;
		[XmlAttribute()]
		[DataMember(Name = "GerarGcredPresumido", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Gerar Gcred Presumido", Description = "", Order = 22, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_GCRED_PRESUMIDO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_GCRED_PRESUMIDO]")]	                	
		public Nullable<Boolean> GerarGcredPresumido
		{
			get		
			{ 
				return _GerarGcredPresumido;
			}
			set
			{
				if (_GerarGcredPresumido != value)
				{
					ValidateProperty("GerarGcredPresumido", value);
					RaiseDataMemberChanging("GerarGcredPresumido");
					_GerarGcredPresumido = value;
					RaiseDataMemberChanged("GerarGcredPresumido");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable required flag mapped to ICMS_ANTECIPADO. It starts false on a new instance,
		/// and DataMember requires it in every payload.
		/// </summary>
		private Boolean _IcmsAntecipado;
		[XmlAttribute()]
		[DataMember(Name = "IcmsAntecipado", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Icms Antecipado", Description = "", Order = 23, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ICMS_ANTECIPADO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ICMS_ANTECIPADO]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Boolean IcmsAntecipado
		{
			get		
			{ 
				return _IcmsAntecipado;
			}
			set
			{
				if (_IcmsAntecipado != value)
				{
					ValidateProperty("IcmsAntecipado", value);
					RaiseDataMemberChanging("IcmsAntecipado");
					_IcmsAntecipado = value;
					RaiseDataMemberChanged("IcmsAntecipado");
				}
			}
		}
		
		/// <summary>
		/// First part of the three-part key: it is marked [Key] here, listed in the view's
		/// PrimaryKeys, and mapped with IsKey = true in CreateMetaDataMaps. OnAfterAdd fills it
		/// from a Guid for new rows, so in that case it is never negative.
		/// </summary>
		private Int64 _IdExcecaoAjuste;
		[XmlAttribute()]
		[DataMember(Name = "IdExcecaoAjuste", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Id Excecao Ajuste", Description = "", Order = 24, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Key()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Int64 IdExcecaoAjuste
		{
			get		
			{ 
				return _IdExcecaoAjuste;
			}
			set
			{
				// Key parts use the same setter path as any column, so changing an id raises the
				// same validation and notifications as changing a flag.
				if (_IdExcecaoAjuste != value)
				{
					ValidateProperty("IdExcecaoAjuste", value);
					RaiseDataMemberChanging("IdExcecaoAjuste");
					_IdExcecaoAjuste = value;
					RaiseDataMemberChanged("IdExcecaoAjuste");
				}
			}
		}
		
		/// <summary>
		/// Second key part. Its value also feeds the FiltroRep expression, so every row sharing one
		/// IdExcecaoImposto yields the same FiltroRep text and is matched together by OnSearching.
		/// </summary>
		private Int32 _IdExcecaoImposto;
		[XmlAttribute()]
		[DataMember(Name = "IdExcecaoImposto", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Id Excecao Imposto", Description = "", Order = 25, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Key()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Int32 IdExcecaoImposto
		{
			get		
			{ 
				return _IdExcecaoImposto;
			}
			set
			{
				if (_IdExcecaoImposto != value)
				{
					ValidateProperty("IdExcecaoImposto", value);
					RaiseDataMemberChanging("IdExcecaoImposto");
					_IdExcecaoImposto = value;
					RaiseDataMemberChanged("IdExcecaoImposto");
				}
			}
		}
		
		/// <summary>
		/// Third key part, a byte from 0 to 255. OnAfterAdd does not assign it, so a new row keeps
		/// 0 unless the caller sets it.
		/// </summary>
		private Byte _IdImposto;
		[XmlAttribute()]
		[DataMember(Name = "IdImposto", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Id Imposto", Description = "", Order = 26, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Key()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Byte IdImposto
		{
			get		
			{ 
				return _IdImposto;
			}
			set
			{
				if (_IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					_IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}
		
		/// <summary>
		/// Optional byte column mapped to ID_IMPOSTO_AJUSTE. Null means no value, and this column
		/// is not part of the key even though IdImposto is.
		/// </summary>
		private Nullable<Byte> _IdImpostoAjuste;
		[XmlAttribute()]
		[DataMember(Name = "IdImpostoAjuste", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Id Imposto Ajuste", Description = "", Order = 27, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE]")]	                	
		public Nullable<Byte> IdImpostoAjuste
		{
			get		
			{ 
				return _IdImpostoAjuste;
			}
			set
			{
				if (_IdImpostoAjuste != value)
				{
					ValidateProperty("IdImpostoAjuste", value);
					RaiseDataMemberChanging("IdImpostoAjuste");
					_IdImpostoAjuste = value;
					RaiseDataMemberChanged("IdImpostoAjuste");
				}
			}
		}
		
		/// <summary>
		/// Optional byte column mapped to ID_IMPOSTO_AJUSTE_SPED. It is stored and notified
		/// independently of IdImpostoAjuste.
		/// </summary>
		private Nullable<Byte> _IdImpostoAjusteSped;
		[XmlAttribute()]
		[DataMember(Name = "IdImpostoAjusteSped", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Id Imposto Ajuste Sped", Description = "", Order = 28, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE_SPED", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE_SPED]")]	                	
		public Nullable<Byte> IdImpostoAjusteSped
		{
			get		
			{ 
				return _IdImpostoAjusteSped;
			}
			set
			{
				if (_IdImpostoAjusteSped != value)
				{
					ValidateProperty("IdImpostoAjusteSped", value);
					RaiseDataMemberChanging("IdImpostoAjusteSped");
					_IdImpostoAjusteSped = value;
					RaiseDataMemberChanged("IdImpostoAjusteSped");
				}
			}
		}
		
		/// <summary>
		/// Optional 32-bit integer mapped to ID_SUB_ITEM_APURACAO. The setter treats null and 0 as
		/// distinct values, so switching between them raises events.
		/// </summary>
		private Nullable<Int32> _IdSubItemApuracao;
		[XmlAttribute()]
		[DataMember(Name = "IdSubItemApuracao", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Id Sub Item Apuracao", Description = "", Order = 29, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_SUB_ITEM_APURACAO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_SUB_ITEM_APURACAO]")]	                	
		public Nullable<Int32> IdSubItemApuracao
		{
			get		
			{ 
				return _IdSubItemApuracao;
			}
			set
			{
				if (_IdSubItemApuracao != value)
				{
					ValidateProperty("IdSubItemApuracao", value);
					RaiseDataMemberChanging("IdSubItemApuracao");
					_IdSubItemApuracao = value;
					RaiseDataMemberChanged("IdSubItemApuracao");
				}
			}
		}
		
		/// <summary>
		/// Required 32-bit integer. Being a value type it starts at 0, so an instance never
		/// assigned and one explicitly set to 0 hold the same value.
		/// </summary>
		private Int32 _IndicadorApuracao;
		[XmlAttribute()]
		[DataMember(Name = "IndicadorApuracao", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Indicador Apuracao", Description = "", Order = 30, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.INDICADOR_APURACAO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.INDICADOR_APURACAO]")]	                	
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public Int32 IndicadorApuracao
		{
			get		
			{ 
				return _IndicadorApuracao;
			}
			set
			{
				if (_IndicadorApuracao != value)
				{
					ValidateProperty("IndicadorApuracao", value);
					RaiseDataMemberChanging("IndicadorApuracao");
					_IndicadorApuracao = value;
					RaiseDataMemberChanged("IndicadorApuracao");
				}
			}
		}
		
		/// <summary>
		/// Required string of at most 4 characters. As a reference type it still starts null on a
		/// new instance. DataMember IsRequired = true only demands that the member be present in a
		/// payload, not that it be non-empty.
		/// </summary>
		private String _LxCodigoApuracao;
		[XmlAttribute()]
		[DataMember(Name = "LxCodigoApuracao", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "Lx Codigo Apuracao", Description = "", Order = 31, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.LX_CODIGO_APURACAO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.LX_CODIGO_APURACAO]")]	                	
		[BeltaroStringLength(4)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public String LxCodigoApuracao
		{
			get		
			{ 
				return _LxCodigoApuracao;
			}
			set
			{
				if (_LxCodigoApuracao != value)
				{
					ValidateProperty("LxCodigoApuracao", value);
					RaiseDataMemberChanging("LxCodigoApuracao");
					_LxCodigoApuracao = value;
					RaiseDataMemberChanged("LxCodigoApuracao");
				}
			}
		}
		
		/// <summary>
		/// Optional text column with 21 characters, the widest declared string length in this
		/// class, matching Precision[21:0].
		/// </summary>
		private String _NumeroProcesso;
		[XmlAttribute()]
		[DataMember(Name = "NumeroProcesso", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Numero Processo", Description = "", Order = 32, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.NUMERO_PROCESSO", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[21:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.NUMERO_PROCESSO]")]	                	
		[BeltaroStringLength(21)]
		public String NumeroProcesso
		{
			get		
			{ 
				return _NumeroProcesso;
			}
			set
			{
				if (_NumeroProcesso != value)
				{
					ValidateProperty("NumeroProcesso", value);
					RaiseDataMemberChanging("NumeroProcesso");
					_NumeroProcesso = value;
					RaiseDataMemberChanged("NumeroProcesso");
				}
			}
		}
		
		/// <summary>
		/// Optional six-character text column named TABELA in the view. It is a separate value from
		/// TabelaRep, which is computed rather than read from a column.
		/// </summary>
		private String _Tabela;
		[XmlAttribute()]
		[DataMember(Name = "Tabela", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Tabela", Description = "", Order = 33, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.TABELA", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.TABELA]")]	                	
		[BeltaroStringLength(6)]
		public String Tabela
		{
			get		
			{ 
				return _Tabela;
			}
			set
			{
				if (_Tabela != value)
				{
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					_Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}
		
		/// <summary>
		/// Optional two-character text column mapped to UF, so a three-character value exceeds the
		/// declared length.
		/// </summary>
		private String _Uf;
		[XmlAttribute()]
		[DataMember(Name = "Uf", IsRequired = false, EmitDefaultValue = true)]
		[Display(Name = "Uf", Description = "", Order = 34, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey="W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.UF", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.UF]")]	                	
		[BeltaroStringLength(2)]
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
		
		/// <summary>
		/// Computed rather than stored: the publication field builds it as "ID_EXCECAO_IMPOSTO="
		/// followed by IdExcecaoImposto converted to text and trimmed, so 42 becomes
		/// "ID_EXCECAO_IMPOSTO=42". The trim is needed because StringConvert pads numbers on the
		/// left. It has no entry in CreateMetaDataMaps, is not editable, is excluded as a filter,
		/// and is the left side of the join in OnSearching.
		/// </summary>
		private String _FiltroRep;
		[XmlAttribute()]
		[DataMember(Name = "FiltroRep", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "\"ID_EXCECAO_IMPOSTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO)).Trim()", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_EXCECAO_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO)).Trim()]")]	                					
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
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
		
		/// <summary>
		/// Computed as the fixed text "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" for every row. OnSearching
		/// filters repository entries on the same literal and joins on it, so changing one without
		/// the other makes the incremental export match nothing.
		/// </summary>
		private String _TabelaRep;
		[XmlAttribute()]
		[DataMember(Name = "TabelaRep", IsRequired = true, EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "\"CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE\"", LookUpInfo = "", IsSuggestion = false)]
		[FunctionalPoint(Attributes = "Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE']")]	                					
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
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

		#endregion Primitive Properties
		

        #region POCO Async
        #endregion POCO Async

        #region Object methods
		/// <summary>
		/// Builds the mapping between this class's properties and the columns of the view entity.
		/// It takes the list from the base class, finds or creates the entry for
		/// POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE, appends one property map per column
		/// property, and returns that same list.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
	        EdmEntityMetaData parentMetaData;
			var res = base.CreateMetaDataMaps();
			// The lookup uses the exact qualified set name. FirstOrDefault returns null when the
			// base list has no such entry, which sends control to the creation branch; if several
			// entries match, only the first receives the maps below.
			parentMetaData = res.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE").FirstOrDefault();
			if (parentMetaData == null)
			{
				// A new entry ties the set name to the W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE EDM
				// entity type with CheckExistence = false. It is added to the list before any maps
				// are attached, so the appends below work on the object already in the returned
				// list.
				parentMetaData = new EdmEntityMetaData() {EdmEntityType = typeof (Beltaro.POS9531.EDM.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE), QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", CheckExistence = false};
				res.Add(parentMetaData);
			}
				// Each map pairs a property name (Source) with a view column (Target). Both are
				// plain strings, so renaming a property or column still compiles but breaks the
				// mapping until the string is updated. FiltroRep and TabelaRep get no map because
				// their values come from expressions, not columns.
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cst", Target = "CST", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tabela", Target = "TABELA", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cbenefrbc", Target = "CBENEFRBC", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				// Key maps are the only ones with IsKey = true and an explicit empty
				// TargetKeyName. This one for IdImposto, together with the ones for
				// IdExcecaoAjuste and IdExcecaoImposto below, matches the three [Key] properties.
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Campo0708", Target = "CAMPO_07_08", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAjuste", Target = "CODIGO_AJUSTE", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Gerar1921Sped", Target = "GERAR_1921_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarBenefRbc", Target = "GERAR_BENEF_RBC", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarC197Sped", Target = "GERAR_C197_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarC597Sped", Target = "GERAR_C597_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarC857Sped", Target = "GERAR_C857_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarC897Sped", Target = "GERAR_C897_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarD197Sped", Target = "GERAR_D197_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE111Sped", Target = "GERAR_E111_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE112Sped", Target = "GERAR_E112_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE113Sped", Target = "GERAR_E113_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE115Sped", Target = "GERAR_E115_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE220Sped", Target = "GERAR_E220_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE230Sped", Target = "GERAR_E230_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE240Sped", Target = "GERAR_E240_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarE311Sped", Target = "GERAR_E311_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IcmsAntecipado", Target = "ICMS_ANTECIPADO", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroProcesso", Target = "NUMERO_PROCESSO", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				// Second key map, for the 64-bit IdExcecaoAjuste that OnAfterAdd fills for new
				// rows.
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdExcecaoAjuste", Target = "ID_EXCECAO_AJUSTE", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdImpostoAjuste", Target = "ID_IMPOSTO_AJUSTE", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAjusteSped", Target = "CODIGO_AJUSTE_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				// Third key map, for IdExcecaoImposto, the value that the FiltroRep expression is
				// built from.
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO", TargetKeyName = "", IsKey = true, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicadorApuracao", Target = "INDICADOR_APURACAO", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxCodigoApuracao", Target = "LX_CODIGO_APURACAO", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodGcredPresumido", Target = "COD_GCRED_PRESUMIDO", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodBeneficioFiscal", Target = "COD_BENEFICIO_FISCAL", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdSubItemApuracao", Target = "ID_SUB_ITEM_APURACAO", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GerarGcredPresumido", Target = "GERAR_GCRED_PRESUMIDO", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdImpostoAjusteSped", Target = "ID_IMPOSTO_AJUSTE_SPED", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AjDecDocumentoFiscal", Target = "AJ_DEC_DOCUMENTO_FISCAL", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
				parentMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, RelationPropertyName = "W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE", QualifiedEntitySetName = "POS9531.W_ETL_CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" } );
			// The returned list is the one obtained from the base call, now holding the entry with
			// these maps added.
			return res;
		}
				
		/// <summary>
		/// Raises the PropertyChanged event for the specified property. This method is intended to be used only from property setter methods in this class.
		/// </summary>
		/// <param name="e">Provides data for the PropertyChanged event.</param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{      
			// Only forwards to the base implementation, so property-changed behaviour for this
			// entity is exactly the base class's.
			base.OnPropertyChanged(e);
		}
		
		/// <summary>
		/// Assigns the first two key parts through their public setters, so each assignment goes
		/// through validation and the changing and changed notifications. Worked example of the
		/// mask: if the eight bytes read as -1 (all bits set), the result is 9223372036854775807;
		/// if they read as 5, it stays 5. IdImposto is left untouched and must be set separately.
		/// </summary>
		public void OnAfterAdd()
		{
			// Ids are taken from the first bytes of a fresh Guid instead of from a sequence.
			// The sign bit is masked off, and two additions can, rarely, get the same id.
			IdExcecaoAjuste = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
			// Same approach on 32 bits, where collisions are far more likely than with the 64-bit
			// id. A separate Guid is drawn so the two keys do not share bytes.
			IdExcecaoImposto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
				
		public void OnBeforeDelete()
		{
			
		}
		
		#region BusinessControl
		/// <summary>
		/// Excluded from both XML and data contract serialization. The getter returns null on every
		/// call, so any code reading it gets no business context from this entity and must handle
		/// null.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]			
		/// <summary>
		/// Represents a reference to BusinessControl property
		/// </summary>
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get 
			{ 
				return null;
			}
		}		
		#endregion BusinessControl

		/// <summary>
		/// Holds the UI state rule for AjDecDocumentoFiscal, kept apart from the column values.
		/// XmlIgnore and IgnoreDataMember drop it from both serializers, so it never travels with
		/// the entity and starts null.
		/// </summary>
		private VisualStateRule _AjDecDocumentoFiscalStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule AjDecDocumentoFiscalStateRule	
		{ 
			get
			{
				return _AjDecDocumentoFiscalStateRule;
			}
			// Unlike the column setters, this setter skips validation and the changing
			// notification and raises only a property-changed notification, bypassing the
			// RaiseDataMemberChanging and RaiseDataMemberChanged pair used for column values.
			set
			{
				// Assigning the same rule instance again raises nothing, and assigning null is
				// allowed and clears the rule.
				if (_AjDecDocumentoFiscalStateRule != value)
				{
					_AjDecDocumentoFiscalStateRule = value;
					RaisePropertyChanged("AjDecDocumentoFiscalStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for Campo0708, with the same non-serialized, notify-only pattern as the
		/// AjDecDocumentoFiscal rule.
		/// </summary>
		private VisualStateRule _Campo0708StateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Campo0708StateRule	
		{ 
			get
			{
				return _Campo0708StateRule;
			}
			set
			{
				if (_Campo0708StateRule != value)
				{
					_Campo0708StateRule = value;
					RaisePropertyChanged("Campo0708StateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for Cbenefrbc. It is neither serialized nor validated, and it starts null.
		/// </summary>
		private VisualStateRule _CbenefrbcStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CbenefrbcStateRule	
		{ 
			get
			{
				return _CbenefrbcStateRule;
			}
			set
			{
				if (_CbenefrbcStateRule != value)
				{
					_CbenefrbcStateRule = value;
					RaisePropertyChanged("CbenefrbcStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for CodBeneficioFiscal. It is neither serialized nor validated, and it
		/// starts null.
		/// </summary>
		private VisualStateRule _CodBeneficioFiscalStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodBeneficioFiscalStateRule	
		{ 
			get
			{
				return _CodBeneficioFiscalStateRule;
			}
			set
			{
				if (_CodBeneficioFiscalStateRule != value)
				{
					_CodBeneficioFiscalStateRule = value;
					RaisePropertyChanged("CodBeneficioFiscalStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for CodGcredPresumido, independent of the rule for GerarGcredPresumido
		/// further down.
		/// </summary>
		private VisualStateRule _CodGcredPresumidoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodGcredPresumidoStateRule	
		{ 
			get
			{
				return _CodGcredPresumidoStateRule;
			}
			set
			{
				if (_CodGcredPresumidoStateRule != value)
				{
					_CodGcredPresumidoStateRule = value;
					RaisePropertyChanged("CodGcredPresumidoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for CodigoAjuste. It is neither serialized nor validated, and it starts
		/// null.
		/// </summary>
		private VisualStateRule _CodigoAjusteStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoAjusteStateRule	
		{ 
			get
			{
				return _CodigoAjusteStateRule;
			}
			set
			{
				if (_CodigoAjusteStateRule != value)
				{
					_CodigoAjusteStateRule = value;
					RaisePropertyChanged("CodigoAjusteStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for CodigoAjusteSped, separate from the rule held for CodigoAjuste.
		/// </summary>
		private VisualStateRule _CodigoAjusteSpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoAjusteSpedStateRule	
		{ 
			get
			{
				return _CodigoAjusteSpedStateRule;
			}
			set
			{
				if (_CodigoAjusteSpedStateRule != value)
				{
					_CodigoAjusteSpedStateRule = value;
					RaisePropertyChanged("CodigoAjusteSpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for Cst. It is neither serialized nor validated, and it starts null.
		/// </summary>
		private VisualStateRule _CstStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CstStateRule	
		{ 
			get
			{
				return _CstStateRule;
			}
			set
			{
				if (_CstStateRule != value)
				{
					_CstStateRule = value;
					RaisePropertyChanged("CstStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for DataParaTransferencia. It is neither serialized nor validated, and it
		/// starts null.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule	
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
		/// UI state rule for Gerar1921Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _Gerar1921SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule Gerar1921SpedStateRule	
		{ 
			get
			{
				return _Gerar1921SpedStateRule;
			}
			set
			{
				if (_Gerar1921SpedStateRule != value)
				{
					_Gerar1921SpedStateRule = value;
					RaisePropertyChanged("Gerar1921SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarBenefRbc, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarBenefRbcStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarBenefRbcStateRule	
		{ 
			get
			{
				return _GerarBenefRbcStateRule;
			}
			set
			{
				if (_GerarBenefRbcStateRule != value)
				{
					_GerarBenefRbcStateRule = value;
					RaisePropertyChanged("GerarBenefRbcStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarC197Sped, one of the required flags. The rule itself has no
		/// required marking and may stay null.
		/// </summary>
		private VisualStateRule _GerarC197SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarC197SpedStateRule	
		{ 
			get
			{
				return _GerarC197SpedStateRule;
			}
			set
			{
				if (_GerarC197SpedStateRule != value)
				{
					_GerarC197SpedStateRule = value;
					RaisePropertyChanged("GerarC197SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarC597Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarC597SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarC597SpedStateRule	
		{ 
			get
			{
				return _GerarC597SpedStateRule;
			}
			set
			{
				if (_GerarC597SpedStateRule != value)
				{
					_GerarC597SpedStateRule = value;
					RaisePropertyChanged("GerarC597SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarC857Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarC857SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarC857SpedStateRule	
		{ 
			get
			{
				return _GerarC857SpedStateRule;
			}
			set
			{
				if (_GerarC857SpedStateRule != value)
				{
					_GerarC857SpedStateRule = value;
					RaisePropertyChanged("GerarC857SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarC897Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarC897SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarC897SpedStateRule	
		{ 
			get
			{
				return _GerarC897SpedStateRule;
			}
			set
			{
				if (_GerarC897SpedStateRule != value)
				{
					_GerarC897SpedStateRule = value;
					RaisePropertyChanged("GerarC897SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarD197Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarD197SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarD197SpedStateRule	
		{ 
			get
			{
				return _GerarD197SpedStateRule;
			}
			set
			{
				if (_GerarD197SpedStateRule != value)
				{
					_GerarD197SpedStateRule = value;
					RaisePropertyChanged("GerarD197SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for the required flag GerarE111Sped. It is neither serialized nor
		/// validated.
		/// </summary>
		private VisualStateRule _GerarE111SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE111SpedStateRule	
		{ 
			get
			{
				return _GerarE111SpedStateRule;
			}
			set
			{
				if (_GerarE111SpedStateRule != value)
				{
					_GerarE111SpedStateRule = value;
					RaisePropertyChanged("GerarE111SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarE112Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarE112SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE112SpedStateRule	
		{ 
			get
			{
				return _GerarE112SpedStateRule;
			}
			set
			{
				if (_GerarE112SpedStateRule != value)
				{
					_GerarE112SpedStateRule = value;
					RaisePropertyChanged("GerarE112SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for the required flag GerarE113Sped. It is neither serialized nor
		/// validated.
		/// </summary>
		private VisualStateRule _GerarE113SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE113SpedStateRule	
		{ 
			get
			{
				return _GerarE113SpedStateRule;
			}
			set
			{
				if (_GerarE113SpedStateRule != value)
				{
					_GerarE113SpedStateRule = value;
					RaisePropertyChanged("GerarE113SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarE115Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarE115SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE115SpedStateRule	
		{ 
			get
			{
				return _GerarE115SpedStateRule;
			}
			set
			{
				if (_GerarE115SpedStateRule != value)
				{
					_GerarE115SpedStateRule = value;
					RaisePropertyChanged("GerarE115SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarE220Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarE220SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE220SpedStateRule	
		{ 
			get
			{
				return _GerarE220SpedStateRule;
			}
			set
			{
				if (_GerarE220SpedStateRule != value)
				{
					_GerarE220SpedStateRule = value;
					RaisePropertyChanged("GerarE220SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarE230Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarE230SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE230SpedStateRule	
		{ 
			get
			{
				return _GerarE230SpedStateRule;
			}
			set
			{
				if (_GerarE230SpedStateRule != value)
				{
					_GerarE230SpedStateRule = value;
					RaisePropertyChanged("GerarE230SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarE240Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarE240SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE240SpedStateRule	
		{ 
			get
			{
				return _GerarE240SpedStateRule;
			}
			set
			{
				if (_GerarE240SpedStateRule != value)
				{
					_GerarE240SpedStateRule = value;
					RaisePropertyChanged("GerarE240SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarE311Sped, raising only a property-changed notification when
		/// replaced.
		/// </summary>
		private VisualStateRule _GerarE311SpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarE311SpedStateRule	
		{ 
			get
			{
				return _GerarE311SpedStateRule;
			}
			set
			{
				if (_GerarE311SpedStateRule != value)
				{
					_GerarE311SpedStateRule = value;
					RaisePropertyChanged("GerarE311SpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for GerarGcredPresumido. It is neither serialized nor validated, and it
		/// starts null.
		/// </summary>
		private VisualStateRule _GerarGcredPresumidoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule GerarGcredPresumidoStateRule	
		{ 
			get
			{
				return _GerarGcredPresumidoStateRule;
			}
			set
			{
				if (_GerarGcredPresumidoStateRule != value)
				{
					_GerarGcredPresumidoStateRule = value;
					RaisePropertyChanged("GerarGcredPresumidoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for IcmsAntecipado. It is neither serialized nor validated, and it starts
		/// null.
		/// </summary>
		private VisualStateRule _IcmsAntecipadoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IcmsAntecipadoStateRule	
		{ 
			get
			{
				return _IcmsAntecipadoStateRule;
			}
			set
			{
				if (_IcmsAntecipadoStateRule != value)
				{
					_IcmsAntecipadoStateRule = value;
					RaisePropertyChanged("IcmsAntecipadoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for the key part IdExcecaoAjuste. Changing the rule never touches the key
		/// value or its notifications.
		/// </summary>
		private VisualStateRule _IdExcecaoAjusteStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdExcecaoAjusteStateRule	
		{ 
			get
			{
				return _IdExcecaoAjusteStateRule;
			}
			set
			{
				if (_IdExcecaoAjusteStateRule != value)
				{
					_IdExcecaoAjusteStateRule = value;
					RaisePropertyChanged("IdExcecaoAjusteStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for the key part IdExcecaoImposto. Changing the rule never touches the key
		/// value or its notifications.
		/// </summary>
		private VisualStateRule _IdExcecaoImpostoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdExcecaoImpostoStateRule	
		{ 
			get
			{
				return _IdExcecaoImpostoStateRule;
			}
			set
			{
				if (_IdExcecaoImpostoStateRule != value)
				{
					_IdExcecaoImpostoStateRule = value;
					RaisePropertyChanged("IdExcecaoImpostoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for the key part IdImposto. Changing the rule never touches the key value
		/// or its notifications.
		/// </summary>
		private VisualStateRule _IdImpostoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdImpostoStateRule	
		{ 
			get
			{
				return _IdImpostoStateRule;
			}
			set
			{
				if (_IdImpostoStateRule != value)
				{
					_IdImpostoStateRule = value;
					RaisePropertyChanged("IdImpostoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for IdImpostoAjuste. It is neither serialized nor validated, and it starts
		/// null.
		/// </summary>
		private VisualStateRule _IdImpostoAjusteStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdImpostoAjusteStateRule	
		{ 
			get
			{
				return _IdImpostoAjusteStateRule;
			}
			set
			{
				if (_IdImpostoAjusteStateRule != value)
				{
					_IdImpostoAjusteStateRule = value;
					RaisePropertyChanged("IdImpostoAjusteStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for IdImpostoAjusteSped. It is neither serialized nor validated, and it
		/// starts null.
		/// </summary>
		private VisualStateRule _IdImpostoAjusteSpedStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdImpostoAjusteSpedStateRule	
		{ 
			get
			{
				return _IdImpostoAjusteSpedStateRule;
			}
			set
			{
				if (_IdImpostoAjusteSpedStateRule != value)
				{
					_IdImpostoAjusteSpedStateRule = value;
					RaisePropertyChanged("IdImpostoAjusteSpedStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for IdSubItemApuracao. It is neither serialized nor validated, and it
		/// starts null.
		/// </summary>
		private VisualStateRule _IdSubItemApuracaoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdSubItemApuracaoStateRule	
		{ 
			get
			{
				return _IdSubItemApuracaoStateRule;
			}
			set
			{
				if (_IdSubItemApuracaoStateRule != value)
				{
					_IdSubItemApuracaoStateRule = value;
					RaisePropertyChanged("IdSubItemApuracaoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for IndicadorApuracao. It is neither serialized nor validated, and it
		/// starts null.
		/// </summary>
		private VisualStateRule _IndicadorApuracaoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IndicadorApuracaoStateRule	
		{ 
			get
			{
				return _IndicadorApuracaoStateRule;
			}
			set
			{
				if (_IndicadorApuracaoStateRule != value)
				{
					_IndicadorApuracaoStateRule = value;
					RaisePropertyChanged("IndicadorApuracaoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for LxCodigoApuracao. It is neither serialized nor validated, and it
		/// starts null.
		/// </summary>
		private VisualStateRule _LxCodigoApuracaoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule LxCodigoApuracaoStateRule	
		{ 
			get
			{
				return _LxCodigoApuracaoStateRule;
			}
			set
			{
				if (_LxCodigoApuracaoStateRule != value)
				{
					_LxCodigoApuracaoStateRule = value;
					RaisePropertyChanged("LxCodigoApuracaoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for NumeroProcesso. It is neither serialized nor validated, and it starts
		/// null.
		/// </summary>
		private VisualStateRule _NumeroProcessoStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NumeroProcessoStateRule	
		{ 
			get
			{
				return _NumeroProcessoStateRule;
			}
			set
			{
				if (_NumeroProcessoStateRule != value)
				{
					_NumeroProcessoStateRule = value;
					RaisePropertyChanged("NumeroProcessoStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for Tabela, separate from the rule for the computed TabelaRep.
		/// </summary>
		private VisualStateRule _TabelaStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TabelaStateRule	
		{ 
			get
			{
				return _TabelaStateRule;
			}
			set
			{
				if (_TabelaStateRule != value)
				{
					_TabelaStateRule = value;
					RaisePropertyChanged("TabelaStateRule");		
				}
			}
		}
		
		/// <summary>
		/// UI state rule for Uf. It is neither serialized nor validated, and it starts null.
		/// </summary>
		private VisualStateRule _UfStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UfStateRule	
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
		/// UI state rule for the computed FiltroRep, which is itself marked not editable in its
		/// functional-point string.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule	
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
		/// UI state rule for the computed TabelaRep. It follows the same notify-only pattern as
		/// every other rule property here.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule	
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


        /// <summary>
        /// Optionally narrows an export query in place. The query arrives by ref and, on the
        /// incremental export path, is replaced by a joined query that stays deferred and runs only
        /// when the caller enumerates it. With no "Exporting" entry in searchList, or when that
        /// entry's CARGA value is true, the caller's query is left as it was.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<WEtlCtbExcecaoImpostoItemAjuste> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The entity context is read from the queryable's Context property. The as cast yields
            // null when that value is not an ExtendedPOS9531, and the join below dereferences ctx
            // while the query is being built, so the incremental path needs a queryable that
            // carries this context.
            Beltaro.POS9531.EDM.ExtendedPOS9531 ctx = ((System.Linq.IQueryable)searchDefinition).GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // The null-conditional operator makes exportOpt null when searchList is null. When
            // several entries are named "Exporting", only the first is used.
            Beltaro.Tools.EntitySearch exportOpt = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isCarga = false;
            int take = 0;
            // The export options are read only when an export entry exists. Otherwise isCarga
            // stays false and take stays 0, and neither is used.
            if (!exportOpt.IsNullOrEmpty())
            {
                // The explicit casts unbox the returned objects, so CARGA must come back as a
                // boxed bool and PAGINACAO_TAKE as a boxed int. A null, or a value of another type
                // such as a boxed long, throws here.
                isCarga = (bool)exportOpt.GetExpressionValue("CARGA", 1);
                // take is read once here and later passed unchanged to Take on the grouped
                // repository rows.
                take = (int)exportOpt.GetExpressionValue("PAGINACAO_TAKE", 1);
                bool isMultiEmpresas = (bool)exportOpt.GetExpressionValue("CTRL_MULTI_EMPRESA", 1);
            }
            // The join applies only when an export entry exists and its CARGA value is false. An
            // entry with CARGA true skips this block and keeps every row of the original query.
            if (!exportOpt.IsNullOrEmpty() && !isCarga)
            {
                // Read time and version are unboxed once into an anonymous object that the query
                // captures. DATA_HORA_CRIACAO must be a boxed DateTime, or the cast throws; VERSAO
                // may be null, because a cast of null to string succeeds.
                var context = new { dtHrLeituraRepositorio = (DateTime)exportOpt.GetExpressionValue("DATA_HORA_CRIACAO", 1), versao = (string)exportOpt.GetExpressionValue("VERSAO", 1) };
                // Narrows the export to rows whose FiltroRep and TabelaRep match an entry logged
                // in LJ_ETL_REPOSITORIO for this table and version at or before the read time.
                // Repository rows are grouped by filter and table, so several log entries
                // for the same key produce one join row and one exported entity rather than
                // duplicates.
                searchDefinition = from entity0 in searchDefinition
                                   join repdef in (from entityA0 in ctx.LJ_ETL_REPOSITORIO
                                                   where ((entityA0.TABELA == "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE" && entityA0.DATA_HORA_CRIACAO <= context.dtHrLeituraRepositorio) && entityA0.VERSAO == context.versao) orderby entityA0.ID
                                                   group entityA0 by new
                                                   {
                                                       // Groups are keyed on FILTRO and TABELA, and since
                                                       // the where clause fixes TABELA to one literal,
                                                       // there is in practice one group per distinct
                                                       // FILTRO. For example, three log rows with FILTRO
                                                       // "ID_EXCECAO_IMPOSTO=42" form one group, and a
                                                       // fourth with "ID_EXCECAO_IMPOSTO=7" forms a second.
                                                       FiltroRep = entityA0.FILTRO,
                                                       TabelaRep = entityA0.TABELA
                                                   } into rg0
                                                   select new
                                                   {
                                                       // Take(take) applies to the projected groups, so it
                                                       // caps distinct filters, not entity rows. With take
                                                       // 50 at most 50 filters join in; with take 0 none
                                                       // do, and the export returns no rows. A filter such
                                                       // as "ID_EXCECAO_IMPOSTO=42" matches every item row
                                                       // whose IdExcecaoImposto is 42, whatever its
                                                       // IdExcecaoAjuste and IdImposto.
                                                       FILTRO = rg0.Key.FiltroRep,
                                                       TABELA = rg0.Key.TabelaRep
                                                   }).Take(take) on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = repdef.FILTRO, TabelaRep = repdef.TABELA }
                                   where repdef.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }
        #endregion Object methods
	}
	#endregion
	
}
