/*
 * Represents a reservation record keyed by Filial plus NumeroReserva. Each column is a
 * change-notifying property, the item rows live in LojaReservaProdutoList, and every property has
 * a VisualStateRule slot for screen state. When the data is read for export, OnSearching narrows
 * the query to records that have queued rows in LJ_ETL_REPOSITORIO, matching them through the
 * computed FiltroRep and TabelaRep values. OnReplicationExported then returns valResult false
 * while the customer, or either invoice the record names, still has a queued row of its own. On
 * the saving side, AdjustHierarchyForSaving links item entries that arrived without associations
 * to this parent inside the change set, FillDetails loads the items on demand, and
 * CreateMetaDataMaps pairs each column property with its table column.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
	using System;
	using System.Data;
	using System.Linq;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;		
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.EntityFramework;			
	using System.ServiceModel.DomainServices.Hosting;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// Classe que representa a entidade LojaReserva.
	/// </summary>
	[Serializable]
	[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_numeroReserva == null) _numeroReserva =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaReservaDomainService:LxStatusReserva];CompositionHierarchy[LojaReserva,LojaReserva.LojaReservaProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_RESERVA];EdmParentEntityName[];IsIQueryable[true]")]

	[DataContract(IsReference = false, Name = "LojaReserva")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_RESERVA.FILIAL,LOJA_RESERVA.NUMERO_RESERVA", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	public class LojaReserva : Beltaro.Data.Entity
	{
		#region Propriedades

		/// <summary>
		/// Backing field for CodigoCliente, which is optional (IsNull true in its FunctionalPoint)
		/// and limited to 14 characters by BeltaroStringLength. Like every column property here it
		/// carries RoundtripOriginal, which in RIA Services sends the original value back with an
		/// update, and both DataMember and XmlAttribute, so both serializers emit it.
		/// OnReplicationExported reads this value to look for a queued customer row.
		/// </summary>
		private string _CodigoCliente;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.CODIGO_CLIENTE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.CODIGO_CLIENTE")]
		[DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
		[Display(Name = "Codigo Cliente", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroStringLength(14)]
		[XmlAttribute]
		public string CodigoCliente
		{
			get
			{
				return this._CodigoCliente;
			}
			set
			{
				// String != compares by value, not by reference, so assigning an equal string held
				// in another instance does nothing: no validation and no Changing or Changed
				// event. Every column setter below opens with the same guard on its own field.
				if (this._CodigoCliente != value)
				{
					// The order is validate, announce changing, assign, announce changed.
					// Validation and the changing notification both run while the field still
					// holds the old value. The name strings passed here must spell the property
					// exactly, because they are the only link between the call and the property.
					this.ValidateProperty("CodigoCliente", value);
					this.RaiseDataMemberChanging("CodigoCliente");				
					this._CodigoCliente = value;
					this.RaiseDataMemberChanged("CodigoCliente");				}
			}
		}

		/// <summary>
		/// Backing field for CodigoReserva, which is required and limited to 2 characters.
		/// DataMember IsRequired makes data-contract deserialization fail when the member is absent
		/// from the payload. The BeltaroRequired attribute adds a separate check through the
		/// validation attributes.
		/// </summary>
		private string _CodigoReserva;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.CODIGO_RESERVA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.CODIGO_RESERVA")]
		[DataMember(IsRequired = true, Name = "CodigoReserva", EmitDefaultValue = true)]
		[Display(Name = "Codigo Reserva", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(2)]
		[XmlAttribute]
		public string CodigoReserva
		{
			get
			{
				return this._CodigoReserva;
			}
			set
			{
				if (this._CodigoReserva != value)
				{
					// Goes through the same validate-then-notify sequence as CodigoCliente, so the
					// required and 2-character rules are checked against the incoming value before
					// the field changes.
					this.ValidateProperty("CodigoReserva", value);
					this.RaiseDataMemberChanging("CodigoReserva");				
					this._CodigoReserva = value;
					this.RaiseDataMemberChanged("CodigoReserva");				}
			}
		}

		/// <summary>
		/// Backing field for CodigoTabPreco, an optional 2-character code that is shown as a plain
		/// text box.
		/// </summary>
		private string _CodigoTabPreco;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.CODIGO_TAB_PRECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.CODIGO_TAB_PRECO")]
		[DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
		[Display(Name = "Codigo Tab Preco", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroStringLength(2)]
		[XmlAttribute]
		public string CodigoTabPreco
		{
			get
			{
				return this._CodigoTabPreco;
			}
			set
			{
				if (this._CodigoTabPreco != value)
				{
					this.ValidateProperty("CodigoTabPreco", value);
					this.RaiseDataMemberChanging("CodigoTabPreco");				
					this._CodigoTabPreco = value;
					this.RaiseDataMemberChanged("CodigoTabPreco");				}
			}
		}

		/// <summary>
		/// Backing field for DataParaTransferencia, an optional date. DataFormatString "d" is the
		/// .NET short-date pattern, so the time part is not shown even though the type keeps it.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[XmlAttribute]
		public System.DateTime? DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// Lifted != on DateTime? treats two nulls as equal, and treats null against a date
				// as different. Clearing an already-null date therefore raises nothing, while
				// clearing a set date validates and notifies with a null value.
				if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");				
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");				}
			}
		}

		/// <summary>
		/// Backing field for Emissao, the only non-nullable date column, marked required. A fresh
		/// instance holds default(DateTime), which is DateTime.MinValue, so assigning
		/// DateTime.MinValue to a new object is skipped by the guard and raises no events.
		/// </summary>
		private System.DateTime _Emissao;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.EMISSAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.EMISSAO")]
		[DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
		[Display(Name = "Emissao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[XmlAttribute]
		public System.DateTime Emissao
		{
			get
			{
				return this._Emissao;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Reassigning the same
				// instant with a different Kind, for example Local instead of Unspecified, is
				// therefore treated as no change, and the stored Kind stays as it was.
				if (this._Emissao != value)
				{
					this.ValidateProperty("Emissao", value);
					this.RaiseDataMemberChanging("Emissao");				
					this._Emissao = value;
					this.RaiseDataMemberChanged("Emissao");				}
			}
		}

		/// <summary>
		/// Backing field for Encerramento, an optional date shown second (Display Order 2) in
		/// generated forms.
		/// </summary>
		private System.DateTime? _Encerramento;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.ENCERRAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.ENCERRAMENTO")]
		[DataMember(Name = "Encerramento", EmitDefaultValue = true)]
		[Display(Name = "Encerramento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[XmlAttribute]
		public System.DateTime? Encerramento
		{
			get
			{
				return this._Encerramento;
			}
			set
			{
				if (this._Encerramento != value)
				{
					this.ValidateProperty("Encerramento", value);
					this.RaiseDataMemberChanging("Encerramento");				
					this._Encerramento = value;
					this.RaiseDataMemberChanged("Encerramento");				}
			}
		}

		/// <summary>
		/// Backing field for FatorPreco, an optional decimal shown with the standard N2 format: two
		/// decimal places and group separators.
		/// </summary>
		private decimal? _FatorPreco;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.FATOR_PRECO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.FATOR_PRECO")]
		[DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
		[Display(Name = "Fator Preco", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[XmlAttribute]
		public decimal? FatorPreco
		{
			get
			{
				return this._FatorPreco;
			}
			set
			{
				// Decimal comparison is by numeric value and ignores scale. Setting 1.50m over a
				// stored 1.5m is treated as no change, and the field keeps the scale it already
				// had.
				if (this._FatorPreco != value)
				{
					this.ValidateProperty("FatorPreco", value);
					this.RaiseDataMemberChanging("FatorPreco");				
					this._FatorPreco = value;
					this.RaiseDataMemberChanged("FatorPreco");				}
			}
		}

		/// <summary>
		/// Backing field for Filial, the first half of the primary key (Key attribute). It is
		/// required and limited to 25 characters. It is also part of the FiltroRep expression, the
		/// item association, the FillDetails filter and the branch lookup in OnReplicationExported.
		/// </summary>
		private string _Filial;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.FILIAL")]
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
		[Display(Name = "Filial", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[Key()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(25)]
		[XmlAttribute]
		public string Filial
		{
			get
			{
				// A null or empty field is replaced with String.Empty on read, and that write is
				// made straight to the field with no validation or notification. As a result the
				// key never reads as null. The class-level injected client code applies the same
				// null-to-empty rule to its identity fields.
				if (_Filial.IsNullOrEmpty())
				{
					_Filial = System.String.Empty;
				}
				return this._Filial;
			}
			set
			{
				// The guard compares against the raw field, not the getter. If a read has already
				// turned null into "", assigning null counts as a change and runs validation and
				// both events, yet the next read returns "" again.
				if (this._Filial != value)
				{
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");				
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");				}
			}
		}

		/// <summary>
		/// Backing field for NumeroNf, up to 15 characters. Together with SerieNf it forms the
		/// invoice filter checked in OnReplicationExported.
		/// </summary>
		private string _NumeroNf;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.NUMERO_NF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.NUMERO_NF")]
		[DataMember(Name = "NumeroNf", EmitDefaultValue = true)]
		[Display(Name = "Numero Nf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroStringLength(15)]
		[XmlAttribute]
		public string NumeroNf
		{
			get
			{
				return this._NumeroNf;
			}
			set
			{
				if (this._NumeroNf != value)
				{
					this.ValidateProperty("NumeroNf", value);
					this.RaiseDataMemberChanging("NumeroNf");				
					this._NumeroNf = value;
					this.RaiseDataMemberChanged("NumeroNf");				}
			}
		}

		/// <summary>
		/// Backing field for NumeroNfRetorno, up to 15 characters. It is paired with SerieNfRetorno
		/// for the second invoice check in OnReplicationExported.
		/// </summary>
		private string _NumeroNfRetorno;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.NUMERO_NF_RETORNO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.NUMERO_NF_RETORNO")]
		[DataMember(Name = "NumeroNfRetorno", EmitDefaultValue = true)]
		[Display(Name = "Numero Nf Retorno", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroStringLength(15)]
		[XmlAttribute]
		public string NumeroNfRetorno
		{
			get
			{
				return this._NumeroNfRetorno;
			}
			set
			{
				if (this._NumeroNfRetorno != value)
				{
					this.ValidateProperty("NumeroNfRetorno", value);
					this.RaiseDataMemberChanging("NumeroNfRetorno");				
					this._NumeroNfRetorno = value;
					this.RaiseDataMemberChanged("NumeroNfRetorno");				}
			}
		}

		/// <summary>
		/// Backing field for NumeroReserva, the second half of the primary key, required and
		/// limited to 8 characters. The item association joins on this value and Filial together.
		/// </summary>
		private string _NumeroReserva;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.NUMERO_RESERVA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.NUMERO_RESERVA")]
		[DataMember(IsRequired = true, Name = "NumeroReserva", EmitDefaultValue = true)]
		[Display(Name = "Numero Reserva", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[Key()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(8)]
		[XmlAttribute]
		public string NumeroReserva
		{
			get
			{
				// Uses the same null-to-empty normalization as Filial. FillDetails and
				// AdjustHierarchyForSaving compare item keys through this getter, so a reservation
				// whose number was never set matches items whose NumeroReserva is "".
				if (_NumeroReserva.IsNullOrEmpty())
				{
					_NumeroReserva = System.String.Empty;
				}
				return this._NumeroReserva;
			}
			set
			{
				if (this._NumeroReserva != value)
				{
					this.ValidateProperty("NumeroReserva", value);
					this.RaiseDataMemberChanging("NumeroReserva");				
					this._NumeroReserva = value;
					this.RaiseDataMemberChanged("NumeroReserva");				}
			}
		}

		/// <summary>
		/// Backing field for Obs, a free-text column of up to 250 characters.
		/// </summary>
		private string _Obs;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.OBS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.OBS")]
		[DataMember(Name = "Obs", EmitDefaultValue = true)]
		[Display(Name = "Obs", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroStringLength(250)]
		[XmlAttribute]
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
					this.RaiseDataMemberChanged("Obs");				}
			}
		}

		/// <summary>
		/// Backing field for PrevisaoRetorno, an optional date shown with the short-date pattern.
		/// </summary>
		private System.DateTime? _PrevisaoRetorno;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.PREVISAO_RETORNO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.PREVISAO_RETORNO")]
		[DataMember(Name = "PrevisaoRetorno", EmitDefaultValue = true)]
		[Display(Name = "Previsao Retorno", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[XmlAttribute]
		public System.DateTime? PrevisaoRetorno
		{
			get
			{
				return this._PrevisaoRetorno;
			}
			set
			{
				if (this._PrevisaoRetorno != value)
				{
					this.ValidateProperty("PrevisaoRetorno", value);
					this.RaiseDataMemberChanging("PrevisaoRetorno");				
					this._PrevisaoRetorno = value;
					this.RaiseDataMemberChanged("PrevisaoRetorno");				}
			}
		}

		/// <summary>
		/// Backing field for QtdeTotal. It is declared as Nullable&lt;int&gt;, the same type as
		/// int?, so null means no quantity has been recorded.
		/// </summary>
		private int? _QtdeTotal;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.QTDE_TOTAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.QTDE_TOTAL")]
		[DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
		[Display(Name = "Qtde Total", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[XmlAttribute]
		public Nullable<int> QtdeTotal
		{
			get
			{
				return this._QtdeTotal;
			}
			set
			{
				if (this._QtdeTotal != value)
				{
					this.ValidateProperty("QtdeTotal", value);
					this.RaiseDataMemberChanging("QtdeTotal");				
					this._QtdeTotal = value;
					this.RaiseDataMemberChanged("QtdeTotal");				}
			}
		}

		/// <summary>
		/// Backing field for SerieNf, up to 3 characters. If it is null while NumeroNf is set,
		/// string concatenation in OnReplicationExported leaves the SERIE_NF= part of the filter
		/// empty.
		/// </summary>
		private string _SerieNf;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.SERIE_NF]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.SERIE_NF")]
		[DataMember(Name = "SerieNf", EmitDefaultValue = true)]
		[Display(Name = "Serie Nf", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroStringLength(3)]
		[XmlAttribute]
		public string SerieNf
		{
			get
			{
				return this._SerieNf;
			}
			set
			{
				if (this._SerieNf != value)
				{
					this.ValidateProperty("SerieNf", value);
					this.RaiseDataMemberChanging("SerieNf");				
					this._SerieNf = value;
					this.RaiseDataMemberChanged("SerieNf");				}
			}
		}

		/// <summary>
		/// Backing field for SerieNfRetorno, up to 3 characters, used with NumeroNfRetorno. It
		/// declares Display Order 8, as SerieNf does.
		/// </summary>
		private string _SerieNfRetorno;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.SERIE_NF_RETORNO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.SERIE_NF_RETORNO")]
		[DataMember(Name = "SerieNfRetorno", EmitDefaultValue = true)]
		[Display(Name = "Serie Nf Retorno", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroStringLength(3)]
		[XmlAttribute]
		public string SerieNfRetorno
		{
			get
			{
				return this._SerieNfRetorno;
			}
			set
			{
				if (this._SerieNfRetorno != value)
				{
					this.ValidateProperty("SerieNfRetorno", value);
					this.RaiseDataMemberChanging("SerieNfRetorno");				
					this._SerieNfRetorno = value;
					this.RaiseDataMemberChanged("SerieNfRetorno");				}
			}
		}

		/// <summary>
		/// Backing field for ValorTotal, an optional decimal shown with N2. Under the invariant
		/// culture, 1234.5 displays as 1,234.50.
		/// </summary>
		private decimal? _ValorTotal;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.VALOR_TOTAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.VALOR_TOTAL")]
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[Display(Name = "Valor Total", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[XmlAttribute]
		public decimal? ValorTotal
		{
			get
			{
				return this._ValorTotal;
			}
			set
			{
				if (this._ValorTotal != value)
				{
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");				
					this._ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");				}
			}
		}

		/// <summary>
		/// Backing field for VendedorFk. It is required, both through BeltaroRequired and through
		/// DataMember IsRequired. Unlike the other string columns it declares no
		/// BeltaroStringLength, so no length limit is set here.
		/// </summary>
		private string _VendedorFk;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA.VENDEDOR_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LOJA_RESERVA.VENDEDOR_FK")]
		[DataMember(IsRequired = true, Name = "VendedorFk", EmitDefaultValue = true)]
		[Display(Name = "Vendedor Fk", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[XmlAttribute]
		public string VendedorFk
		{
			get
			{
				return this._VendedorFk;
			}
			set
			{
				if (this._VendedorFk != value)
				{
					this.ValidateProperty("VendedorFk", value);
					this.RaiseDataMemberChanging("VendedorFk");				
					this._VendedorFk = value;
					this.RaiseDataMemberChanged("VendedorFk");				}
			}
		}

		/// <summary>
		/// Backing field for FiltroRep. Its EdmKey is an expression, not a column, so the value is
		/// composed from the two key columns. For example, Filial "L01" and NumeroReserva
		/// "00001234" give "FILIAL=L01{#}NUMERO_RESERVA=00001234". OnSearching joins this value to
		/// the FILTRO column of the repository queue. It has no entry in CreateMetaDataMaps.
		/// </summary>
		private string _FiltroRep;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + LOJA_RESERVA.FILIAL + '{#}NUMERO_RESERVA=' + LOJA_RESERVA.NUMERO_RESERVA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="\"FILIAL=\" + LOJA_RESERVA.FILIAL + \"{#}NUMERO_RESERVA=\" + LOJA_RESERVA.NUMERO_RESERVA")]
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[XmlAttribute]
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
					this.RaiseDataMemberChanged("FiltroRep");				}
			}
		}

		/// <summary>
		/// Backing field for TabelaRep. Its EdmKey is the literal "LOJA_RESERVA", so every row
		/// carries the same value. OnSearching matches it against the repository TABELA column,
		/// which keeps out queue rows that belong to other tables but share a filter text.
		/// </summary>
		private string _TabelaRep;
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_RESERVA']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="\"LOJA_RESERVA\"")]
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[XmlAttribute]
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
					this.RaiseDataMemberChanged("TabelaRep");				}
			}
		}

		/// <summary>
		/// Backing field for the item rows. The Association pairs NumeroReserva and Filial on both
		/// sides. Composition and Include are the RIA Services markers that treat the items as part
		/// of this parent and send them along with query results.
		/// </summary>
		private IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaReserva.LojaReservaProduto> _LojaReservaProdutoList;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LojaReserva.LojaReservaProduto")]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[Include()]
		[DataMember(Name = "LojaReservaProdutoList", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlIgnore()]
		[Association("FK_LojaReserva_LojaReservaProduto", "NumeroReserva,Filial", "NumeroReserva,Filial", IsForeignKey = false)]
		[SoapIgnore()]
		[XmlAttribute]
		public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaReserva.LojaReservaProduto> LojaReservaProdutoList
		{
			get
			{
				// An empty List is created lazily, so the getter never returns null.
				// AdjustHierarchyForSaving relies on this when it calls Count() without a null
				// check.
				if (this._LojaReservaProdutoList == null)
				{
					this._LojaReservaProdutoList = new List<Beltaro.ETL9002.BO.LjEtlLojaReserva.LojaReservaProduto>();
				}
				return this._LojaReservaProdutoList;
			}
			set
			{
				// No validation runs here. The setter raises RaisePropertyChanged, not the
				// data-member Changing and Changed pair used by the column setters. Any assignment
				// of a different reference notifies, even if the new sequence holds the same
				// items.
				if (this._LojaReservaProdutoList != value)
				{
					this._LojaReservaProdutoList = value;
					this.RaisePropertyChanged("LojaReservaProdutoList");				}
			}
		}


		#endregion

		#region Regras Visuais

		/// <summary>
		/// Screen-state rule for the CodigoClienteStateRule slot. XmlIgnore and IgnoreDataMember
		/// keep every rule in this region out of both serializers, so rules stay with the instance
		/// they are set on. Each setter raises PropertyChanged with its own name only when the
		/// value differs.
		/// </summary>
		private VisualStateRule _CodigoClienteStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return this._CodigoClienteStateRule;
			}
			set
			{
				if (this._CodigoClienteStateRule != value)
				{
					this._CodigoClienteStateRule = value;
					this.RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}

		private VisualStateRule _CodigoReservaStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoReservaStateRule
		{
			get
			{
				return this._CodigoReservaStateRule;
			}
			set
			{
				if (this._CodigoReservaStateRule != value)
				{
					this._CodigoReservaStateRule = value;
					this.RaisePropertyChanged("CodigoReservaStateRule");
				}
			}
		}

		private VisualStateRule _CodigoTabPrecoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return this._CodigoTabPrecoStateRule;
			}
			set
			{
				if (this._CodigoTabPrecoStateRule != value)
				{
					this._CodigoTabPrecoStateRule = value;
					this.RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}

		private VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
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

		private VisualStateRule _EmissaoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule EmissaoStateRule
		{
			get
			{
				return this._EmissaoStateRule;
			}
			set
			{
				if (this._EmissaoStateRule != value)
				{
					this._EmissaoStateRule = value;
					this.RaisePropertyChanged("EmissaoStateRule");
				}
			}
		}

		private VisualStateRule _EncerramentoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule EncerramentoStateRule
		{
			get
			{
				return this._EncerramentoStateRule;
			}
			set
			{
				if (this._EncerramentoStateRule != value)
				{
					this._EncerramentoStateRule = value;
					this.RaisePropertyChanged("EncerramentoStateRule");
				}
			}
		}

		private VisualStateRule _FatorPrecoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule FatorPrecoStateRule
		{
			get
			{
				return this._FatorPrecoStateRule;
			}
			set
			{
				if (this._FatorPrecoStateRule != value)
				{
					this._FatorPrecoStateRule = value;
					this.RaisePropertyChanged("FatorPrecoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for the Filial key column. It follows the same pattern as the other rule slots
		/// and is never serialized.
		/// </summary>
		private VisualStateRule _FilialStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				if (this._FilialStateRule != value)
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		private VisualStateRule _NumeroNfStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule NumeroNfStateRule
		{
			get
			{
				return this._NumeroNfStateRule;
			}
			set
			{
				if (this._NumeroNfStateRule != value)
				{
					this._NumeroNfStateRule = value;
					this.RaisePropertyChanged("NumeroNfStateRule");
				}
			}
		}

		private VisualStateRule _NumeroNfRetornoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule NumeroNfRetornoStateRule
		{
			get
			{
				return this._NumeroNfRetornoStateRule;
			}
			set
			{
				if (this._NumeroNfRetornoStateRule != value)
				{
					this._NumeroNfRetornoStateRule = value;
					this.RaisePropertyChanged("NumeroNfRetornoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slot for the NumeroReserva key column, using the same store-and-notify pattern.
		/// </summary>
		private VisualStateRule _NumeroReservaStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule NumeroReservaStateRule
		{
			get
			{
				return this._NumeroReservaStateRule;
			}
			set
			{
				if (this._NumeroReservaStateRule != value)
				{
					this._NumeroReservaStateRule = value;
					this.RaisePropertyChanged("NumeroReservaStateRule");
				}
			}
		}

		private VisualStateRule _ObsStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return this._ObsStateRule;
			}
			set
			{
				if (this._ObsStateRule != value)
				{
					this._ObsStateRule = value;
					this.RaisePropertyChanged("ObsStateRule");
				}
			}
		}

		private VisualStateRule _PrevisaoRetornoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule PrevisaoRetornoStateRule
		{
			get
			{
				return this._PrevisaoRetornoStateRule;
			}
			set
			{
				if (this._PrevisaoRetornoStateRule != value)
				{
					this._PrevisaoRetornoStateRule = value;
					this.RaisePropertyChanged("PrevisaoRetornoStateRule");
				}
			}
		}

		private VisualStateRule _QtdeTotalStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule QtdeTotalStateRule
		{
			get
			{
				return this._QtdeTotalStateRule;
			}
			set
			{
				if (this._QtdeTotalStateRule != value)
				{
					this._QtdeTotalStateRule = value;
					this.RaisePropertyChanged("QtdeTotalStateRule");
				}
			}
		}

		private VisualStateRule _SerieNfStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule SerieNfStateRule
		{
			get
			{
				return this._SerieNfStateRule;
			}
			set
			{
				if (this._SerieNfStateRule != value)
				{
					this._SerieNfStateRule = value;
					this.RaisePropertyChanged("SerieNfStateRule");
				}
			}
		}

		private VisualStateRule _SerieNfRetornoStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule SerieNfRetornoStateRule
		{
			get
			{
				return this._SerieNfRetornoStateRule;
			}
			set
			{
				if (this._SerieNfRetornoStateRule != value)
				{
					this._SerieNfRetornoStateRule = value;
					this.RaisePropertyChanged("SerieNfRetornoStateRule");
				}
			}
		}

		private VisualStateRule _ValorTotalStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ValorTotalStateRule
		{
			get
			{
				return this._ValorTotalStateRule;
			}
			set
			{
				if (this._ValorTotalStateRule != value)
				{
					this._ValorTotalStateRule = value;
					this.RaisePropertyChanged("ValorTotalStateRule");
				}
			}
		}

		private VisualStateRule _VendedorFkStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule VendedorFkStateRule
		{
			get
			{
				return this._VendedorFkStateRule;
			}
			set
			{
				if (this._VendedorFkStateRule != value)
				{
					this._VendedorFkStateRule = value;
					this.RaisePropertyChanged("VendedorFkStateRule");
				}
			}
		}

		/// <summary>
		/// Rule slots also exist for the computed FiltroRep and TabelaRep values, even though those
		/// two are not editable according to their FunctionalPoint metadata.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		private VisualStateRule _TabelaRepStateRule;
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		/// <summary>
		/// Holds rules for the item grid's columns, not for a single property. The getter creates
		/// the instance lazily and there is no setter, so callers change individual column rules on
		/// one shared instance per reservation, and that instance raises its own PropertyChanged
		/// events.
		/// </summary>
		private LojaReservaProdutoVisualStateRule _LojaReservaProdutoListStateRule;
		[XmlIgnore, IgnoreDataMember]
		public LojaReservaProdutoVisualStateRule LojaReservaProdutoListStateRule
		{
			get
			{
				if (this._LojaReservaProdutoListStateRule == null)
				{
					this._LojaReservaProdutoListStateRule = new LojaReservaProdutoVisualStateRule();
				}
				return this._LojaReservaProdutoListStateRule;
			}
		}

		#endregion

		#region Construtores

		/// <summary>
		/// Fields keep their defaults: strings and nullable values start as null and Emissao starts
		/// at DateTime.MinValue. The two key getters turn their null fields into "" on the first
		/// read.
		/// </summary>
		public LojaReserva()
		{
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Carrega os itens da reserva a partir do serviço de domínio.
		/// </summary>
		/// <param name="context">Serviço de domínio de origem dos itens.</param>
		/// <param name="serializedEntitySearch">Filtros serializados da pesquisa.</param>
		public virtual void FillDetails(LjEtlLojaReservaDomainService context, string serializedEntitySearch = null)
		{
			// The optional filter string is passed through unchanged, with null as the default.
			// Whatever the domain service returns may include items of other reservations, which
			// the next step removes.
			var detalhes = context.GetLojaReservaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
			// Only items whose NumeroReserva and Filial both equal this record's normalized keys
			// are kept. ToArray materializes the result before it is assigned. Because a new array
			// is a new reference, each call raises a LojaReservaProdutoList change, even when no
			// items match and the array is empty.
			this.LojaReservaProdutoList = detalhes
				.Where(r => r.NumeroReserva == this.NumeroReserva && r.Filial == this.Filial)
				.ToArray();
		}

		/// <summary>
		/// Associa ao registro pai os itens da reserva enviados sem associação no conjunto de alterações.
		/// </summary>
		/// <param name="entity">Entrada do registro pai no conjunto de alterações.</param>
		/// <param name="changeSet">Conjunto de alterações em gravação.</param>
		/// <returns>Verdadeiro se a hierarquia foi ajustada.</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Becomes true only when this call actually links items to the parent. The caller
			// learns from it whether the change set was modified.
			bool ajustado = false;
			// An entry qualifies when it holds a LojaReservaProduto with no LojaReserva reference,
			// has neither current nor original associations, and carries both of this record's key
			// values. Items that are already linked, or that belong to another reservation in the
			// same change set, are left alone.
			var detalhes = changeSet.ChangeSetEntries
				.Where(e => e.Entity is LojaReservaProduto
					&& ((LojaReservaProduto)e.Entity).LojaReserva == null
					&& e.Associations == null
					&& e.OriginalAssociations == null
					&& ((LojaReservaProduto)e.Entity).NumeroReserva == this.NumeroReserva
					&& ((LojaReservaProduto)e.Entity).Filial == this.Filial)
				.ToList();

			// The items are linked only when at least one qualifying entry exists and the parent's
			// list is still empty. A second call finds every item already linked, with LojaReserva
			// set and associations present, so it changes nothing and returns false.
			if (detalhes.Count > 0 && this.LojaReservaProdutoList.Count() == 0)
			{
				// The list takes the items in the order their entries appear in the change set.
				// This order matches the index array built below.
				this.LojaReservaProdutoList = detalhes.Select(e => (LojaReservaProduto)e.Entity).ToList();

				var indices = new List<int>();
				// Association maps refer to entries by their position in ChangeSetEntries, not by
				// object. The parent's position is looked up once and shared by every item.
				int indicePai = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var detalhe in detalhes)
				{
					// Position of each item entry. For example, with the parent at 0 and items at
					// 2 and 5, indices becomes [2, 5].
					indices.Add(changeSet.ChangeSetEntries.IndexOf(detalhe));
					((LojaReservaProduto)detalhe.Entity).LojaReserva = this;
					// A fresh map can be assigned safely because the filter only admitted entries
					// whose Associations was null. In the example above, each item receives
					// {"LojaReserva": [0]}.
					detalhe.Associations = new Dictionary<string, int[]>();
					detalhe.Associations.Add("LojaReserva", new int[] { indicePai });
				}
				ajustado = true;

				// The parent may already carry associations for other relations, so an existing
				// map is kept and only created when it is missing.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add throws ArgumentException if the key is already present. The
				// parent therefore must not already hold a LojaReservaProdutoList association when
				// this branch runs.
				entity.Associations.Add("LojaReservaProdutoList", indices.ToArray());
			}
			// Returns false both when no orphan items were found and when the parent's list
			// already had items.
			return ajustado;
		}

		/// <summary>
		/// Cria o mapeamento entre as propriedades da entidade e as colunas do modelo de dados.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The qualified entity set name ties every property map below to one table and is also
			// used to find existing metadata from the base class.
			const string entitySetName = "POS9522.LOJA_RESERVA";
			List<EdmEntityMetaData> mapas = base.CreateMetaDataMaps();
			// Any metadata the base class has already produced for this set is reused instead of
			// being duplicated in the returned list.
			EdmEntityMetaData metaData = mapas.Where(e => e.QualifiedEntitySetName == entitySetName).FirstOrDefault();
			if (metaData == null)
			{
				// A new entry is created only when the base had none. It names the entity type the
				// column targets belong to and sets CheckExistence to true.
				metaData = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9522.EDM.LOJA_RESERVA), QualifiedEntitySetName = entitySetName };
				mapas.Add(metaData);
			}

			// Source is the property name on this class and Target is the column name. Entries are
			// appended, so if the base already filled PropertiesMap for this set, these 18 maps
			// are added after its entries.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			// Filial and NumeroReserva are the only entries with IsKey true, matching the two Key
			// attributes and the PrimaryKeys of the publication view. Both set an empty
			// TargetKeyName.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroNf", Target = "NUMERO_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorPreco", Target = "FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "VendedorFk", Target = "VENDEDOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Encerramento", Target = "ENCERRAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoReserva", Target = "CODIGO_RESERVA", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroReserva", Target = "NUMERO_RESERVA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrevisaoRetorno", Target = "PREVISAO_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNfRetorno", Target = "SERIE_NF_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroNfRetorno", Target = "NUMERO_NF_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = entitySetName, RelationPropertyName = "LOJA_RESERVA" });
			// All 18 column properties are mapped. FiltroRep, TabelaRep and the item list have no
			// map entry.
			return mapas;
		}

		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		#endregion

		#region Customização

		/// <summary>
		/// Enxerta Filtros para execução otimizada da visão (IQueryable) Tabelas Replicadas.
		/// </summary>
		/// <param name="searchDefinition">Define a otimização da execução para a lista de entidades em questão.</param>
		/// <param name="noAssociations">Não carregar associações na visão (IQueryable).</param>
		/// <param name="searchList">Lista de filtros associados em tempo de execução à visão (IQueryable).</param>
		public static void OnSearching(ref System.Linq.IQueryable<LojaReserva> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
			// The data context is read from the query object by property name and cast with as, so
			// a context of another type yields null. It is only used inside the exporting branch.
			Beltaro.POS9522.EDM.ExtendedPOS9522 context = 
				searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;
			// The null-conditional operator lets a null searchList give a null state, which leaves
			// the query untouched. Only the first entry named "Exporting" is used.
			var exportingState = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			var carga = false;
			var top = 0;
			// Both values are unboxed with direct casts, so a missing or differently typed
			// expression value throws instead of falling back to false or 0.
			if(!exportingState.IsNullOrEmpty()) 
			{
				carga = (Boolean)exportingState.GetExpressionValue("CARGA", 1);	
				top = (Int32)exportingState.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			
			// Filtering applies only to an export that is not a full load (CARGA false). With no
			// exporting entry, or with CARGA true, searchDefinition is returned exactly as it came
			// in.
			if (!exportingState.IsNullOrEmpty() && !carga)
			{
				// The cut-off time and version are captured once in an anonymous object, so the
				// query below compares against fixed values instead of re-reading the exporting
				// state for each row.
				var filtroPaginacaoDataHora = new
				{
					dtHrLeituraRepositorio = (System.DateTime)exportingState.GetExpressionValue("DATA_HORA_CRIACAO", 1),
					versao = (System.String)exportingState.GetExpressionValue("VERSAO", 1)
				};
				
				// The subquery takes queue rows for this table created at or before the cut-off
				// with the same version, ordered by ID. It groups them per filter and table, then
				// Take(top) keeps top groups, so PAGINACAO_TAKE counts distinct records, not queue
				// rows; with top 0 the join returns nothing. Joining on the filter and table pair
				// keeps only reservations whose FiltroRep appears in that page.
				searchDefinition =
					from entity0 in searchDefinition
					join entity1 in (
						from it in (from entityA0 in context.LJ_ETL_REPOSITORIO where
							((entityA0.TABELA == "LOJA_RESERVA") && (entityA0.DATA_HORA_CRIACAO <= filtroPaginacaoDataHora.dtHrLeituraRepositorio)) && (entityA0.VERSAO == filtroPaginacaoDataHora.versao) select entityA0).OrderBy(entityA0 => entityA0.ID)
						group it by new
						{
							// Grouping by filter and table collapses repeated entries
							// for the same record. This way a reservation queued several times is
							// joined once.
							FiltroRep = it.FILTRO,
							TabelaRep = it.TABELA
						} into rg0
						select new
						{
							// The projection renames the group key to the repository's own column
							// names, FILTRO and TABELA, which the join's right-hand side reads
							// below.
							FILTRO = rg0.Key.FiltroRep,
							TABELA = rg0.Key.TabelaRep
						}
						).Take(top)
					on new
					{
						// An anonymous-type join needs the same property names and types on both
						// sides. For example, a reservation with FiltroRep
						// "FILIAL=L01{#}NUMERO_RESERVA=00001234" joins only a group with that
						// exact FILTRO and TABELA "LOJA_RESERVA".
						FiltroRep = entity0.FiltroRep,
						TabelaRep = entity0.TabelaRep
					}
					equals new
					{
						// Right side of the composite key, taken from the grouped queue rows. The
						// later where repeats the table comparison that the join already enforces.
						FiltroRep = entity1.FILTRO,
						TabelaRep = entity1.TABELA
					}
					where
						(entity1.TABELA == entity0.TabelaRep)
					select entity0;
			}

		}

		/// <summary>
		/// Tratamento de re-exportação.
		/// </summary>
		/// <remarks>
		/// Método para verificar evitar a re-exportação de registros em duplicidade de acordo com as seguintes regras:
		/// - Conversão da chave primária dos registros a serem replicados de acordo com a regra específica para cada tabela;
		/// - Validação de existência de registro aguardando processamento com o mesmo conteúdo;
		/// - Se existir, sinalizar a duplicidade retornando <c>valResult</c> falso.</remarks>
		/// <param name="context">Contexto de dados da camada de negócio do POS.</param>
		/// <param name="entity">Entidade a ser constestada quanto a duplicidade individual.</param>
		/// <param name="valResult">Validação do resultado positivo quanto a duplicidade - default:true.</param>
		/// <returns>Entidade a ser contestada quanto a duplicidade de registros.</returns>
		public Beltaro.Data.Entity OnReplicationExported(Beltaro.POS9522.EDM.ExtendedPOS9522 context, Beltaro.Data.Entity entity, out bool valResult)
		{
			// Starts as true and is set to false only by one of the three queue checks below. Any
			// path that returns normally without a match reports true.
			valResult = true;
			// Keys are read from the entity parameter through GetPropertyValue, not from this
			// instance, so the checks describe whichever entity the caller passes in.
			var _filial = ((string)(entity.GetPropertyValue("Filial")));
			// Looks up the branch's CODIGO_FILIAL in LOJAS_VAREJO. FirstOrDefault yields null when
			// no row matches.
			var _codigoFilial = context.LOJAS_VAREJO.Where(it => it.FILIAL == _filial).Select(it => it.CODIGO_FILIAL).FirstOrDefault();
			
			// The invoice filters cannot be built without the branch code, so a missing code stops
			// the export with a DomainException before any queue check runs.
			if (_codigoFilial.IsNullOrEmpty())
			{
				throw new DomainException("[LojaReserva] - Código da Filial não encontrado!");
			}
			
			var _filtro = string.Empty;
			// The queue checks below run against this separate ETL context, not against the
			// context parameter, which is only used for the branch lookup.
			var _contexto = new SolsaDex.EDM.ETL();
			
			// The customer check runs first and is skipped when CodigoCliente is null or empty.
			var _codigoCliente = ((string)(entity.GetPropertyValue("CodigoCliente")));
			if (!_codigoCliente.IsNullOrEmpty())
			{
				_filtro = "CODIGO_CLIENTE=" + _codigoCliente;
				
				// A stored FILTRO matches when it appears anywhere inside the built string, an
				// exactly equal value included. Only rows whose TABELA is "CLIENTES_VAREJO" are
				// considered.
				var exists = _contexto.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "CLIENTES_VAREJO" && _filtro.Contains(it.FILTRO))
					.FirstOrDefault();

				if (!exists.IsNullOrEmpty())
				{
					// A queued customer row ends the method at once: valResult becomes false, the
					// entity is returned, and neither invoice check runs.
					valResult = false;
					return entity;
				}
			}

			// The first invoice check runs only when NumeroNf has a value. SerieNf is read only
			// inside this branch.
			var _numeroNf = ((string)(entity.GetPropertyValue("NumeroNf")));
			if (!_numeroNf.IsNullOrEmpty())
			{
				var serieNf = ((string)entity.GetPropertyValue("SerieNf"));
				
				// With branch code "07", NumeroNf "5501" and SerieNf "1", the filter is
				// "CODIGO_FILIAL=07{#}NF_NUMERO=5501{#}SERIE_NF=1", compared against rows whose
				// TABELA is "LOJA_NOTA_FISCAL".
				_filtro = "CODIGO_FILIAL=" + _codigoFilial + "{#}" + "NF_NUMERO=" + _numeroNf + "{#}" + "SERIE_NF=" + serieNf;
				
				var exists = _contexto.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && _filtro.Contains(it.FILTRO))
					.FirstOrDefault();
				
				if (!exists.IsNullOrEmpty())
				{
					// A queued row for the first invoice returns the entity with valResult false,
					// so the return-invoice check is not reached.
					valResult = false;
					return entity;
				}
			}

			// The return-invoice check runs last and only when NumeroNfRetorno has a value.
			var _numeroNfRetorno = ((string)(entity.GetPropertyValue("NumeroNfRetorno")));		
			if (!_numeroNfRetorno.IsNullOrEmpty())
			{
				var serieNfRetorno = ((string)entity.GetPropertyValue("SerieNfRetorno"));
				
				// It uses the same NF_NUMERO and SERIE_NF key names as the first invoice, so both
				// invoices are looked up in the same LOJA_NOTA_FISCAL queue format.
				_filtro = "CODIGO_FILIAL=" + _codigoFilial + "{#}" + "NF_NUMERO=" + _numeroNfRetorno + "{#}" + "SERIE_NF=" + serieNfRetorno;
				
				var exists = _contexto.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && _filtro.Contains(it.FILTRO))
					.FirstOrDefault();
				
				if (!exists.IsNullOrEmpty())
				{
					valResult = false;
					return entity;
				}
			}

			// Reached only after none of the three checks found a queued row.
			if (_contexto != null)
			{
				_contexto.Dispose();
			}
			
			// The entity is returned as received, and valResult stays true on this path.
			return entity;
		}

		/// <summary>
		/// Extends the event that will be triggered just after any entity of this class was added to it's context, but already in server side (only in "after" save methods).
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Extends the event that will be triggered just before delete an entity of this class (only in "before" save methods).
		/// </summary>
		public void OnBeforeDelete()
		{
		}
			
		/// <summary>
		/// Gets a BusinessControl object.
		/// </summary>
		/// <value>The BusinessControl object.</value>
		[XmlIgnore(), IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Returns null on every call and holds no state.
			get
			{
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Regras visuais das colunas dos itens da reserva.
		/// </summary>
		public class LojaReservaProdutoVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// Raised for each rule change on the item grid. Subscribers receive the name of the
			/// changed column rule.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// The null check skips raising the event when no handler is attached.
				if (this.PropertyChanged != null)
				{
					this.PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Wraps the name in PropertyChangedEventArgs for OnPropertyChanged. Every setter in
			/// this class passes its own property name.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// Rule slot named All. Like every slot here it is excluded from XML and data-contract
			/// serialization and notifies only when the value differs.
			/// </summary>
			private VisualStateRule _All;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule All
			{
				get { return this._All; }
				set
				{
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			/// <summary>
			/// Rule for the item grid's CorProduto column.
			/// </summary>
			private VisualStateRule _CorProduto;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CorProduto
			{
				get { return this._CorProduto; }
				set
				{
					if (this._CorProduto != value)
					{
						this._CorProduto = value;
						this.RaisePropertyChanged("CorProduto");
					}
				}
			}

			/// <summary>
			/// Rule for the items' DataParaTransferencia column. It is separate from the parent's
			/// DataParaTransferenciaStateRule even though the names match.
			/// </summary>
			private VisualStateRule _DataParaTransferencia;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule DataParaTransferencia
			{
				get { return this._DataParaTransferencia; }
				set
				{
					if (this._DataParaTransferencia != value)
					{
						this._DataParaTransferencia = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}

			/// <summary>
			/// The numbered slots from En1 to En48 each hold one rule and raise PropertyChanged
			/// with their own exact name. When a slot is added or renamed, the string passed in its
			/// setter must be changed with it.
			/// </summary>
			private VisualStateRule _En1;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En1
			{
				get { return this._En1; }
				set
				{
					if (this._En1 != value)
					{
						this._En1 = value;
						this.RaisePropertyChanged("En1");
					}
				}
			}

			private VisualStateRule _En2;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En2
			{
				get { return this._En2; }
				set
				{
					if (this._En2 != value)
					{
						this._En2 = value;
						this.RaisePropertyChanged("En2");
					}
				}
			}

			private VisualStateRule _En3;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En3
			{
				get { return this._En3; }
				set
				{
					if (this._En3 != value)
					{
						this._En3 = value;
						this.RaisePropertyChanged("En3");
					}
				}
			}

			private VisualStateRule _En4;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En4
			{
				get { return this._En4; }
				set
				{
					if (this._En4 != value)
					{
						this._En4 = value;
						this.RaisePropertyChanged("En4");
					}
				}
			}

			private VisualStateRule _En5;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En5
			{
				get { return this._En5; }
				set
				{
					if (this._En5 != value)
					{
						this._En5 = value;
						this.RaisePropertyChanged("En5");
					}
				}
			}

			private VisualStateRule _En6;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En6
			{
				get { return this._En6; }
				set
				{
					if (this._En6 != value)
					{
						this._En6 = value;
						this.RaisePropertyChanged("En6");
					}
				}
			}

			private VisualStateRule _En7;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En7
			{
				get { return this._En7; }
				set
				{
					if (this._En7 != value)
					{
						this._En7 = value;
						this.RaisePropertyChanged("En7");
					}
				}
			}

			private VisualStateRule _En8;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En8
			{
				get { return this._En8; }
				set
				{
					if (this._En8 != value)
					{
						this._En8 = value;
						this.RaisePropertyChanged("En8");
					}
				}
			}

			private VisualStateRule _En9;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En9
			{
				get { return this._En9; }
				set
				{
					if (this._En9 != value)
					{
						this._En9 = value;
						this.RaisePropertyChanged("En9");
					}
				}
			}

			private VisualStateRule _En10;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En10
			{
				get { return this._En10; }
				set
				{
					if (this._En10 != value)
					{
						this._En10 = value;
						this.RaisePropertyChanged("En10");
					}
				}
			}

			private VisualStateRule _En11;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En11
			{
				get { return this._En11; }
				set
				{
					if (this._En11 != value)
					{
						this._En11 = value;
						this.RaisePropertyChanged("En11");
					}
				}
			}

			private VisualStateRule _En12;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En12
			{
				get { return this._En12; }
				set
				{
					if (this._En12 != value)
					{
						this._En12 = value;
						this.RaisePropertyChanged("En12");
					}
				}
			}

			private VisualStateRule _En13;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En13
			{
				get { return this._En13; }
				set
				{
					if (this._En13 != value)
					{
						this._En13 = value;
						this.RaisePropertyChanged("En13");
					}
				}
			}

			private VisualStateRule _En14;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En14
			{
				get { return this._En14; }
				set
				{
					if (this._En14 != value)
					{
						this._En14 = value;
						this.RaisePropertyChanged("En14");
					}
				}
			}

			private VisualStateRule _En15;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En15
			{
				get { return this._En15; }
				set
				{
					if (this._En15 != value)
					{
						this._En15 = value;
						this.RaisePropertyChanged("En15");
					}
				}
			}

			private VisualStateRule _En16;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En16
			{
				get { return this._En16; }
				set
				{
					if (this._En16 != value)
					{
						this._En16 = value;
						this.RaisePropertyChanged("En16");
					}
				}
			}

			private VisualStateRule _En17;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En17
			{
				get { return this._En17; }
				set
				{
					if (this._En17 != value)
					{
						this._En17 = value;
						this.RaisePropertyChanged("En17");
					}
				}
			}

			private VisualStateRule _En18;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En18
			{
				get { return this._En18; }
				set
				{
					if (this._En18 != value)
					{
						this._En18 = value;
						this.RaisePropertyChanged("En18");
					}
				}
			}

			private VisualStateRule _En19;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En19
			{
				get { return this._En19; }
				set
				{
					if (this._En19 != value)
					{
						this._En19 = value;
						this.RaisePropertyChanged("En19");
					}
				}
			}

			private VisualStateRule _En20;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En20
			{
				get { return this._En20; }
				set
				{
					if (this._En20 != value)
					{
						this._En20 = value;
						this.RaisePropertyChanged("En20");
					}
				}
			}

			private VisualStateRule _En21;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En21
			{
				get { return this._En21; }
				set
				{
					if (this._En21 != value)
					{
						this._En21 = value;
						this.RaisePropertyChanged("En21");
					}
				}
			}

			private VisualStateRule _En22;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En22
			{
				get { return this._En22; }
				set
				{
					if (this._En22 != value)
					{
						this._En22 = value;
						this.RaisePropertyChanged("En22");
					}
				}
			}

			private VisualStateRule _En23;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En23
			{
				get { return this._En23; }
				set
				{
					if (this._En23 != value)
					{
						this._En23 = value;
						this.RaisePropertyChanged("En23");
					}
				}
			}

			private VisualStateRule _En24;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En24
			{
				get { return this._En24; }
				set
				{
					if (this._En24 != value)
					{
						this._En24 = value;
						this.RaisePropertyChanged("En24");
					}
				}
			}

			private VisualStateRule _En25;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En25
			{
				get { return this._En25; }
				set
				{
					if (this._En25 != value)
					{
						this._En25 = value;
						this.RaisePropertyChanged("En25");
					}
				}
			}

			private VisualStateRule _En26;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En26
			{
				get { return this._En26; }
				set
				{
					if (this._En26 != value)
					{
						this._En26 = value;
						this.RaisePropertyChanged("En26");
					}
				}
			}

			private VisualStateRule _En27;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En27
			{
				get { return this._En27; }
				set
				{
					if (this._En27 != value)
					{
						this._En27 = value;
						this.RaisePropertyChanged("En27");
					}
				}
			}

			private VisualStateRule _En28;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En28
			{
				get { return this._En28; }
				set
				{
					if (this._En28 != value)
					{
						this._En28 = value;
						this.RaisePropertyChanged("En28");
					}
				}
			}

			private VisualStateRule _En29;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En29
			{
				get { return this._En29; }
				set
				{
					if (this._En29 != value)
					{
						this._En29 = value;
						this.RaisePropertyChanged("En29");
					}
				}
			}

			private VisualStateRule _En30;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En30
			{
				get { return this._En30; }
				set
				{
					if (this._En30 != value)
					{
						this._En30 = value;
						this.RaisePropertyChanged("En30");
					}
				}
			}

			private VisualStateRule _En31;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En31
			{
				get { return this._En31; }
				set
				{
					if (this._En31 != value)
					{
						this._En31 = value;
						this.RaisePropertyChanged("En31");
					}
				}
			}

			private VisualStateRule _En32;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En32
			{
				get { return this._En32; }
				set
				{
					if (this._En32 != value)
					{
						this._En32 = value;
						this.RaisePropertyChanged("En32");
					}
				}
			}

			private VisualStateRule _En33;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En33
			{
				get { return this._En33; }
				set
				{
					if (this._En33 != value)
					{
						this._En33 = value;
						this.RaisePropertyChanged("En33");
					}
				}
			}

			private VisualStateRule _En34;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En34
			{
				get { return this._En34; }
				set
				{
					if (this._En34 != value)
					{
						this._En34 = value;
						this.RaisePropertyChanged("En34");
					}
				}
			}

			private VisualStateRule _En35;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En35
			{
				get { return this._En35; }
				set
				{
					if (this._En35 != value)
					{
						this._En35 = value;
						this.RaisePropertyChanged("En35");
					}
				}
			}

			private VisualStateRule _En36;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En36
			{
				get { return this._En36; }
				set
				{
					if (this._En36 != value)
					{
						this._En36 = value;
						this.RaisePropertyChanged("En36");
					}
				}
			}

			private VisualStateRule _En37;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En37
			{
				get { return this._En37; }
				set
				{
					if (this._En37 != value)
					{
						this._En37 = value;
						this.RaisePropertyChanged("En37");
					}
				}
			}

			private VisualStateRule _En38;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En38
			{
				get { return this._En38; }
				set
				{
					if (this._En38 != value)
					{
						this._En38 = value;
						this.RaisePropertyChanged("En38");
					}
				}
			}

			private VisualStateRule _En39;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En39
			{
				get { return this._En39; }
				set
				{
					if (this._En39 != value)
					{
						this._En39 = value;
						this.RaisePropertyChanged("En39");
					}
				}
			}

			private VisualStateRule _En40;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En40
			{
				get { return this._En40; }
				set
				{
					if (this._En40 != value)
					{
						this._En40 = value;
						this.RaisePropertyChanged("En40");
					}
				}
			}

			private VisualStateRule _En41;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En41
			{
				get { return this._En41; }
				set
				{
					if (this._En41 != value)
					{
						this._En41 = value;
						this.RaisePropertyChanged("En41");
					}
				}
			}

			private VisualStateRule _En42;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En42
			{
				get { return this._En42; }
				set
				{
					if (this._En42 != value)
					{
						this._En42 = value;
						this.RaisePropertyChanged("En42");
					}
				}
			}

			private VisualStateRule _En43;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En43
			{
				get { return this._En43; }
				set
				{
					if (this._En43 != value)
					{
						this._En43 = value;
						this.RaisePropertyChanged("En43");
					}
				}
			}

			private VisualStateRule _En44;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En44
			{
				get { return this._En44; }
				set
				{
					if (this._En44 != value)
					{
						this._En44 = value;
						this.RaisePropertyChanged("En44");
					}
				}
			}

			private VisualStateRule _En45;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En45
			{
				get { return this._En45; }
				set
				{
					if (this._En45 != value)
					{
						this._En45 = value;
						this.RaisePropertyChanged("En45");
					}
				}
			}

			private VisualStateRule _En46;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En46
			{
				get { return this._En46; }
				set
				{
					if (this._En46 != value)
					{
						this._En46 = value;
						this.RaisePropertyChanged("En46");
					}
				}
			}

			private VisualStateRule _En47;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En47
			{
				get { return this._En47; }
				set
				{
					if (this._En47 != value)
					{
						this._En47 = value;
						this.RaisePropertyChanged("En47");
					}
				}
			}

			private VisualStateRule _En48;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule En48
			{
				get { return this._En48; }
				set
				{
					if (this._En48 != value)
					{
						this._En48 = value;
						this.RaisePropertyChanged("En48");
					}
				}
			}

			/// <summary>
			/// Rule for the items' Filial column. It is separate from the parent's FilialStateRule.
			/// </summary>
			private VisualStateRule _Filial;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Filial
			{
				get { return this._Filial; }
				set
				{
					if (this._Filial != value)
					{
						this._Filial = value;
						this.RaisePropertyChanged("Filial");
					}
				}
			}

			/// <summary>
			/// Rule for the items' NumeroReserva column. It is separate from the parent's
			/// NumeroReservaStateRule.
			/// </summary>
			private VisualStateRule _NumeroReserva;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule NumeroReserva
			{
				get { return this._NumeroReserva; }
				set
				{
					if (this._NumeroReserva != value)
					{
						this._NumeroReserva = value;
						this.RaisePropertyChanged("NumeroReserva");
					}
				}
			}

			/// <summary>
			/// Preco1 through Preco4 are four independent rule slots, one per numbered price
			/// column, each notifying under its own name.
			/// </summary>
			private VisualStateRule _Preco1;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Preco1
			{
				get { return this._Preco1; }
				set
				{
					if (this._Preco1 != value)
					{
						this._Preco1 = value;
						this.RaisePropertyChanged("Preco1");
					}
				}
			}

			private VisualStateRule _Preco2;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Preco2
			{
				get { return this._Preco2; }
				set
				{
					if (this._Preco2 != value)
					{
						this._Preco2 = value;
						this.RaisePropertyChanged("Preco2");
					}
				}
			}

			private VisualStateRule _Preco3;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Preco3
			{
				get { return this._Preco3; }
				set
				{
					if (this._Preco3 != value)
					{
						this._Preco3 = value;
						this.RaisePropertyChanged("Preco3");
					}
				}
			}

			private VisualStateRule _Preco4;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Preco4
			{
				get { return this._Preco4; }
				set
				{
					if (this._Preco4 != value)
					{
						this._Preco4 = value;
						this.RaisePropertyChanged("Preco4");
					}
				}
			}

			/// <summary>
			/// Rule for the items' Produto column.
			/// </summary>
			private VisualStateRule _Produto;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Produto
			{
				get { return this._Produto; }
				set
				{
					if (this._Produto != value)
					{
						this._Produto = value;
						this.RaisePropertyChanged("Produto");
					}
				}
			}

			/// <summary>
			/// Rule for the items' QtdeSaida column.
			/// </summary>
			private VisualStateRule _QtdeSaida;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule QtdeSaida
			{
				get { return this._QtdeSaida; }
				set
				{
					if (this._QtdeSaida != value)
					{
						this._QtdeSaida = value;
						this.RaisePropertyChanged("QtdeSaida");
					}
				}
			}

			/// <summary>
			/// Rule for the items' Valor column.
			/// </summary>
			private VisualStateRule _Valor;
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Valor
			{
				get { return this._Valor; }
				set
				{
					if (this._Valor != value)
					{
						this._Valor = value;
						this.RaisePropertyChanged("Valor");
					}
				}
			}

			/// <summary>
			/// Every slot starts as null. LojaReserva creates one instance lazily and hands out
			/// that same instance on each read.
			/// </summary>
			public LojaReservaProdutoVisualStateRule()
			{
			}
		}
	}
}
