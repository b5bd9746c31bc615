/*
 * Holds one tax row of the LOJA_CF_SAT_IMPOSTO table as a serializable entity. Each value lives in
 * a private field and is reached through a property. When a setter gets a different value, it
 * validates it, raises a changing notification, stores it and raises a changed notification, in
 * that order. Five properties form the key: CodigoFilial, IdImposto, IdLojaCfSat, ItemImpressao
 * and SubItemTamanho. All but IdImposto also tie the row to its parent LojaCfSatItem.
 * CreateMetaDataMaps tells the data layer which column each scalar property maps to, and a
 * parallel set of VisualStateRule properties carries per-field state that neither serializer
 * writes.
 */
namespace Beltaro.ETL9002.BO.LjEtlSat
{
	using System;
	using System.Xml;
	using System.Data;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Data.Entity;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Collections.Generic;

	using System.ComponentModel.DataAnnotations;

	using System.Runtime.Serialization;

	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Business.Tools;

	using Beltaro.ETL9002.BO;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;
	using Beltaro.POS9508.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.POS9531.EDM;
	using SolsaDex.EDM;


	/// <summary>
	/// The PrimaryKeys list names the same five columns that carry Key on the properties and IsKey
	/// in CreateMetaDataMaps, so a key change has to be made in all three places. The SubQueryInfo
	/// in the FunctionalPoint string builds an existence test against the parent LOJA_CF_SAT_ITEM
	/// row. It matches on ID_LOJA_CF_SAT, CODIGO_FILIAL, ITEM_IMPRESSAO and SUB_ITEM_TAMANHO, the
	/// same four columns the LojaCfSatItem association uses. ID_IMPOSTO is left out, so one parent
	/// can own several tax rows that differ only by IdImposto. The injected client code sets
	/// _codigoFilial to String.Empty in GetIdentity when it is null.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "LOJA_CF_SAT_IMPOSTO.CODIGO_FILIAL,LOJA_CF_SAT_IMPOSTO.ID_IMPOSTO,LOJA_CF_SAT_IMPOSTO.ID_LOJA_CF_SAT,LOJA_CF_SAT_IMPOSTO.ITEM_IMPRESSAO,LOJA_CF_SAT_IMPOSTO.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")] 
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")] //@InjectClientsideCode tag on concept entity
	[DataContract(IsReference = false, Name = "LojaCfSatImposto")]
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CF_SAT_IMPOSTO as #Alias#  where #Alias#.ID_LOJA_CF_SAT == #ParentAlias#.ID_LOJA_CF_SAT && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.ITEM_IMPRESSAO == #ParentAlias#.ITEM_IMPRESSAO && #Alias#.SUB_ITEM_TAMANHO == #ParentAlias#.SUB_ITEM_TAMANHO];EdmEntityName[LOJA_CF_SAT_IMPOSTO];EdmParentEntityName[LOJA_CF_SAT_ITEM];IsIQueryable[true]")] //@FunctionalPoint tag on concept entity

	public class LojaCfSatImposto : Entity 			{
		#region Campos 

		/// <summary>
		/// Backing field for AgregaAposDesconto. A bool starts as false, so on a new row assigning
		/// false compares equal and raises nothing; only the first assignment of true runs
		/// validation and the notifications.
		/// </summary>
		private bool _AgregaAposDesconto;

		/// <summary>
		/// Starts false like the flag above; both flags are declared IsNull[false] in their
		/// FunctionalPoint strings and are shown as CheckBox controls.
		/// </summary>
		private bool _AgregaAposEncargo;

		/// <summary>
		/// Required amount that starts at 0m; its FunctionalPoint string declares Precision[9:2]
		/// with an N2 display format.
		/// </summary>
		private decimal _BaseImposto;

		/// <summary>
		/// Nullable twin of the base amount; null here means no value was given, and the setter
		/// treats it as different from 0m.
		/// </summary>
		private decimal? _BaseImpostoLf;

		/// <summary>
		/// Starts as null, but the CodigoFilial getter rewrites a null or empty value to
		/// String.Empty on read, so this field can change without any setter call.
		/// </summary>
		private string _CodigoFilial;

		/// <summary>
		/// Nullable date; a new row holds null until a value is assigned.
		/// </summary>
		private DateTime? _DataParaTransferencia;

		/// <summary>
		/// byte key part, so its values run from 0 to 255.
		/// </summary>
		private byte _IdImposto;

		/// <summary>
		/// int key part that the association shares with the parent item row.
		/// </summary>
		private int _IdLojaCfSat;

		/// <summary>
		/// Optional byte; null and 0 stay distinct values.
		/// </summary>
		private byte? _Incidencia;

		/// <summary>
		/// short key part, limited by its type to -32768..32767, and shared with the parent item.
		/// </summary>
		private short _ItemImpressao;

		private byte? _LxStatusRegistro;

		/// <summary>
		/// The last short key part, also shared with the parent item.
		/// </summary>
		private short _SubItemTamanho;

		/// <summary>
		/// Required rate that starts at 0m; declared Precision[8:5] with five displayed decimals.
		/// </summary>
		private decimal _TaxaImposto;

		private decimal? _TaxaImpostoLf;

		/// <summary>
		/// This field and the remaining optional amounts below start as null and use Precision[9:2]
		/// and N2 formatting like the base amount.
		/// </summary>
		private decimal? _ValorContabil;

		private decimal _ValorImposto;

		private decimal? _ValorImpostoIsento;

		private decimal? _ValorImpostoLf;

		private decimal? _ValorImpostoNaoTributavel;

		private decimal? _ValorImpostoOutros;

		/// <summary>
		/// Parent item reference. It is stored apart from IdLojaCfSat, CodigoFilial, ItemImpressao
		/// and SubItemTamanho, and assigning it leaves those four fields as they are.
		/// </summary>
		private LojaCfSatItem _LojaCfSatItem;
		
		#endregion

		#region Propriedades

		/// <summary>
		/// Both BeltaroRequired and IsRequired on the DataMember ask for a value here, which a bool
		/// always has, so the flag is written out by the data contract even when it is false.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.AGREGA_APOS_DESCONTO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.AGREGA_APOS_DESCONTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Agrega Apos Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "AgregaAposDesconto", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  bool AgregaAposDesconto
		{
			get
			{
				return this._AgregaAposDesconto;
			}
			set
			{
				// Equal values exit here, so writing back the current value skips validation and
				// both notifications; only a real change goes through the four steps below.
				if (this._AgregaAposDesconto != value)
				{
					this.ValidateProperty("AgregaAposDesconto", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the store, so the pair brackets exactly one assignment. Moving
					// either call across the assignment would show listeners the wrong value at
					// that moment.
					this.RaiseDataMemberChanging("AgregaAposDesconto");
					this._AgregaAposDesconto = value;
					// The string passed to each notification must equal the property name, since
					// listeners match the notification by that text. A misspelt name would
					// announce a member that does not exist.
					this.RaiseDataMemberChanged("AgregaAposDesconto");
				}
			}
		}

		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.AGREGA_APOS_ENCARGO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.AGREGA_APOS_ENCARGO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Agrega Apos Encargo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "AgregaAposEncargo", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  bool AgregaAposEncargo
		{
			get
			{
				return this._AgregaAposEncargo;
			}
			set
			{
				if (this._AgregaAposEncargo != value)
				{
					this.ValidateProperty("AgregaAposEncargo", value);
					this.RaiseDataMemberChanging("AgregaAposEncargo");
					this._AgregaAposEncargo = value;
					this.RaiseDataMemberChanged("AgregaAposEncargo");
				}
			}
		}

		/// <summary>
		/// DataFormatString[N2] shows two decimals with group separators. For example, 1234.5
		/// displays as 1,234.50 under an en-US culture.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.BASE_IMPOSTO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.BASE_IMPOSTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Base Imposto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "BaseImposto", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal BaseImposto
		{
			get
			{
				return this._BaseImposto;
			}
			set
			{
				// decimal equality ignores scale. With 10.5m stored, assigning 10.50m compares
				// equal, so nothing fires and the stored value keeps its single decimal digit.
				if (this._BaseImposto != value)
				{
					this.ValidateProperty("BaseImposto", value);
					this.RaiseDataMemberChanging("BaseImposto");
					this._BaseImposto = value;
					this.RaiseDataMemberChanged("BaseImposto");
				}
			}
		}

		/// <summary>
		/// Optional: there is no BeltaroRequired and no IsRequired on the DataMember, so a
		/// data-contract payload without this member leaves it null instead of failing.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.BASE_IMPOSTO_LF]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.BASE_IMPOSTO_LF")]
		[Display(Name = "Base Imposto Lf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "BaseImpostoLf", EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal? BaseImpostoLf
		{
			get
			{
				return this._BaseImpostoLf;
			}
			set
			{
				// Lifted comparison on decimal?: a stored null and an incoming 0m are unequal, so
				// the first zero runs the full sequence. Null over null, or 0m over 0m, does
				// nothing.
				if (this._BaseImpostoLf != value)
				{
					this.ValidateProperty("BaseImpostoLf", value);
					this.RaiseDataMemberChanging("BaseImpostoLf");
					this._BaseImpostoLf = value;
					this.RaiseDataMemberChanged("BaseImpostoLf");
				}
			}
		}

		/// <summary>
		/// The only string key part. BeltaroStringLength(6) matches the Precision[6:0] in the
		/// FunctionalPoint string, so a seven-character code does not fit the declared length.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.CODIGO_FILIAL]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.CODIGO_FILIAL")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "CodigoFilial", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  string CodigoFilial
		{
			get
			{
			    // Reading writes. A null or empty field is replaced with String.Empty here, with
			    // no validation and no change notification. A fresh row read once therefore holds
			    // String.Empty instead of null, and key values built from this property never see
			    // null.
			    if (_CodigoFilial.IsNullOrEmpty())
			    {
			        _CodigoFilial = String.Empty;
			    }
				return this._CodigoFilial;
			}
			set
			{
				// This compares the raw field, not the getter. If the getter has already stored
				// String.Empty, assigning String.Empty is equal and silent, while assigning null
				// is unequal and goes on to validation.
				if (this._CodigoFilial != value)
				{
					// Validation runs before RaiseDataMemberChanging and before the assignment. If
					// it rejects the value, the field keeps its old value and no change events
					// fire. The six-character limit from BeltaroStringLength is checked here.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// DataFormatString[d] shows only the culture's short date pattern, so a time of day stored
		/// in this value does not appear in the formatted text.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.DATA_PARA_TRANSFERENCIA]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.DATA_PARA_TRANSFERENCIA")]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		public  DateTime? DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// DateTime equality compares ticks only, so a new value with the same ticks but a
				// different Kind counts as equal and is not stored.
				if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// The only key part with IsAutomaticSequency[true] in its FunctionalPoint string. It is
		/// the column that tells apart several tax rows under one item, because the parent link
		/// uses the other four keys.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.ID_IMPOSTO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.ID_IMPOSTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Id Imposto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "IdImposto", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  byte IdImposto
		{
			get
			{
				return this._IdImposto;
			}
			set
			{
				// The byte type bounds this key to 0..255 before the check runs; a caller's
				// unchecked cast of 256 arrives here as 0.
				if (this._IdImposto != value)
				{
					this.ValidateProperty("IdImposto", value);
					this.RaiseDataMemberChanging("IdImposto");
					this._IdImposto = value;
					this.RaiseDataMemberChanged("IdImposto");
				}
			}
		}

		/// <summary>
		/// Key part that is also the first column of the parent association. Changing it here
		/// neither updates nor clears the LojaCfSatItem reference.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.ID_LOJA_CF_SAT]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.ID_LOJA_CF_SAT")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Id Loja Cf Sat", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "IdLojaCfSat", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  int IdLojaCfSat
		{
			get
			{
				return this._IdLojaCfSat;
			}
			set
			{
				// Key edits follow the same path as plain data. Once validation passes, a key part
				// is replaced and the usual changing and changed pair is raised.
				if (this._IdLojaCfSat != value)
				{
					this.ValidateProperty("IdLojaCfSat", value);
					this.RaiseDataMemberChanging("IdLojaCfSat");
					this._IdLojaCfSat = value;
					this.RaiseDataMemberChanged("IdLojaCfSat");
				}
			}
		}

		/// <summary>
		/// Optional byte shown in a NumericTextBox; the setter treats null and 0 as different
		/// values.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.INCIDENCIA]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.INCIDENCIA")]
		[Display(Name = "Incidencia", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "Incidencia", EmitDefaultValue = true)]
		[XmlAttribute]
		public  byte? Incidencia
		{
			get
			{
				return this._Incidencia;
			}
			set
			{
				if (this._Incidencia != value)
				{
					this.ValidateProperty("Incidencia", value);
					this.RaiseDataMemberChanging("Incidencia");
					this._Incidencia = value;
					this.RaiseDataMemberChanged("Incidencia");
				}
			}
		}

		/// <summary>
		/// short key part with display Precision[6:0]; the short type itself caps it at 32767.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.ITEM_IMPRESSAO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.ITEM_IMPRESSAO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Item Impressao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "ItemImpressao", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  short ItemImpressao
		{
			get
			{
				return this._ItemImpressao;
			}
			set
			{
				if (this._ItemImpressao != value)
				{
					this.ValidateProperty("ItemImpressao", value);
					this.RaiseDataMemberChanging("ItemImpressao");
					this._ItemImpressao = value;
					this.RaiseDataMemberChanged("ItemImpressao");
				}
			}
		}

		/// <summary>
		/// Optional byte declared IsNull[true]; as with Incidencia, null and 0 are distinct to the
		/// setter.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.LX_STATUS_REGISTRO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.LX_STATUS_REGISTRO")]
		[Display(Name = "Lx Status Registro", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[XmlAttribute]
		public  byte? LxStatusRegistro
		{
			get
			{
				return this._LxStatusRegistro;
			}
			set
			{
				if (this._LxStatusRegistro != value)
				{
					this.ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

		/// <summary>
		/// The fourth column of the parent association and the last key part in display order.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.SUB_ITEM_TAMANHO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.SUB_ITEM_TAMANHO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Sub Item Tamanho", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "SubItemTamanho", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  short SubItemTamanho
		{
			get
			{
				return this._SubItemTamanho;
			}
			set
			{
				if (this._SubItemTamanho != value)
				{
					this.ValidateProperty("SubItemTamanho", value);
					this.RaiseDataMemberChanging("SubItemTamanho");
					this._SubItemTamanho = value;
					this.RaiseDataMemberChanged("SubItemTamanho");
				}
			}
		}

		/// <summary>
		/// Rate with Precision[8:5] and DataFormatString[N5]. A rate of 18 displays as 18.00000,
		/// and a value with more decimals is rounded only in the display, not in the field.
		/// </summary>
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.TAXA_IMPOSTO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.TAXA_IMPOSTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Taxa Imposto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "TaxaImposto", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal TaxaImposto
		{
			get
			{
				return this._TaxaImposto;
			}
			set
			{
				// Rate writes compare by value, so 18m and 18.00000m are equal and raise no
				// events.
				if (this._TaxaImposto != value)
				{
					this.ValidateProperty("TaxaImposto", value);
					this.RaiseDataMemberChanging("TaxaImposto");
					this._TaxaImposto = value;
					this.RaiseDataMemberChanged("TaxaImposto");
				}
			}
		}

		/// <summary>
		/// Optional counterpart of TaxaImposto with the same precision and format; null stays
		/// distinct from 0m.
		/// </summary>
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.TAXA_IMPOSTO_LF]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.TAXA_IMPOSTO_LF")]
		[Display(Name = "Taxa Imposto Lf", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "TaxaImpostoLf", EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal? TaxaImpostoLf
		{
			get
			{
				return this._TaxaImpostoLf;
			}
			set
			{
				if (this._TaxaImpostoLf != value)
				{
					this.ValidateProperty("TaxaImpostoLf", value);
					this.RaiseDataMemberChanging("TaxaImpostoLf");
					this._TaxaImpostoLf = value;
					this.RaiseDataMemberChanged("TaxaImpostoLf");
				}
			}
		}

		/// <summary>
		/// Optional amount formatted with N2; a null value has nothing to format.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.VALOR_CONTABIL]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.VALOR_CONTABIL")]
		[Display(Name = "Valor Contabil", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "ValorContabil", EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal? ValorContabil
		{
			get
			{
				return this._ValorContabil;
			}
			set
			{
				if (this._ValorContabil != value)
				{
					this.ValidateProperty("ValorContabil", value);
					this.RaiseDataMemberChanging("ValorContabil");
					this._ValorContabil = value;
					this.RaiseDataMemberChanged("ValorContabil");
				}
			}
		}

		/// <summary>
		/// Required amount: the DataMember is IsRequired, so a data-contract payload without
		/// ValorImposto fails to deserialize rather than defaulting to 0m.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Valor Imposto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "ValorImposto", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal ValorImposto
		{
			get
			{
				return this._ValorImposto;
			}
			set
			{
				if (this._ValorImposto != value)
				{
					this.ValidateProperty("ValorImposto", value);
					this.RaiseDataMemberChanging("ValorImposto");
					this._ValorImposto = value;
					this.RaiseDataMemberChanged("ValorImposto");
				}
			}
		}

		/// <summary>
		/// Optional amount with no BeltaroRequired attribute and no IsRequired flag, like the other
		/// nullable amounts.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_ISENTO]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_ISENTO")]
		[Display(Name = "Valor Imposto Isento", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "ValorImpostoIsento", EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal? ValorImpostoIsento
		{
			get
			{
				return this._ValorImpostoIsento;
			}
			set
			{
				if (this._ValorImpostoIsento != value)
				{
					this.ValidateProperty("ValorImpostoIsento", value);
					this.RaiseDataMemberChanging("ValorImpostoIsento");
					this._ValorImpostoIsento = value;
					this.RaiseDataMemberChanged("ValorImpostoIsento");
				}
			}
		}

		/// <summary>
		/// Optional amount kept next to BaseImpostoLf and TaxaImpostoLf; each of the three is set
		/// on its own, and no setter here derives one from another.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_LF]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_LF")]
		[Display(Name = "Valor Imposto Lf", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "ValorImpostoLf", EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal? ValorImpostoLf
		{
			get
			{
				return this._ValorImpostoLf;
			}
			set
			{
				if (this._ValorImpostoLf != value)
				{
					this.ValidateProperty("ValorImpostoLf", value);
					this.RaiseDataMemberChanging("ValorImpostoLf");
					this._ValorImpostoLf = value;
					this.RaiseDataMemberChanged("ValorImpostoLf");
				}
			}
		}

		/// <summary>
		/// Optional amount; its setter follows the same compare, validate, notify and store order
		/// as every scalar property.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_NAO_TRIBUTAVEL]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_NAO_TRIBUTAVEL")]
		[Display(Name = "Valor Imposto Nao Tributavel", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "ValorImpostoNaoTributavel", EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal? ValorImpostoNaoTributavel
		{
			get
			{
				return this._ValorImpostoNaoTributavel;
			}
			set
			{
				if (this._ValorImpostoNaoTributavel != value)
				{
					this.ValidateProperty("ValorImpostoNaoTributavel", value);
					this.RaiseDataMemberChanging("ValorImpostoNaoTributavel");
					this._ValorImpostoNaoTributavel = value;
					this.RaiseDataMemberChanged("ValorImpostoNaoTributavel");
				}
			}
		}

		/// <summary>
		/// The last data property in display order. Order values run from 1 to 20 in alphabetical
		/// order of the property names, matching the field list above.
		/// </summary>
		[FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_OUTROS]")] //@FunctionalPoint tag on property
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT_IMPOSTO.VALOR_IMPOSTO_OUTROS")]
		[Display(Name = "Valor Imposto Outros", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[DataMember(Name = "ValorImpostoOutros", EmitDefaultValue = true)]
		[XmlAttribute]
		public  decimal? ValorImpostoOutros
		{
			get
			{
				return this._ValorImpostoOutros;
			}
			set
			{
				if (this._ValorImpostoOutros != value)
				{
					this.ValidateProperty("ValorImpostoOutros", value);
					this.RaiseDataMemberChanging("ValorImpostoOutros");
					this._ValorImpostoOutros = value;
					this.RaiseDataMemberChanged("ValorImpostoOutros");
				}
			}
		}

		/// <summary>
		/// The association lists the same four properties on both sides and in the same order, and
		/// IsForeignKey=true puts the foreign key on this side. Include lets the parent travel with
		/// the row when a query asks for it. AutoGenerateField=false keeps the reference out of
		/// generated forms.
		/// </summary>
		[Display(AutoGenerateField = false)]
		[Association("FK_LojaCfSatItem_LojaCfSatImposto", "IdLojaCfSat,CodigoFilial,ItemImpressao,SubItemTamanho", "IdLojaCfSat,CodigoFilial,ItemImpressao,SubItemTamanho", IsForeignKey=true)]
		[DataMember(Name = "LojaCfSatItem", EmitDefaultValue = true)]
		[Include()]
		[SoapIgnore]
		[XmlAttribute()]
		[XmlIgnore]
		public  LojaCfSatItem LojaCfSatItem
		{
			get
			{
				return this._LojaCfSatItem;
			}
			set
			{
				// Unlike the scalar setters, this one skips ValidateProperty and the changing and
				// changed pair and raises only RaisePropertyChanged. The key fields stay as they
				// were, so a caller that moves the row to another parent must also set the four
				// shared key properties.
				if ((this._LojaCfSatItem != value))
				{
					this._LojaCfSatItem = value;
					this.RaisePropertyChanged("LojaCfSatItem");
				}
			}
		}
		#endregion

		#region Métodos
		#region Shadowed Methods

		/// <summary>
		/// Extends the base list instead of replacing it. It looks up the entry for
		/// POS9502.LOJA_CF_SAT_IMPOSTO and creates it when the base has none. It then appends one
		/// property map per scalar property and returns the same list it received from the base.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var value = base.CreateMetaDataMaps();
			// FirstOrDefault yields null on no match, which leads into the creation branch. If the
			// base list held two entries with this name, only the first would receive the property
			// maps.
			var entityMap = value.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CF_SAT_IMPOSTO").FirstOrDefault();
			if (entityMap == null) 
			{
				// A created entry points at the LOJA_CF_SAT_IMPOSTO type with CheckExistence set
				// to true.
				entityMap = new EdmEntityMetaData() { QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO", EdmEntityType = typeof(LOJA_CF_SAT_IMPOSTO), CheckExistence = true};
				// The entry is added to the returned list itself, so the property maps attached
				// below reach the caller through the same reference.
				value.Add(entityMap);
			}			
			// Each map pairs a property name (Source) with its column (Target). Twenty maps cover
			// every scalar property, and the five marked IsKey are exactly the primary-key
			// columns. The LojaCfSatItem navigation gets no map, and every call appends all twenty
			// again to the entry it found.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "IdImposto", IsKey = true, Target = "ID_IMPOSTO", TargetKeyName = "",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "Incidencia", Target = "INCIDENCIA",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "BaseImposto", Target = "BASE_IMPOSTO",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "TaxaImposto", Target = "TAXA_IMPOSTO",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "CodigoFilial", IsKey = true, Target = "CODIGO_FILIAL", TargetKeyName = "",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "ValorImposto", Target = "VALOR_IMPOSTO",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "IdLojaCfSat", IsKey = true, Target = "ID_LOJA_CF_SAT", TargetKeyName = "",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "ItemImpressao", IsKey = true, Target = "ITEM_IMPRESSAO", TargetKeyName = "",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "ValorContabil", Target = "VALOR_CONTABIL",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "BaseImpostoLf", Target = "BASE_IMPOSTO_LF",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "TaxaImpostoLf", Target = "TAXA_IMPOSTO_LF",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "SubItemTamanho", IsKey = true, Target = "SUB_ITEM_TAMANHO", TargetKeyName = "",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "ValorImpostoLf", Target = "VALOR_IMPOSTO_LF",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "AgregaAposEncargo", Target = "AGREGA_APOS_ENCARGO",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "AgregaAposDesconto", Target = "AGREGA_APOS_DESCONTO",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "ValorImpostoIsento", Target = "VALOR_IMPOSTO_ISENTO",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "ValorImpostoOutros", Target = "VALOR_IMPOSTO_OUTROS",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA",});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {IsFK = false,QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_IMPOSTO",RelationPropertyName = "LOJA_CF_SAT_IMPOSTO",Source = "ValorImpostoNaoTributavel", Target = "VALOR_IMPOSTO_NAO_TRIBUTAVEL",});
			// Returns the base list with this entity's entry filled in, so maps added by the base
			// for other entity sets are passed on unchanged.
			return value;
		}
		#endregion

		#region InjectClientsideCode Methods
		#endregion

		#region InjectServersideCode Methods
		#endregion

		#region Events

		/// <summary>
		/// The body is empty, so calling this after an add changes nothing on the row.
		/// </summary>
		public void OnAfterAdd() { }

		/// <summary>
		/// The body is empty as well, so a delete goes ahead with no work done here first.
		/// </summary>
		public void OnBeforeDelete() { }
		#endregion
		#region Methods

		/// <summary>
		/// Always returns null. IgnoreDataMember and XmlIgnore keep it out of both serializers, so
		/// the null never travels with the row.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl { get { return null; } }
		#endregion
		#endregion

		#region Campos de Controle de Visibilidade

		/// <summary>
		/// One rule field per data property, named after it. Each starts as null, and none of them
		/// is read by the data setters above.
		/// </summary>
		private VisualStateRule _AgregaAposDescontoStateRule;

		private VisualStateRule _AgregaAposEncargoStateRule;

		private VisualStateRule _BaseImpostoStateRule;

		private VisualStateRule _BaseImpostoLfStateRule;

		private VisualStateRule _CodigoFilialStateRule;

		private VisualStateRule _DataParaTransferenciaStateRule;

		private VisualStateRule _IdImpostoStateRule;

		private VisualStateRule _IdLojaCfSatStateRule;

		private VisualStateRule _IncidenciaStateRule;

		private VisualStateRule _ItemImpressaoStateRule;

		private VisualStateRule _LxStatusRegistroStateRule;

		private VisualStateRule _SubItemTamanhoStateRule;

		private VisualStateRule _TaxaImpostoStateRule;

		private VisualStateRule _TaxaImpostoLfStateRule;

		private VisualStateRule _ValorContabilStateRule;

		private VisualStateRule _ValorImpostoStateRule;

		private VisualStateRule _ValorImpostoIsentoStateRule;

		private VisualStateRule _ValorImpostoLfStateRule;

		private VisualStateRule _ValorImpostoNaoTributavelStateRule;

		private VisualStateRule _ValorImpostoOutrosStateRule;

		#endregion

		#region Controles de Visibilidade

		/// <summary>
		/// State-rule properties are left out of both serializers, so a rule set on one side stays
		/// with that instance only. The setter raises only RaisePropertyChanged with the property's
		/// own name, never the data-member notifications.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule AgregaAposDescontoStateRule
		{
			get
			{
				return this._AgregaAposDescontoStateRule;
			}
			set{
				// Assigning a value that compares equal returns without notifying, so reassigning
				// the current rule does not refresh listeners.
				if (this._AgregaAposDescontoStateRule != value)
				{
					this._AgregaAposDescontoStateRule = value;
					this.RaisePropertyChanged("AgregaAposDescontoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule AgregaAposEncargoStateRule
		{
			get
			{
				return this._AgregaAposEncargoStateRule;
			}
			set{
				if (this._AgregaAposEncargoStateRule != value)
				{
					this._AgregaAposEncargoStateRule = value;
					this.RaisePropertyChanged("AgregaAposEncargoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule BaseImpostoStateRule
		{
			get
			{
				return this._BaseImpostoStateRule;
			}
			set{
				if (this._BaseImpostoStateRule != value)
				{
					this._BaseImpostoStateRule = value;
					this.RaisePropertyChanged("BaseImpostoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule BaseImpostoLfStateRule
		{
			get
			{
				return this._BaseImpostoLfStateRule;
			}
			set{
				if (this._BaseImpostoLfStateRule != value)
				{
					this._BaseImpostoLfStateRule = value;
					this.RaisePropertyChanged("BaseImpostoLfStateRule");
				}
			}
		}

		/// <summary>
		/// The rule for the string key part. It sits alongside the value and has no effect on the
		/// getter's String.Empty rewrite or on key validation.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set{
				if (this._CodigoFilialStateRule != value)
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// The rule for the sequenced key part; setting it leaves IdImposto and its validation
		/// untouched.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdImpostoStateRule
		{
			get
			{
				return this._IdImpostoStateRule;
			}
			set{
				if (this._IdImpostoStateRule != value)
				{
					this._IdImpostoStateRule = value;
					this.RaisePropertyChanged("IdImpostoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdLojaCfSatStateRule
		{
			get
			{
				return this._IdLojaCfSatStateRule;
			}
			set{
				if (this._IdLojaCfSatStateRule != value)
				{
					this._IdLojaCfSatStateRule = value;
					this.RaisePropertyChanged("IdLojaCfSatStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IncidenciaStateRule
		{
			get
			{
				return this._IncidenciaStateRule;
			}
			set{
				if (this._IncidenciaStateRule != value)
				{
					this._IncidenciaStateRule = value;
					this.RaisePropertyChanged("IncidenciaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ItemImpressaoStateRule
		{
			get
			{
				return this._ItemImpressaoStateRule;
			}
			set{
				if (this._ItemImpressaoStateRule != value)
				{
					this._ItemImpressaoStateRule = value;
					this.RaisePropertyChanged("ItemImpressaoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LxStatusRegistroStateRule
		{
			get
			{
				return this._LxStatusRegistroStateRule;
			}
			set{
				if (this._LxStatusRegistroStateRule != value)
				{
					this._LxStatusRegistroStateRule = value;
					this.RaisePropertyChanged("LxStatusRegistroStateRule");
				}
			}
		}

		/// <summary>
		/// Setting this to null is a valid change from a non-null rule and raises the notification
		/// like any other change.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SubItemTamanhoStateRule
		{
			get
			{
				return this._SubItemTamanhoStateRule;
			}
			set{
				if (this._SubItemTamanhoStateRule != value)
				{
					this._SubItemTamanhoStateRule = value;
					this.RaisePropertyChanged("SubItemTamanhoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TaxaImpostoStateRule
		{
			get
			{
				return this._TaxaImpostoStateRule;
			}
			set{
				if (this._TaxaImpostoStateRule != value)
				{
					this._TaxaImpostoStateRule = value;
					this.RaisePropertyChanged("TaxaImpostoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TaxaImpostoLfStateRule
		{
			get
			{
				return this._TaxaImpostoLfStateRule;
			}
			set{
				if (this._TaxaImpostoLfStateRule != value)
				{
					this._TaxaImpostoLfStateRule = value;
					this.RaisePropertyChanged("TaxaImpostoLfStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorContabilStateRule
		{
			get
			{
				return this._ValorContabilStateRule;
			}
			set{
				if (this._ValorContabilStateRule != value)
				{
					this._ValorContabilStateRule = value;
					this.RaisePropertyChanged("ValorContabilStateRule");
				}
			}
		}

		/// <summary>
		/// The rule for the required amount. Because it bypasses ValidateProperty, no rule
		/// assignment can trigger validation of ValorImposto.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorImpostoStateRule
		{
			get
			{
				return this._ValorImpostoStateRule;
			}
			set{
				if (this._ValorImpostoStateRule != value)
				{
					this._ValorImpostoStateRule = value;
					this.RaisePropertyChanged("ValorImpostoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorImpostoIsentoStateRule
		{
			get
			{
				return this._ValorImpostoIsentoStateRule;
			}
			set{
				if (this._ValorImpostoIsentoStateRule != value)
				{
					this._ValorImpostoIsentoStateRule = value;
					this.RaisePropertyChanged("ValorImpostoIsentoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorImpostoLfStateRule
		{
			get
			{
				return this._ValorImpostoLfStateRule;
			}
			set{
				if (this._ValorImpostoLfStateRule != value)
				{
					this._ValorImpostoLfStateRule = value;
					this.RaisePropertyChanged("ValorImpostoLfStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorImpostoNaoTributavelStateRule
		{
			get
			{
				return this._ValorImpostoNaoTributavelStateRule;
			}
			set{
				if (this._ValorImpostoNaoTributavelStateRule != value)
				{
					this._ValorImpostoNaoTributavelStateRule = value;
					this.RaisePropertyChanged("ValorImpostoNaoTributavelStateRule");
				}
			}
		}

		/// <summary>
		/// The last of the twenty rules, one per data property, with the same equality check and
		/// single notification as the others.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorImpostoOutrosStateRule
		{
			get
			{
				return this._ValorImpostoOutrosStateRule;
			}
			set{
				if (this._ValorImpostoOutrosStateRule != value)
				{
					this._ValorImpostoOutrosStateRule = value;
					this.RaisePropertyChanged("ValorImpostoOutrosStateRule");
				}
			}
		}
		#endregion
	}
}
