/*
 * Holds one row of CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE as a serializable entity derived from the base
 * Entity class. Each of the 37 columns has a private field and a public property. On a real
 * change, every setter calls ValidateProperty, then RaiseDataMemberChanging, stores the value and
 * calls RaiseDataMemberChanged, in that order. CreateMetaDataMaps ties every property name to its
 * column in the POS9531 entity set and flags IdImposto, IdExcecaoAjuste and IdExcecaoImposto as
 * the composite key. OnAfterAdd fills two of those keys for a new row. A parallel set of
 * VisualStateRule properties, kept out of serialization, holds a rule per field.
 */
using System.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
	#region CtbExcecaoImpostoItemAjuste
	/// <summary>
	/// This object represents the properties and methods of a Ctb Excecao Imposto Item Ajuste.
	/// </summary>
	[System.Serializable()]	
	[System.Runtime.Serialization.DataContract(IsReference=false, Name="CtbExcecaoImpostoItemAjuste")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbExcecaoImpostoItemAjusteDomainService:LxStatusRegistro];CompositionHierarchy[CtbExcecaoImpostoItemAjuste];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE,CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO,CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	public class CtbExcecaoImpostoItemAjuste : global::Beltaro.Data.Entity
    {




		#region Notify Changes


		#endregion

		#region Validation Methods


		#endregion

		#region Private Fields

		/// <summary>
		/// The 37 backing fields are written only by their property setters. DataMember sits on the
		/// properties, not on these fields, so DataContractSerializer also fills them through the
		/// setters, and validation and notifications run during deserialization too.
		/// </summary>
		private bool _AjDecDocumentoFiscal;
		/// <summary>
		/// Nullable byte: null or 0 to 255, which fits the three digits that Precision[3:0] records
		/// for CAMPO_07_08.
		/// </summary>
		private System.Nullable<byte> _Campo0708;
		private string _Cbenefrbc;
		private string _CodBeneficioFiscal;
		private string _CodGcredPresumido;
		private string _CodigoAjuste;
		private string _CodigoAjusteSped;
		private string _Cst;
		/// <summary>
		/// Null stands for no date. A new instance starts null because a Nullable&lt;DateTime&gt;
		/// defaults to having no value.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private System.Nullable<bool> _Gerar1921Sped;
		private System.Nullable<bool> _GerarBenefRbc;
		/// <summary>
		/// GerarC197Sped, GerarE111Sped and GerarE113Sped are plain bool, unlike the other Gerar
		/// flags, so they cannot hold null and read false on a new instance.
		/// </summary>
		private bool _GerarC197Sped;
		private System.Nullable<bool> _GerarC597Sped;
		private System.Nullable<bool> _GerarC857Sped;
		private System.Nullable<bool> _GerarC897Sped;
		private System.Nullable<bool> _GerarD197Sped;
		private bool _GerarE111Sped;
		private System.Nullable<bool> _GerarE112Sped;
		private bool _GerarE113Sped;
		private System.Nullable<bool> _GerarE115Sped;
		private System.Nullable<bool> _GerarE220Sped;
		private System.Nullable<bool> _GerarE230Sped;
		private System.Nullable<bool> _GerarE240Sped;
		private System.Nullable<bool> _GerarE311Sped;
		private System.Nullable<bool> _GerarGcredPresumido;
		/// <summary>
		/// IcmsAntecipado is a plain bool like AjDecDocumentoFiscal, so it starts false and can
		/// never be null.
		/// </summary>
		private bool _IcmsAntecipado;
		/// <summary>
		/// These three fields back the composite key named in the publication view's PrimaryKeys.
		/// Their types bound the ranges: long for IdExcecaoAjuste, int for IdExcecaoImposto and
		/// byte, 0 to 255, for IdImposto.
		/// </summary>
		private long _IdExcecaoAjuste;
		private int _IdExcecaoImposto;
		private byte _IdImposto;
		private System.Nullable<byte> _IdImpostoAjuste;
		private System.Nullable<byte> _IdImpostoAjusteSped;
		private System.Nullable<int> _IdSubItemApuracao;
		/// <summary>
		/// Non-nullable int, so a new instance already holds 0 before any value is assigned.
		/// </summary>
		private int _IndicadorApuracao;
		/// <summary>
		/// A reference type despite being required, so it stays null on a new instance until a
		/// caller assigns a code of up to 4 characters.
		/// </summary>
		private string _LxCodigoApuracao;
		private string _NumeroProcesso;
		private string _Tabela;
		private string _Uf;
		/// <summary>
		/// Rule fields start null and are touched only by their public StateRule properties. No
		/// other member of this class reads or writes them.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AjDecDocumentoFiscalStateRule;
		private Beltaro.Tools.VisualStateRule _Campo0708StateRule;
		private Beltaro.Tools.VisualStateRule _CbenefrbcStateRule;
		private Beltaro.Tools.VisualStateRule _CodBeneficioFiscalStateRule;
		private Beltaro.Tools.VisualStateRule _CodGcredPresumidoStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoAjusteStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoAjusteSpedStateRule;
		private Beltaro.Tools.VisualStateRule _CstStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _Gerar1921SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarBenefRbcStateRule;
		private Beltaro.Tools.VisualStateRule _GerarC197SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarC597SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarC857SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarC897SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarD197SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE111SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE112SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE113SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE115SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE220SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE230SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE240SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarE311SpedStateRule;
		private Beltaro.Tools.VisualStateRule _GerarGcredPresumidoStateRule;
		private Beltaro.Tools.VisualStateRule _IcmsAntecipadoStateRule;
		private Beltaro.Tools.VisualStateRule _IdExcecaoAjusteStateRule;
		private Beltaro.Tools.VisualStateRule _IdExcecaoImpostoStateRule;
		private Beltaro.Tools.VisualStateRule _IdImpostoStateRule;
		private Beltaro.Tools.VisualStateRule _IdImpostoAjusteStateRule;
		private Beltaro.Tools.VisualStateRule _IdImpostoAjusteSpedStateRule;
		private Beltaro.Tools.VisualStateRule _IdSubItemApuracaoStateRule;
		private Beltaro.Tools.VisualStateRule _IndicadorApuracaoStateRule;
		private Beltaro.Tools.VisualStateRule _LxCodigoApuracaoStateRule;
		private Beltaro.Tools.VisualStateRule _NumeroProcessoStateRule;
		private Beltaro.Tools.VisualStateRule _TabelaStateRule;
		private Beltaro.Tools.VisualStateRule _UfStateRule;

		#endregion


		#region Public Properties

		/// <summary>
		/// Required on both sides. DataMember(IsRequired = true) makes DataContractSerializer fail
		/// when the element is missing instead of leaving false, and the FunctionalPoint string
		/// marks AJ_DEC_DOCUMENTO_FISCAL as IsNull[false] with ObjectClass[CheckBox].
		/// </summary>
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.AJ_DEC_DOCUMENTO_FISCAL")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Aj Dec Documento Fiscal", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.AJ_DEC_DOCUMENTO_FISCAL]")]
		public bool AjDecDocumentoFiscal
		{
			get
			{
				return this._AjDecDocumentoFiscal;
			}
			set
			{
				// Equal values return early. Writing false onto a new instance, whose field is
				// already false, runs neither validation nor either notification. Only an actual
				// flip between true and false reaches the four steps below.
				if (this._AjDecDocumentoFiscal != value)
				{
					// The candidate value is validated before anything changes. If
					// ValidateProperty throws, the field keeps its old value and neither
					// notification goes out.
					ValidateProperty("AjDecDocumentoFiscal", value);
					// The name literal must match the property name exactly. Renaming the property
					// without updating these strings would key validation and notifications to a
					// name the class no longer has.
					RaiseDataMemberChanging("AjDecDocumentoFiscal");
					this._AjDecDocumentoFiscal = value;
					// Raised after the store, so a handler that reads AjDecDocumentoFiscal here
					// sees the new value, while handlers of the changing notification saw the old
					// one.
					RaiseDataMemberChanged("AjDecDocumentoFiscal");
				}
			}
		}

		/// <summary>
		/// Optional: a plain DataMember without IsRequired and no BeltaroRequired, so a payload
		/// that omits the element leaves the property null.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CAMPO_07_08")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Campo 07 08", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CAMPO_07_08]")]
		public System.Nullable<byte> Campo0708
		{
			get
			{
				return this._Campo0708;
			}
			set
			{
				// Lifted != on byte?. Null against null is equal and returns early, null against 0
				// differs and runs the sequence, and 7 against 7 is equal. Clearing a value that
				// is already null therefore raises nothing.
				if (this._Campo0708 != value)
				{
					ValidateProperty("Campo0708", value);
					RaiseDataMemberChanging("Campo0708");
					this._Campo0708 = value;
					RaiseDataMemberChanged("Campo0708");
				}
			}
		}

		/// <summary>
		/// Up to 15 characters per BeltaroStringLength(15) and Precision[15:0]. It is marked
		/// IsNull[true] and has no required attribute, so null is a legal value.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CBENEFRBC")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cbenefrbc", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CBENEFRBC]")]
		public string Cbenefrbc
		{
			get
			{
				return this._Cbenefrbc;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively. "ABC" written over
				// "ABC" returns early, while "abc" over "ABC" counts as a change, and so does a
				// switch between null and the empty string.
				if (this._Cbenefrbc != value)
				{
					// Validation runs before the field changes. Length rules such as
					// BeltaroStringLength(15) are therefore checked against the incoming value
					// while the old value is still stored.
					ValidateProperty("Cbenefrbc", value);
					RaiseDataMemberChanging("Cbenefrbc");
					this._Cbenefrbc = value;
					RaiseDataMemberChanged("Cbenefrbc");
				}
			}
		}

		/// <summary>
		/// Same 15-character cap as Cbenefrbc. The EdmKey column COD_BENEFICIO_FISCAL names the
		/// same column as the Target given for CodBeneficioFiscal in CreateMetaDataMaps, so
		/// changing one without the other splits them apart.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_BENEFICIO_FISCAL")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod Beneficio Fiscal", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(15)]		
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_BENEFICIO_FISCAL]")]
		public string CodBeneficioFiscal
		{
			get
			{
				return this._CodBeneficioFiscal;
			}
			set
			{
				if (this._CodBeneficioFiscal != value)
				{
					// If validation rejects an over-length value by throwing, for example 16
					// characters against the limit of 15, the stored code stays as it was and no
					// listener hears of the attempt.
					ValidateProperty("CodBeneficioFiscal", value);
					RaiseDataMemberChanging("CodBeneficioFiscal");
					this._CodBeneficioFiscal = value;
					RaiseDataMemberChanged("CodBeneficioFiscal");
				}
			}
		}

		/// <summary>
		/// Optional code of at most 15 characters. It is stored independently of
		/// GerarGcredPresumido, and no member here checks one against the other.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_GCRED_PRESUMIDO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod Gcred Presumido", Description = "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(15)]		
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.COD_GCRED_PRESUMIDO]")]
		public string CodGcredPresumido
		{
			get
			{
				return this._CodGcredPresumido;
			}
			set
			{
				// As in every string setter here, a change from null to the empty string is
				// treated as a real change and raises both notifications.
				if (this._CodGcredPresumido != value)
				{
					ValidateProperty("CodGcredPresumido", value);
					RaiseDataMemberChanging("CodGcredPresumido");
					this._CodGcredPresumido = value;
					RaiseDataMemberChanged("CodGcredPresumido");
				}
			}
		}

		/// <summary>
		/// CodigoAjuste allows null and up to 15 characters. Beyond sharing the same length rule,
		/// it is not linked to CodigoAjusteSped in this class.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Ajuste", Description = "", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(15)]		
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE]")]
		public string CodigoAjuste
		{
			get
			{
				return this._CodigoAjuste;
			}
			set
			{
				if (this._CodigoAjuste != value)
				{
					ValidateProperty("CodigoAjuste", value);
					RaiseDataMemberChanging("CodigoAjuste");
					this._CodigoAjuste = value;
					RaiseDataMemberChanged("CodigoAjuste");
				}
			}
		}

		/// <summary>
		/// Optional 15-character code kept separate from CodigoAjuste. No member here copies one
		/// into the other.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Ajuste Sped", Description = "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(15)]		
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CODIGO_AJUSTE_SPED]")]
		public string CodigoAjusteSped
		{
			get
			{
				return this._CodigoAjusteSped;
			}
			set
			{
				if (this._CodigoAjusteSped != value)
				{
					ValidateProperty("CodigoAjusteSped", value);
					RaiseDataMemberChanging("CodigoAjusteSped");
					this._CodigoAjusteSped = value;
					RaiseDataMemberChanged("CodigoAjusteSped");
				}
			}
		}

		/// <summary>
		/// Three characters at most: a value such as "060" fits, while "0600" exceeds both
		/// BeltaroStringLength(3) and Precision[3:0].
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CST")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cst", Description = "", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.CST]")]
		public string Cst
		{
			get
			{
				return this._Cst;
			}
			set
			{
				if (this._Cst != value)
				{
					ValidateProperty("Cst", value);
					RaiseDataMemberChanging("Cst");
					this._Cst = value;
					RaiseDataMemberChanged("Cst");
				}
			}
		}

		/// <summary>
		/// Optional date. DataFormatString[d] names the .NET short date pattern, and
		/// ObjectClass[DateTimeTextBox] is the editor kind recorded in the FunctionalPoint string.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.DATA_PARA_TRANSFERENCIA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description = "", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.DATA_PARA_TRANSFERENCIA]")]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Nullable<DateTime> equality compares Ticks and ignores Kind. Two values one tick
				// apart count as a change even when their short dates look identical, while equal
				// Ticks with a different Kind are skipped.
				if (this._DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Three-state flag: null, false and true are distinct values, and IsNull[true] lets the
		/// column stay null.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_1921_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar 1921 Sped", Description = "", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_1921_SPED]")]
		public System.Nullable<bool> Gerar1921Sped
		{
			get
			{
				return this._Gerar1921Sped;
			}
			set
			{
				// Going from null to false, or from false to null, runs validation and both
				// notifications. Only an identical value, including null over null, is skipped.
				if (this._Gerar1921Sped != value)
				{
					ValidateProperty("Gerar1921Sped", value);
					RaiseDataMemberChanging("Gerar1921Sped");
					this._Gerar1921Sped = value;
					RaiseDataMemberChanged("Gerar1921Sped");
				}
			}
		}

		/// <summary>
		/// Three-state checkbox flag for GERAR_BENEF_RBC. Nothing in this class ties its value to
		/// Cbenefrbc.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_BENEF_RBC")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar Benef Rbc", Description = "", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_BENEF_RBC]")]
		public System.Nullable<bool> GerarBenefRbc
		{
			get
			{
				return this._GerarBenefRbc;
			}
			set
			{
				if (this._GerarBenefRbc != value)
				{
					ValidateProperty("GerarBenefRbc", value);
					RaiseDataMemberChanging("GerarBenefRbc");
					this._GerarBenefRbc = value;
					RaiseDataMemberChanged("GerarBenefRbc");
				}
			}
		}

		/// <summary>
		/// One of the three Gerar flags that is a plain, required bool. A payload missing it fails
		/// DataContract deserialization instead of defaulting to false.
		/// </summary>
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C197_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar C197 Sped", Description = "", Order=9, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C197_SPED]")]
		public bool GerarC197Sped
		{
			get
			{
				return this._GerarC197Sped;
			}
			set
			{
				// Because the field starts false, setting false on a new instance is a no-op, so
				// no change notification is raised for that initial false.
				if (this._GerarC197Sped != value)
				{
					ValidateProperty("GerarC197Sped", value);
					RaiseDataMemberChanging("GerarC197Sped");
					this._GerarC197Sped = value;
					RaiseDataMemberChanged("GerarC197Sped");
				}
			}
		}

		/// <summary>
		/// Nullable flag for GERAR_C597_SPED. Unlike GerarC197Sped, it has no required attributes
		/// and may be left null.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C597_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar C597 Sped", Description = "", Order=10, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C597_SPED]")]
		public System.Nullable<bool> GerarC597Sped
		{
			get
			{
				return this._GerarC597Sped;
			}
			set
			{
				if (this._GerarC597Sped != value)
				{
					ValidateProperty("GerarC597Sped", value);
					RaiseDataMemberChanging("GerarC597Sped");
					this._GerarC597Sped = value;
					RaiseDataMemberChanged("GerarC597Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag. Its CLR nullability and the IsNull[true] marker in the
		/// FunctionalPoint string agree.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C857_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar C857 Sped", Description = "", Order=11, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C857_SPED]")]
		public System.Nullable<bool> GerarC857Sped
		{
			get
			{
				return this._GerarC857Sped;
			}
			set
			{
				if (this._GerarC857Sped != value)
				{
					ValidateProperty("GerarC857Sped", value);
					RaiseDataMemberChanging("GerarC857Sped");
					this._GerarC857Sped = value;
					RaiseDataMemberChanged("GerarC857Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag mapped to GERAR_C897_SPED, with the same null-versus-false
		/// handling as the other nullable flags.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C897_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar C897 Sped", Description = "", Order=12, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_C897_SPED]")]
		public System.Nullable<bool> GerarC897Sped
		{
			get
			{
				return this._GerarC897Sped;
			}
			set
			{
				if (this._GerarC897Sped != value)
				{
					ValidateProperty("GerarC897Sped", value);
					RaiseDataMemberChanging("GerarC897Sped");
					this._GerarC897Sped = value;
					RaiseDataMemberChanged("GerarC897Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag mapped to GERAR_D197_SPED. Here null means unset and is
		/// distinct from false.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_D197_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar D197 Sped", Description = "", Order=13, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_D197_SPED]")]
		public System.Nullable<bool> GerarD197Sped
		{
			get
			{
				return this._GerarD197Sped;
			}
			set
			{
				if (this._GerarD197Sped != value)
				{
					ValidateProperty("GerarD197Sped", value);
					RaiseDataMemberChanging("GerarD197Sped");
					this._GerarD197Sped = value;
					RaiseDataMemberChanged("GerarD197Sped");
				}
			}
		}

		/// <summary>
		/// Required plain bool mapped to GERAR_E111_SPED, with the same DataContract and
		/// BeltaroRequired rules as GerarC197Sped.
		/// </summary>
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E111_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E111 Sped", Description = "", Order=14, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E111_SPED]")]
		public bool GerarE111Sped
		{
			get
			{
				return this._GerarE111Sped;
			}
			set
			{
				if (this._GerarE111Sped != value)
				{
					ValidateProperty("GerarE111Sped", value);
					RaiseDataMemberChanging("GerarE111Sped");
					this._GerarE111Sped = value;
					RaiseDataMemberChanged("GerarE111Sped");
				}
			}
		}

		/// <summary>
		/// A nullable flag listed between the required E111 and E113 flags. Code that reads it must
		/// handle null, for example with GetValueOrDefault(), which yields false.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E112_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E112 Sped", Description = "", Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E112_SPED]")]
		public System.Nullable<bool> GerarE112Sped
		{
			get
			{
				return this._GerarE112Sped;
			}
			set
			{
				if (this._GerarE112Sped != value)
				{
					ValidateProperty("GerarE112Sped", value);
					RaiseDataMemberChanging("GerarE112Sped");
					this._GerarE112Sped = value;
					RaiseDataMemberChanged("GerarE112Sped");
				}
			}
		}

		/// <summary>
		/// Required plain bool for GERAR_E113_SPED. It cannot be null and starts false.
		/// </summary>
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E113_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E113 Sped", Description = "", Order=16, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E113_SPED]")]
		public bool GerarE113Sped
		{
			get
			{
				return this._GerarE113Sped;
			}
			set
			{
				if (this._GerarE113Sped != value)
				{
					ValidateProperty("GerarE113Sped", value);
					RaiseDataMemberChanging("GerarE113Sped");
					this._GerarE113Sped = value;
					RaiseDataMemberChanged("GerarE113Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag for GERAR_E115_SPED.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E115_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E115 Sped", Description = "", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E115_SPED]")]
		public System.Nullable<bool> GerarE115Sped
		{
			get
			{
				return this._GerarE115Sped;
			}
			set
			{
				if (this._GerarE115Sped != value)
				{
					ValidateProperty("GerarE115Sped", value);
					RaiseDataMemberChanging("GerarE115Sped");
					this._GerarE115Sped = value;
					RaiseDataMemberChanged("GerarE115Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag for GERAR_E220_SPED. Null over null is skipped by the setter.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E220_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E220 Sped", Description = "", Order=18, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E220_SPED]")]
		public System.Nullable<bool> GerarE220Sped
		{
			get
			{
				return this._GerarE220Sped;
			}
			set
			{
				if (this._GerarE220Sped != value)
				{
					ValidateProperty("GerarE220Sped", value);
					RaiseDataMemberChanging("GerarE220Sped");
					this._GerarE220Sped = value;
					RaiseDataMemberChanged("GerarE220Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag for GERAR_E230_SPED.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E230_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E230 Sped", Description = "", Order=19, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E230_SPED]")]
		public System.Nullable<bool> GerarE230Sped
		{
			get
			{
				return this._GerarE230Sped;
			}
			set
			{
				if (this._GerarE230Sped != value)
				{
					ValidateProperty("GerarE230Sped", value);
					RaiseDataMemberChanging("GerarE230Sped");
					this._GerarE230Sped = value;
					RaiseDataMemberChanged("GerarE230Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag for GERAR_E240_SPED.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E240_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E240 Sped", Description = "", Order=20, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E240_SPED]")]
		public System.Nullable<bool> GerarE240Sped
		{
			get
			{
				return this._GerarE240Sped;
			}
			set
			{
				if (this._GerarE240Sped != value)
				{
					ValidateProperty("GerarE240Sped", value);
					RaiseDataMemberChanging("GerarE240Sped");
					this._GerarE240Sped = value;
					RaiseDataMemberChanged("GerarE240Sped");
				}
			}
		}

		/// <summary>
		/// Optional three-state flag for GERAR_E311_SPED.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E311_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar E311 Sped", Description = "", Order=21, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_E311_SPED]")]
		public System.Nullable<bool> GerarE311Sped
		{
			get
			{
				return this._GerarE311Sped;
			}
			set
			{
				if (this._GerarE311Sped != value)
				{
					ValidateProperty("GerarE311Sped", value);
					RaiseDataMemberChanging("GerarE311Sped");
					this._GerarE311Sped = value;
					RaiseDataMemberChanged("GerarE311Sped");
				}
			}
		}

		/// <summary>
		/// Three-state flag for GERAR_GCRED_PRESUMIDO. No check here requires CodGcredPresumido to
		/// be filled when this flag is true.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_GCRED_PRESUMIDO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Gerar Gcred Presumido", Description = "", Order=22, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.GERAR_GCRED_PRESUMIDO]")]
		public System.Nullable<bool> GerarGcredPresumido
		{
			get
			{
				return this._GerarGcredPresumido;
			}
			set
			{
				if (this._GerarGcredPresumido != value)
				{
					ValidateProperty("GerarGcredPresumido", value);
					RaiseDataMemberChanging("GerarGcredPresumido");
					this._GerarGcredPresumido = value;
					RaiseDataMemberChanged("GerarGcredPresumido");
				}
			}
		}

		/// <summary>
		/// Required plain bool. A new instance reads false, and DataContract deserialization fails
		/// if ICMS_ANTECIPADO is absent.
		/// </summary>
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ICMS_ANTECIPADO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Icms Antecipado", Description = "", Order=23, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ICMS_ANTECIPADO]")]
		public bool IcmsAntecipado
		{
			get
			{
				return this._IcmsAntecipado;
			}
			set
			{
				if (this._IcmsAntecipado != value)
				{
					ValidateProperty("IcmsAntecipado", value);
					RaiseDataMemberChanging("IcmsAntecipado");
					this._IcmsAntecipado = value;
					RaiseDataMemberChanged("IcmsAntecipado");
				}
			}
		}

		/// <summary>
		/// First part of the composite key. IsAutomaticSequency[true] pairs with OnAfterAdd, which
		/// draws this value from a GUID. Editable(true) and the open setter still let callers
		/// overwrite it with any long, including a negative one.
		/// </summary>
		[DataMember(IsRequired = true)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Excecao Ajuste", Description = "", Order=24, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_AJUSTE]")]
		public long IdExcecaoAjuste
		{
			get
			{
				return this._IdExcecaoAjuste;
			}
			set
			{
				// A key change runs the same validate-and-notify path as any other column. Nothing
				// in this setter blocks editing a key after it has been set.
				if (this._IdExcecaoAjuste != value)
				{
					ValidateProperty("IdExcecaoAjuste", value);
					RaiseDataMemberChanging("IdExcecaoAjuste");
					this._IdExcecaoAjuste = value;
					RaiseDataMemberChanged("IdExcecaoAjuste");
				}
			}
		}

		/// <summary>
		/// Second key part, an int. OnAfterAdd fills it from four GUID bytes with the sign bit
		/// cleared, so generated values fall between 0 and 2147483647.
		/// </summary>
		[DataMember(IsRequired = true)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Excecao Imposto", Description = "", Order=25, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_EXCECAO_IMPOSTO]")]
		public int IdExcecaoImposto
		{
			get
			{
				return this._IdExcecaoImposto;
			}
			set
			{
				// An equal value returns early, so a freshly drawn key that happens to equal the
				// current one raises no notification.
				if (this._IdExcecaoImposto != value)
				{
					ValidateProperty("IdExcecaoImposto", value);
					RaiseDataMemberChanging("IdExcecaoImposto");
					this._IdExcecaoImposto = value;
					RaiseDataMemberChanged("IdExcecaoImposto");
				}
			}
		}

		/// <summary>
		/// Third key part, a byte from 0 to 255. A new instance holds 0 here until a caller assigns
		/// it, even though its FunctionalPoint string carries IsAutomaticSequency[true].
		/// </summary>
		[DataMember(IsRequired = true)]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Imposto", Description = "", Order=26, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO]")]
		public byte IdImposto
		{
			get
			{
				return this._IdImposto;
			}
			set
			{
				if (this._IdImposto != value)
				{
					ValidateProperty("IdImposto", value);
					RaiseDataMemberChanging("IdImposto");
					this._IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
				}
			}
		}

		/// <summary>
		/// Optional byte, null or 0 to 255, separate from the IdImposto key. Nothing here compares
		/// the two.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Imposto Ajuste", Description = "", Order=27, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE]")]
		public System.Nullable<byte> IdImpostoAjuste
		{
			get
			{
				return this._IdImpostoAjuste;
			}
			set
			{
				if (this._IdImpostoAjuste != value)
				{
					ValidateProperty("IdImpostoAjuste", value);
					RaiseDataMemberChanging("IdImpostoAjuste");
					this._IdImpostoAjuste = value;
					RaiseDataMemberChanged("IdImpostoAjuste");
				}
			}
		}

		/// <summary>
		/// Optional byte like IdImpostoAjuste, mapped to ID_IMPOSTO_AJUSTE_SPED.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE_SPED")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Imposto Ajuste Sped", Description = "", Order=28, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_IMPOSTO_AJUSTE_SPED]")]
		public System.Nullable<byte> IdImpostoAjusteSped
		{
			get
			{
				return this._IdImpostoAjusteSped;
			}
			set
			{
				if (this._IdImpostoAjusteSped != value)
				{
					ValidateProperty("IdImpostoAjusteSped", value);
					RaiseDataMemberChanging("IdImpostoAjusteSped");
					this._IdImpostoAjusteSped = value;
					RaiseDataMemberChanged("IdImpostoAjusteSped");
				}
			}
		}

		/// <summary>
		/// Optional int. The CLR int bounds the value to -2147483648 through 2147483647, whatever
		/// precision the FunctionalPoint string records.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_SUB_ITEM_APURACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Sub Item Apuracao", Description = "", Order=29, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.ID_SUB_ITEM_APURACAO]")]
		public System.Nullable<int> IdSubItemApuracao
		{
			get
			{
				return this._IdSubItemApuracao;
			}
			set
			{
				if (this._IdSubItemApuracao != value)
				{
					ValidateProperty("IdSubItemApuracao", value);
					RaiseDataMemberChanging("IdSubItemApuracao");
					this._IdSubItemApuracao = value;
					RaiseDataMemberChanged("IdSubItemApuracao");
				}
			}
		}

		/// <summary>
		/// Required int. Since 0 is the default, a new instance already holds a value, and
		/// DataContract deserialization fails only if the element is missing.
		/// </summary>
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.INDICADOR_APURACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Indicador Apuracao", Description = "", Order=30, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.INDICADOR_APURACAO]")]
		public int IndicadorApuracao
		{
			get
			{
				return this._IndicadorApuracao;
			}
			set
			{
				if (this._IndicadorApuracao != value)
				{
					ValidateProperty("IndicadorApuracao", value);
					RaiseDataMemberChanging("IndicadorApuracao");
					this._IndicadorApuracao = value;
					RaiseDataMemberChanged("IndicadorApuracao");
				}
			}
		}

		/// <summary>
		/// Required string of up to 4 characters. As a reference type it begins null, so unlike the
		/// value-type required members it can actually be missing in memory.
		/// </summary>
		[DataMember(IsRequired = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.LX_CODIGO_APURACAO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lx Codigo Apuracao", Description = "", Order=31, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]		
		[BeltaroStringLength(4)]		
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.LX_CODIGO_APURACAO]")]
		public string LxCodigoApuracao
		{
			get
			{
				return this._LxCodigoApuracao;
			}
			set
			{
				// Ordinal comparison: "AB" written over "ab" counts as a change and runs the full
				// sequence.
				if (this._LxCodigoApuracao != value)
				{
					ValidateProperty("LxCodigoApuracao", value);
					RaiseDataMemberChanging("LxCodigoApuracao");
					this._LxCodigoApuracao = value;
					RaiseDataMemberChanged("LxCodigoApuracao");
				}
			}
		}

		/// <summary>
		/// Optional, up to 21 characters, per BeltaroStringLength(21) and Precision[21:0].
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.NUMERO_PROCESSO")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Numero Processo", Description = "", Order=32, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(21)]		
		[FunctionalPoint("Precision[21:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.NUMERO_PROCESSO]")]
		public string NumeroProcesso
		{
			get
			{
				return this._NumeroProcesso;
			}
			set
			{
				if (this._NumeroProcesso != value)
				{
					ValidateProperty("NumeroProcesso", value);
					RaiseDataMemberChanging("NumeroProcesso");
					this._NumeroProcesso = value;
					RaiseDataMemberChanged("NumeroProcesso");
				}
			}
		}

		/// <summary>
		/// Optional, up to 6 characters, per BeltaroStringLength(6) and Precision[6:0].
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.TABELA")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tabela", Description = "", Order=33, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.TABELA]")]
		public string Tabela
		{
			get
			{
				return this._Tabela;
			}
			set
			{
				if (this._Tabela != value)
				{
					ValidateProperty("Tabela", value);
					RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					RaiseDataMemberChanged("Tabela");
				}
			}
		}

		/// <summary>
		/// Optional, two characters at most: "SP" fits and "SPX" exceeds the limit.
		/// </summary>
		[DataMember()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.UF")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name="Uf", Description = "", Order=34, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE.UF]")]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				// Setting null on a new instance is a no-op, because the field already starts
				// null.
				if (this._Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					this._Uf = value;
					RaiseDataMemberChanged("Uf");
				}
			}
		}


		#endregion

		#region Metadata Methods

		/// <summary>
		/// Extends the base metadata. It takes the base list, finds or creates the entry for
		/// POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE, and appends 37 EdmEntityPropertydMap items, one
		/// per data property. Each item pairs the CLR property name (Source) with its column
		/// (Target).
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			// FirstOrDefault yields the first entry with that qualified set name, or null. If the
			// base list carried two such entries, only the first would receive the maps.
			Beltaro.Data.EdmEntityMetaData entiryBaseEdm = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE").FirstOrDefault();
			// Null means the base class supplied no entry for this set. One is then created with
			// CheckExistence = false and typed to the POS9531 EDM class for this table.
			if (entiryBaseEdm == null)
			{
				entiryBaseEdm = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE),
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
	
				};
				// The new entry joins the returned list here. The Add calls below fill its
				// PropertiesMap through the same variable, so the caller sees the maps on it.
				metaDataMaps.Add(entiryBaseEdm);
			}
			 
		
 
	
			// Each Add is unconditional, and no lookup by Source is made. If the found entry
			// already held a map for Uf, a second one is appended.
			entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Uf",
					Target = "UF",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// The Add calls run in their own sequence, not in field or Display order. Nothing
				// in this method depends on that sequence.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Cst",
					Target = "CST",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Tabela",
					Target = "TABELA",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Cbenefrbc",
					Target = "CBENEFRBC",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// IdImposto is one of three maps with IsKey = true, matching the [Key] attributes
				// and the PrimaryKeys list. IsFK is false on all 37 maps, so these maps describe
				// no foreign key.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdImposto",
					Target = "ID_IMPOSTO",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// Targets are not a mechanical upper-case split of Source: Campo0708 maps to
				// CAMPO_07_08. A renamed column therefore has to be edited here by hand.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Campo0708",
					Target = "CAMPO_07_08",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodigoAjuste",
					Target = "CODIGO_AJUSTE",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// Digits stay in place: Gerar1921Sped maps to GERAR_1921_SPED, the same column its
				// EdmKey names.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "Gerar1921Sped",
					Target = "GERAR_1921_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarBenefRbc",
					Target = "GERAR_BENEF_RBC",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// All 37 maps carry the same QualifiedEntitySetName as the entry they sit in and
				// the same RelationPropertyName. Adding a column means copying both values
				// unchanged.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarC197Sped",
					Target = "GERAR_C197_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarC597Sped",
					Target = "GERAR_C597_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarC857Sped",
					Target = "GERAR_C857_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarC897Sped",
					Target = "GERAR_C897_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarD197Sped",
					Target = "GERAR_D197_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// Required flags such as GerarE111Sped are mapped the same way as nullable ones.
				// These maps record no nullability.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE111Sped",
					Target = "GERAR_E111_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE112Sped",
					Target = "GERAR_E112_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE113Sped",
					Target = "GERAR_E113_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE115Sped",
					Target = "GERAR_E115_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE220Sped",
					Target = "GERAR_E220_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE230Sped",
					Target = "GERAR_E230_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE240Sped",
					Target = "GERAR_E240_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarE311Sped",
					Target = "GERAR_E311_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IcmsAntecipado",
					Target = "ICMS_ANTECIPADO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// NumeroProcesso maps to NUMERO_PROCESSO. Length limits live in the property
				// attributes, not in these maps.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "NumeroProcesso",
					Target = "NUMERO_PROCESSO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// Second key map. TargetKeyName is set only on the three key maps.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdExcecaoAjuste",
					Target = "ID_EXCECAO_AJUSTE",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdImpostoAjuste",
					Target = "ID_IMPOSTO_AJUSTE",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodigoAjusteSped",
					Target = "CODIGO_AJUSTE_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// Third key map. Together the three keys identify a row, so two rows that agree on
				// IdExcecaoAjuste and IdExcecaoImposto are still distinct if IdImposto differs.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdExcecaoImposto",
					Target = "ID_EXCECAO_IMPOSTO",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IndicadorApuracao",
					Target = "INDICADOR_APURACAO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "LxCodigoApuracao",
					Target = "LX_CODIGO_APURACAO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodGcredPresumido",
					Target = "COD_GCRED_PRESUMIDO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "CodBeneficioFiscal",
					Target = "COD_BENEFICIO_FISCAL",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdSubItemApuracao",
					Target = "ID_SUB_ITEM_APURACAO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "GerarGcredPresumido",
					Target = "GERAR_GCRED_PRESUMIDO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "IdImpostoAjusteSped",
					Target = "ID_IMPOSTO_AJUSTE_SPED",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// AjDecDocumentoFiscal, first in field order, is among the last maps added, which
				// matches how loosely the sequence is kept.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "AjDecDocumentoFiscal",
					Target = "AJ_DEC_DOCUMENTO_FISCAL",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
				// DataParaTransferencia is the last of the 37 maps. A new property needs its own
				// Add here, or this method gives it no column.
				entiryBaseEdm.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap()
				{
					Source = "DataParaTransferencia",
					Target = "DATA_PARA_TRANSFERENCIA",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "POS9531.CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE",
					RelationPropertyName = "CTB_EXCECAO_IMPOSTO_ITEM_AJUSTE"
				});
			// Returns the list object obtained from the base class, now holding this entry and its
			// appended maps.
			return metaDataMaps;
		}

		#endregion

		#region IBusinessContextControl
				
		/// <summary>
		/// Assigns both generated keys through the public setters. Each assignment therefore runs
		/// validation and both change notifications, unless the drawn number equals the current
		/// value. IdExcecaoAjuste is drawn before IdExcecaoImposto, and calling this again on the
		/// same instance replaces both with new values.
		/// </summary>
		public void OnAfterAdd()
		{
			// The new row's two generated keys come from two separate GUIDs, so the values are
			// unrelated to each other. BitConverter reads the first 8 bytes of the GUID's byte
			// array in the machine's byte order, which is little-endian on the usual .NET
			// platforms. Masking off the sign bit then keeps the key non-negative. For example,
			// the bytes 01 00 00 00 00 00 00 80 read as -9223372036854775807, which becomes 1.
			// Two GUIDs whose leading bytes differ only in the sign bit
			// produce the same key, so uniqueness rests on chance, not on a sequence.
			this.IdExcecaoAjuste = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
			// Only the first 4 bytes of a fresh GUID are used here, which matches the int width of
			// IdExcecaoImposto. For example, the bytes FF FF FF FF read as -1 and become
			// 2147483647. IdImposto, the third part of the composite key, is not assigned here
			// and keeps whatever value it already holds.
			this.IdExcecaoImposto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
				
		public void OnBeforeDelete()
		{
		}
		#endregion

		#region IBusinessContextControl Members


		/// <summary>
		/// Returns null on every call. IgnoreDataMember and XmlIgnore exclude it from both
		/// DataContract and XML serialization.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		#endregion

		#region Rules
		/// <summary>
		/// Rule for AjDecDocumentoFiscal, linked by name only. Rule properties skip
		/// ValidateProperty and the changing/changed pair and raise only RaisePropertyChanged.
		/// IgnoreDataMember and XmlIgnore keep them out of both serializers, so a deserialized copy
		/// starts with null rules.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule AjDecDocumentoFiscalStateRule
		{
			get
			{
				return this._AjDecDocumentoFiscalStateRule;
			}
			set
			{
				// != on VisualStateRule is a reference test unless that type overloads it.
				// Assigning a new instance with the same settings still raises the event, while
				// reassigning the same instance does not.
				if (this._AjDecDocumentoFiscalStateRule != value)
				{
					this._AjDecDocumentoFiscalStateRule = value;
					this.RaisePropertyChanged("AjDecDocumentoFiscalStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for Campo0708. Null written over null is skipped, so clearing a rule that was never
		/// set raises nothing.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule Campo0708StateRule
		{
			get
			{
				return this._Campo0708StateRule;
			}
			set
			{
				if (this._Campo0708StateRule != value)
				{
					this._Campo0708StateRule = value;
					this.RaisePropertyChanged("Campo0708StateRule");
				}
			}
		}

		/// <summary>
		/// Rule for Cbenefrbc. The event carries this property's own name, not Cbenefrbc, so
		/// listeners must watch CbenefrbcStateRule.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CbenefrbcStateRule
		{
			get
			{
				return this._CbenefrbcStateRule;
			}
			set
			{
				if (this._CbenefrbcStateRule != value)
				{
					this._CbenefrbcStateRule = value;
					this.RaisePropertyChanged("CbenefrbcStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for CodBeneficioFiscal. No member of this class reads it, so it has an effect only
		/// through code that observes this property.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodBeneficioFiscalStateRule
		{
			get
			{
				return this._CodBeneficioFiscalStateRule;
			}
			set
			{
				if (this._CodBeneficioFiscalStateRule != value)
				{
					this._CodBeneficioFiscalStateRule = value;
					this.RaisePropertyChanged("CodBeneficioFiscalStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for CodGcredPresumido. Setting it changes neither the code value nor its validation
		/// path.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodGcredPresumidoStateRule
		{
			get
			{
				return this._CodGcredPresumidoStateRule;
			}
			set
			{
				if (this._CodGcredPresumidoStateRule != value)
				{
					this._CodGcredPresumidoStateRule = value;
					this.RaisePropertyChanged("CodGcredPresumidoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for CodigoAjuste, stored independently of the rule for CodigoAjusteSped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodigoAjusteStateRule
		{
			get
			{
				return this._CodigoAjusteStateRule;
			}
			set
			{
				if (this._CodigoAjusteStateRule != value)
				{
					this._CodigoAjusteStateRule = value;
					this.RaisePropertyChanged("CodigoAjusteStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for CodigoAjusteSped. Its event name is the literal below, which must track any
		/// rename of this property.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodigoAjusteSpedStateRule
		{
			get
			{
				return this._CodigoAjusteSpedStateRule;
			}
			set
			{
				if (this._CodigoAjusteSpedStateRule != value)
				{
					this._CodigoAjusteSpedStateRule = value;
					this.RaisePropertyChanged("CodigoAjusteSpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for Cst. Because it is not serialized, a rule set before sending the entity is lost
		/// on the receiving side.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule CstStateRule
		{
			get
			{
				return this._CstStateRule;
			}
			set
			{
				if (this._CstStateRule != value)
				{
					this._CstStateRule = value;
					this.RaisePropertyChanged("CstStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for DataParaTransferencia. Swapping it leaves the stored date untouched.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for Gerar1921Sped. Each Gerar flag has its own rule field, and none is shared.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule Gerar1921SpedStateRule
		{
			get
			{
				return this._Gerar1921SpedStateRule;
			}
			set
			{
				if (this._Gerar1921SpedStateRule != value)
				{
					this._Gerar1921SpedStateRule = value;
					this.RaisePropertyChanged("Gerar1921SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarBenefRbc. It starts null on a new instance.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarBenefRbcStateRule
		{
			get
			{
				return this._GerarBenefRbcStateRule;
			}
			set
			{
				if (this._GerarBenefRbcStateRule != value)
				{
					this._GerarBenefRbcStateRule = value;
					this.RaisePropertyChanged("GerarBenefRbcStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarC197Sped. A required column still has an ordinary, optional rule, and null
		/// is accepted here.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarC197SpedStateRule
		{
			get
			{
				return this._GerarC197SpedStateRule;
			}
			set
			{
				if (this._GerarC197SpedStateRule != value)
				{
					this._GerarC197SpedStateRule = value;
					this.RaisePropertyChanged("GerarC197SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarC597Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarC597SpedStateRule
		{
			get
			{
				return this._GerarC597SpedStateRule;
			}
			set
			{
				if (this._GerarC597SpedStateRule != value)
				{
					this._GerarC597SpedStateRule = value;
					this.RaisePropertyChanged("GerarC597SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarC857Sped. It raises RaisePropertyChanged only when a different reference
		/// is assigned.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarC857SpedStateRule
		{
			get
			{
				return this._GerarC857SpedStateRule;
			}
			set
			{
				if (this._GerarC857SpedStateRule != value)
				{
					this._GerarC857SpedStateRule = value;
					this.RaisePropertyChanged("GerarC857SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarC897Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarC897SpedStateRule
		{
			get
			{
				return this._GerarC897SpedStateRule;
			}
			set
			{
				if (this._GerarC897SpedStateRule != value)
				{
					this._GerarC897SpedStateRule = value;
					this.RaisePropertyChanged("GerarC897SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarD197Sped. Nothing here copies rules between flags.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarD197SpedStateRule
		{
			get
			{
				return this._GerarD197SpedStateRule;
			}
			set
			{
				if (this._GerarD197SpedStateRule != value)
				{
					this._GerarD197SpedStateRule = value;
					this.RaisePropertyChanged("GerarD197SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE111Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE111SpedStateRule
		{
			get
			{
				return this._GerarE111SpedStateRule;
			}
			set
			{
				if (this._GerarE111SpedStateRule != value)
				{
					this._GerarE111SpedStateRule = value;
					this.RaisePropertyChanged("GerarE111SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE112Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE112SpedStateRule
		{
			get
			{
				return this._GerarE112SpedStateRule;
			}
			set
			{
				if (this._GerarE112SpedStateRule != value)
				{
					this._GerarE112SpedStateRule = value;
					this.RaisePropertyChanged("GerarE112SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE113Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE113SpedStateRule
		{
			get
			{
				return this._GerarE113SpedStateRule;
			}
			set
			{
				if (this._GerarE113SpedStateRule != value)
				{
					this._GerarE113SpedStateRule = value;
					this.RaisePropertyChanged("GerarE113SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE115Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE115SpedStateRule
		{
			get
			{
				return this._GerarE115SpedStateRule;
			}
			set
			{
				if (this._GerarE115SpedStateRule != value)
				{
					this._GerarE115SpedStateRule = value;
					this.RaisePropertyChanged("GerarE115SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE220Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE220SpedStateRule
		{
			get
			{
				return this._GerarE220SpedStateRule;
			}
			set
			{
				if (this._GerarE220SpedStateRule != value)
				{
					this._GerarE220SpedStateRule = value;
					this.RaisePropertyChanged("GerarE220SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE230Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE230SpedStateRule
		{
			get
			{
				return this._GerarE230SpedStateRule;
			}
			set
			{
				if (this._GerarE230SpedStateRule != value)
				{
					this._GerarE230SpedStateRule = value;
					this.RaisePropertyChanged("GerarE230SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE240Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE240SpedStateRule
		{
			get
			{
				return this._GerarE240SpedStateRule;
			}
			set
			{
				if (this._GerarE240SpedStateRule != value)
				{
					this._GerarE240SpedStateRule = value;
					this.RaisePropertyChanged("GerarE240SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarE311Sped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarE311SpedStateRule
		{
			get
			{
				return this._GerarE311SpedStateRule;
			}
			set
			{
				if (this._GerarE311SpedStateRule != value)
				{
					this._GerarE311SpedStateRule = value;
					this.RaisePropertyChanged("GerarE311SpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for GerarGcredPresumido.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule GerarGcredPresumidoStateRule
		{
			get
			{
				return this._GerarGcredPresumidoStateRule;
			}
			set
			{
				if (this._GerarGcredPresumidoStateRule != value)
				{
					this._GerarGcredPresumidoStateRule = value;
					this.RaisePropertyChanged("GerarGcredPresumidoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for IcmsAntecipado. It is kept outside serialization like every other rule.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IcmsAntecipadoStateRule
		{
			get
			{
				return this._IcmsAntecipadoStateRule;
			}
			set
			{
				if (this._IcmsAntecipadoStateRule != value)
				{
					this._IcmsAntecipadoStateRule = value;
					this.RaisePropertyChanged("IcmsAntecipadoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the key IdExcecaoAjuste. It changes no key value, and OnAfterAdd does not touch
		/// it.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdExcecaoAjusteStateRule
		{
			get
			{
				return this._IdExcecaoAjusteStateRule;
			}
			set
			{
				if (this._IdExcecaoAjusteStateRule != value)
				{
					this._IdExcecaoAjusteStateRule = value;
					this.RaisePropertyChanged("IdExcecaoAjusteStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the key IdExcecaoImposto, also left untouched by OnAfterAdd.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdExcecaoImpostoStateRule
		{
			get
			{
				return this._IdExcecaoImpostoStateRule;
			}
			set
			{
				if (this._IdExcecaoImpostoStateRule != value)
				{
					this._IdExcecaoImpostoStateRule = value;
					this.RaisePropertyChanged("IdExcecaoImpostoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the key IdImposto. Setting it does not assign the key.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdImpostoStateRule
		{
			get
			{
				return this._IdImpostoStateRule;
			}
			set
			{
				if (this._IdImpostoStateRule != value)
				{
					this._IdImpostoStateRule = value;
					this.RaisePropertyChanged("IdImpostoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for IdImpostoAjuste.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdImpostoAjusteStateRule
		{
			get
			{
				return this._IdImpostoAjusteStateRule;
			}
			set
			{
				if (this._IdImpostoAjusteStateRule != value)
				{
					this._IdImpostoAjusteStateRule = value;
					this.RaisePropertyChanged("IdImpostoAjusteStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for IdImpostoAjusteSped.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdImpostoAjusteSpedStateRule
		{
			get
			{
				return this._IdImpostoAjusteSpedStateRule;
			}
			set
			{
				if (this._IdImpostoAjusteSpedStateRule != value)
				{
					this._IdImpostoAjusteSpedStateRule = value;
					this.RaisePropertyChanged("IdImpostoAjusteSpedStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for IdSubItemApuracao.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdSubItemApuracaoStateRule
		{
			get
			{
				return this._IdSubItemApuracaoStateRule;
			}
			set
			{
				if (this._IdSubItemApuracaoStateRule != value)
				{
					this._IdSubItemApuracaoStateRule = value;
					this.RaisePropertyChanged("IdSubItemApuracaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for IndicadorApuracao.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule IndicadorApuracaoStateRule
		{
			get
			{
				return this._IndicadorApuracaoStateRule;
			}
			set
			{
				if (this._IndicadorApuracaoStateRule != value)
				{
					this._IndicadorApuracaoStateRule = value;
					this.RaisePropertyChanged("IndicadorApuracaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for LxCodigoApuracao. Its event name string must stay equal to this property's
		/// name.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule LxCodigoApuracaoStateRule
		{
			get
			{
				return this._LxCodigoApuracaoStateRule;
			}
			set
			{
				if (this._LxCodigoApuracaoStateRule != value)
				{
					this._LxCodigoApuracaoStateRule = value;
					this.RaisePropertyChanged("LxCodigoApuracaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for NumeroProcesso.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule NumeroProcessoStateRule
		{
			get
			{
				return this._NumeroProcessoStateRule;
			}
			set
			{
				if (this._NumeroProcessoStateRule != value)
				{
					this._NumeroProcessoStateRule = value;
					this.RaisePropertyChanged("NumeroProcessoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for Tabela.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule TabelaStateRule
		{
			get
			{
				return this._TabelaStateRule;
			}
			set
			{
				if (this._TabelaStateRule != value)
				{
					this._TabelaStateRule = value;
					this.RaisePropertyChanged("TabelaStateRule");
				}
			}
		}

		/// <summary>
		/// Last rule, for Uf. Like the others, it is neither reset by OnAfterAdd nor mentioned in
		/// CreateMetaDataMaps.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.VisualStateRule UfStateRule
		{
			get
			{
				return this._UfStateRule;
			}
			set
			{
				// Comparison happens before assignment, so the event fires once per distinct
				// reference and never for a repeated one.
				if (this._UfStateRule != value)
				{
					this._UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		}
		#endregion
	}
	#endregion
}
