#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using ETLBV = SolsaDex.BV;

	/// <summary>
	/// FunctionalPoint packs class settings as Name[value] pairs separated by semicolons, for
	/// example TemporaryKeyName[IdCaixaRecebimento] and
	/// Entities[LJV_CAIXA_RECEBIMENTO:IdCaixaRecebimento], and SubQueryInfo holds a query template
	/// with #ParentAlias# and #Alias# placeholders. DataContract gives the contract name
	/// LjvCaixaRecebimento, not the class name, so serialized data carries that name. IsReference =
	/// false turns off reference tracking, so one instance reached twice in a graph is written
	/// twice.
	/// </summary>
	[Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaRecebimento];ReadOnly[false];Entities[LJV_CAIXA_RECEBIMENTO:IdCaixaRecebimento];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_RECEBIMENTO_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_RECEBIMENTO];EntityRelations[LJV_CAIXA_LANCAMENTO(LJV_CAIXA_LANCAMENTO)#LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CAIXA_LANCAMENTO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="LjvCaixaRecebimento")]
	public class LjvCaixaRecebimentoParentComposition : Entity
	{
		#region Propriedades
		#region IdAdmCartao
		/// <summary>
		/// Nullable Int16 backing field. A new instance starts at null, and the property accepts
		/// any value from -32768 to 32767.
		/// </summary>
		private System.Int16? _IdAdmCartao;
		/// <summary>
		/// IdAdmCartao is not marked IsRequired, so data that lacks it deserializes to null.
		/// EmitDefaultValue = true means a null value is still written out, not skipped.
		/// </summary>
		[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO];IsMeasure[false]")]
		[Display(Name="Id Adm Cartao", Description="", Order = 1, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO")]
		public System.Int16? IdAdmCartao
		{
			get { return this._IdAdmCartao; }

			set
			{
				// Nullable != is lifted: null against null counts as equal, so assigning null
				// again does nothing, while null against 3 differs and runs the full update
				// sequence.
				if (this._IdAdmCartao != value)
				{
					// Validation runs before any event or assignment. If ValidateProperty throws,
					// the field keeps its old value and neither event is raised.
					ValidateProperty("IdAdmCartao", value);
					// The Changing call comes before the store and the Changed call after it.
					// Anything these calls read through the getter sees the old value first and
					// the new value second. Every setter in this class relies on this order.
					this.RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					this.RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}
		#endregion
		#region IdCaixaLancamento
		/// <summary>
		/// Non-nullable Guid, so a new instance holds Guid.Empty until it is set.
		/// </summary>
		private System.Guid _IdCaixaLancamento;
		/// <summary>
		/// IsRequired = true makes DataContractSerializer throw when reading data that lacks
		/// IdCaixaLancamento. Its EdmKey runs through LJV_CAIXA_LANCAMENTO, and CreateMetaDataMaps
		/// maps it as a foreign key to that entity set.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCaixaLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO];IsMeasure[false]")]
		[Display(Name="Id Caixa Lancamento", Description="", Order = 6, AutoGenerateField = false, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO")]
		public System.Guid IdCaixaLancamento
		{
			get { return this._IdCaixaLancamento; }

			set
			{
				// On a new instance, assigning Guid.Empty equals the default, so no validation or
				// events happen. The first non-empty Guid is the first real change.
				if (this._IdCaixaLancamento != value)
				{
					ValidateProperty("IdCaixaLancamento", value);
					this.RaiseDataMemberChanging("IdCaixaLancamento");
					this._IdCaixaLancamento = value;
					this.RaiseDataMemberChanged("IdCaixaLancamento");
				}
			}
		}
		#endregion
		#region IdCaixaRecebimento
		/// <summary>
		/// Backing field for the key property, declared through the Key attribute and as IsKey in
		/// CreateMetaDataMaps.
		/// </summary>
		private System.Guid _IdCaixaRecebimento;
		/// <summary>
		/// This is the only property marked Key, and its FunctionalPoint is the only one here with
		/// IsAutomaticSequency[true]. AutoGenerateField = false means UI generators that honor
		/// DataAnnotations leave it out of generated forms.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdCaixaRecebimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO];IsMeasure[false]")]
		[Display(Name="Id Caixa Recebimento", Description="", Order = 3, AutoGenerateField = false, GroupName = "")]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO")]
		public System.Guid IdCaixaRecebimento
		{
			get { return this._IdCaixaRecebimento; }

			set
			{
				if (this._IdCaixaRecebimento != value)
				{
					ValidateProperty("IdCaixaRecebimento", value);
					this.RaiseDataMemberChanging("IdCaixaRecebimento");
					this._IdCaixaRecebimento = value;
					this.RaiseDataMemberChanged("IdCaixaRecebimento");
				}
			}
		}
		#endregion
		#region IdCrmPfj
		/// <summary>
		/// Nullable Int64 backing field, null until set. It accepts values from
		/// -9223372036854775808 to 9223372036854775807.
		/// </summary>
		private System.Int64? _IdCrmPfj;
		[DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
		[Display(Name="Id Crm Pfj", Description="", Order = 4, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ")]
		public System.Int64? IdCrmPfj
		{
			get { return this._IdCrmPfj; }

			set
			{
				// Changing IdCrmPfj from 42 to null counts as a change and raises both calls.
				// Changing 42 to 42 raises nothing.
				if (this._IdCrmPfj != value)
				{
					ValidateProperty("IdCrmPfj", value);
					this.RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					this.RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
		#endregion
		#region IdMoedaIndicador
		/// <summary>
		/// Nullable Int16 backing field, null on a new instance.
		/// </summary>
		private System.Int16? _IdMoedaIndicador;
		[DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[Display(Name="Id Moeda Indicador", Description="", Order = 5, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR")]
		public System.Int16? IdMoedaIndicador
		{
			get { return this._IdMoedaIndicador; }

			set
			{
				if (this._IdMoedaIndicador != value)
				{
					ValidateProperty("IdMoedaIndicador", value);
					this.RaiseDataMemberChanging("IdMoedaIndicador");
					this._IdMoedaIndicador = value;
					this.RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}
		#endregion
		#region LxCodTefRede
		/// <summary>
		/// Length is capped at 5 characters by BeltaroStringLength, matching Precision[5:0].
		/// </summary>
		private System.String _LxCodTefRede;
		/// <summary>
		/// Neither the field nor the setter enforces the length cap. The setter stores whatever
		/// string it gets unless ValidateProperty rejects it.
		/// </summary>
		[DataMember(Name = "LxCodTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE];IsMeasure[false]")]
		[Display(Name="Lx Cod Tef Rede", Description="", Order = 7, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(5)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE")]
		public System.String LxCodTefRede
		{
			get { return this._LxCodTefRede; }

			set
			{
				// String != compares ordinally and is case-sensitive: "ab" to "AB" counts as a
				// change, and null to the empty string also counts as a change.
				if (this._LxCodTefRede != value)
				{
					ValidateProperty("LxCodTefRede", value);
					this.RaiseDataMemberChanging("LxCodTefRede");
					this._LxCodTefRede = value;
					this.RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}
		#endregion
		#region ValorDesconto
		/// <summary>
		/// Nullable Decimal backing field, shared in shape with ValorEncargo, ValorOriginal,
		/// ValorTotal and Valor. DataFormatString[N2] names the .NET two-decimal numeric format,
		/// which renders 1234.5 as 1,234.50 under the invariant culture.
		/// </summary>
		private System.Decimal? _ValorDesconto;
		[DataMember(Name = "ValorDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO];IsMeasure[false]")]
		[Display(Name="Valor Desconto", Description="", Order = 7, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO")]
		public System.Decimal? ValorDesconto
		{
			get { return this._ValorDesconto; }

			set
			{
				// Decimal equality ignores scale. If 10.5m is stored and 10.50m is assigned, the
				// values compare equal, nothing is raised, and the stored value keeps its single
				// decimal place. The setter itself never rounds to the two places named in
				// Precision[14:2].
				if (this._ValorDesconto != value)
				{
					ValidateProperty("ValorDesconto", value);
					this.RaiseDataMemberChanging("ValorDesconto");
					this._ValorDesconto = value;
					this.RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}
		#endregion
		#region ValorEncargo
		/// <summary>
		/// Nullable Decimal backing field. Its map entry in CreateMetaDataMaps targets column
		/// VALOR_ENCARGO.
		/// </summary>
		private System.Decimal? _ValorEncargo;
		[DataMember(Name = "ValorEncargo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO];IsMeasure[false]")]
		[Display(Name="Valor Encargo", Description="", Order = 8, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO")]
		public System.Decimal? ValorEncargo
		{
			get { return this._ValorEncargo; }

			set
			{
				// As with ValorDesconto, a value that differs only in trailing zeros is treated as
				// no change.
				if (this._ValorEncargo != value)
				{
					ValidateProperty("ValorEncargo", value);
					this.RaiseDataMemberChanging("ValorEncargo");
					this._ValorEncargo = value;
					this.RaiseDataMemberChanged("ValorEncargo");
				}
			}
		}
		#endregion
		#region ValorOriginal
		/// <summary>
		/// Nullable Decimal backing field. It is mapped to column VALOR_ORIGINAL.
		/// </summary>
		private System.Decimal? _ValorOriginal;
		[DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL];IsMeasure[false]")]
		[Display(Name="Valor Original", Description="", Order = 9, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL")]
		public System.Decimal? ValorOriginal
		{
			get { return this._ValorOriginal; }

			set
			{
				if (this._ValorOriginal != value)
				{
					ValidateProperty("ValorOriginal", value);
					this.RaiseDataMemberChanging("ValorOriginal");
					this._ValorOriginal = value;
					this.RaiseDataMemberChanged("ValorOriginal");
				}
			}
		}
		#endregion
		#region ValorTotal
		/// <summary>
		/// Nullable Decimal backing field. It is mapped to column VALOR_TOTAL.
		/// </summary>
		private System.Decimal? _ValorTotal;
		[DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL];IsMeasure[false]")]
		[Display(Name="Valor Total", Description="", Order = 10, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL")]
		public System.Decimal? ValorTotal
		{
			get { return this._ValorTotal; }

			set
			{
				if (this._ValorTotal != value)
				{
					ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
					this._ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		#endregion
		#region Cancelado
		/// <summary>
		/// Non-nullable Boolean, false on a new instance, so assigning false first is a no-op. This
		/// value's EdmKey points at LJV_CAIXA_LANCAMENTO.CANCELADO, not this row's table, and
		/// CreateMetaDataMaps adds no map for it.
		/// </summary>
		private System.Boolean _Cancelado;
		/// <summary>
		/// IsRequired = true makes the serializer reject input that lacks Cancelado.
		/// ExcludedAsFilter[true] is set on this and on all the other properties whose EdmKey
		/// starts with LJV_CAIXA_LANCAMENTO.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Cancelado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.CANCELADO];IsMeasure[false]")]
		[Display(Name="Cancelado", Description="", Order = 1, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO")]
		public System.Boolean Cancelado
		{
			get { return this._Cancelado; }

			set
			{
				if (this._Cancelado != value)
				{
					ValidateProperty("Cancelado", value);
					this.RaiseDataMemberChanging("Cancelado");
					this._Cancelado = value;
					this.RaiseDataMemberChanged("Cancelado");
				}
			}
		}
		#endregion
		#region CanceladoEcf
		/// <summary>
		/// Same shape as Cancelado: a Boolean read through the parent LJV_CAIXA_LANCAMENTO row,
		/// with no property map in CreateMetaDataMaps.
		/// </summary>
		private System.Boolean _CanceladoEcf;
		[DataMember(IsRequired = true, Name = "CanceladoEcf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.CANCELADO_ECF];IsMeasure[false]")]
		[Display(Name="Cancelado Ecf", Description="", Order = 2, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO_ECF")]
		public System.Boolean CanceladoEcf
		{
			get { return this._CanceladoEcf; }

			set
			{
				if (this._CanceladoEcf != value)
				{
					ValidateProperty("CanceladoEcf", value);
					this.RaiseDataMemberChanging("CanceladoEcf");
					this._CanceladoEcf = value;
					this.RaiseDataMemberChanged("CanceladoEcf");
				}
			}
		}
		#endregion
		#region DataHoraCancelamento
		/// <summary>
		/// Nullable DateTime read from the parent row. DataFormatString[d] names the .NET
		/// short-date format, so only the date part would show when formatted with it.
		/// </summary>
		private System.DateTime? _DataHoraCancelamento;
		[DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
		[Display(Name="Data Hora Cancelamento", Description="", Order = 3, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_CANCELAMENTO")]
		public System.DateTime? DataHoraCancelamento
		{
			get { return this._DataHoraCancelamento; }

			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with Kind changed from Local to Utc counts as no change, so the stored
				// Kind stays as it was.
				if (this._DataHoraCancelamento != value)
				{
					ValidateProperty("DataHoraCancelamento", value);
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					this.RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}
		#endregion
		#region DataHoraLancamento
		/// <summary>
		/// Nullable DateTime from the parent LJV_CAIXA_LANCAMENTO row, with the same comparison
		/// rules as DataHoraCancelamento.
		/// </summary>
		private System.DateTime? _DataHoraLancamento;
		[DataMember(Name = "DataHoraLancamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO];IsMeasure[false]")]
		[Display(Name="Data Hora Lancamento", Description="", Order = 4, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")]
		public System.DateTime? DataHoraLancamento
		{
			get { return this._DataHoraLancamento; }

			set
			{
				if (this._DataHoraLancamento != value)
				{
					ValidateProperty("DataHoraLancamento", value);
					this.RaiseDataMemberChanging("DataHoraLancamento");
					this._DataHoraLancamento = value;
					this.RaiseDataMemberChanged("DataHoraLancamento");
				}
			}
		}
		#endregion
		#region Historico
		/// <summary>
		/// Length is capped at 200 characters, as given by BeltaroStringLength and by
		/// Precision[200:0].
		/// </summary>
		private System.String _Historico;
		/// <summary>
		/// Historico's EdmKey points at the parent LJV_CAIXA_LANCAMENTO row, so CreateMetaDataMaps
		/// adds no map for it.
		/// </summary>
		[DataMember(Name = "Historico", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.HISTORICO];IsMeasure[false]")]
		[Display(Name="Historico", Description="", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(200)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.HISTORICO")]
		public System.String Historico
		{
			get { return this._Historico; }

			set
			{
				// Ordinal, case-sensitive string comparison, as in LxCodTefRede.
				if (this._Historico != value)
				{
					ValidateProperty("Historico", value);
					this.RaiseDataMemberChanging("Historico");
					this._Historico = value;
					this.RaiseDataMemberChanged("Historico");
				}
			}
		}
		#endregion
		#region IdCaixaCtrl
		/// <summary>
		/// Non-nullable Guid reached two levels up, through LJV_CAIXA_LANCAMENTO to LJV_CAIXA_CTRL.
		/// It starts as Guid.Empty, and IsRequired on its DataMember makes the serializer reject
		/// input that lacks it.
		/// </summary>
		private System.Guid _IdCaixaCtrl;
		[DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
		[Display(Name="Id Caixa Ctrl", Description="", Order = 3, AutoGenerateField = false, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
		public System.Guid IdCaixaCtrl
		{
			get { return this._IdCaixaCtrl; }

			set
			{
				if (this._IdCaixaCtrl != value)
				{
					ValidateProperty("IdCaixaCtrl", value);
					this.RaiseDataMemberChanging("IdCaixaCtrl");
					this._IdCaixaCtrl = value;
					this.RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}
		#endregion
		#region IdEcfOperacao
		/// <summary>
		/// Nullable Guid from the parent row, unlike the other Guid properties. It can hold null,
		/// so a missing value stays distinct from Guid.Empty.
		/// </summary>
		private System.Guid? _IdEcfOperacao;
		[DataMember(Name = "IdEcfOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
		[Display(Name="Id Ecf Operacao", Description="", Order = 8, AutoGenerateField = false, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.ID_ECF_OPERACAO")]
		public System.Guid? IdEcfOperacao
		{
			get { return this._IdEcfOperacao; }

			set
			{
				if (this._IdEcfOperacao != value)
				{
					ValidateProperty("IdEcfOperacao", value);
					this.RaiseDataMemberChanging("IdEcfOperacao");
					this._IdEcfOperacao = value;
					this.RaiseDataMemberChanged("IdEcfOperacao");
				}
			}
		}
		#endregion
		#region IdLancamentoTipo
		/// <summary>
		/// Non-nullable Int16, 0 on a new instance, and required when deserializing. A first
		/// assignment of 0 raises nothing.
		/// </summary>
		private System.Int16 _IdLancamentoTipo;
		[DataMember(IsRequired = true, Name = "IdLancamentoTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
		[Display(Name="Id Lancamento Tipo", Description="", Order = 9, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.ID_LANCAMENTO_TIPO")]
		public System.Int16 IdLancamentoTipo
		{
			get { return this._IdLancamentoTipo; }

			set
			{
				if (this._IdLancamentoTipo != value)
				{
					ValidateProperty("IdLancamentoTipo", value);
					this.RaiseDataMemberChanging("IdLancamentoTipo");
					this._IdLancamentoTipo = value;
					this.RaiseDataMemberChanged("IdLancamentoTipo");
				}
			}
		}
		#endregion
		#region LxIdTipoPgto
		/// <summary>
		/// Nullable Byte, so any value from 0 to 255, or null. It is read from the parent row and
		/// has no property map.
		/// </summary>
		private System.Byte? _LxIdTipoPgto;
		[DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
		[Display(Name="Lx Id Tipo Pgto", Description="", Order = 11, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.LX_ID_TIPO_PGTO")]
		public System.Byte? LxIdTipoPgto
		{
			get { return this._LxIdTipoPgto; }

			set
			{
				if (this._LxIdTipoPgto != value)
				{
					ValidateProperty("LxIdTipoPgto", value);
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
		#endregion
		#region Valor
		/// <summary>
		/// Nullable Decimal taken from LJV_CAIXA_LANCAMENTO.VALOR. It is separate from this row's
		/// own ValorTotal and ValorOriginal.
		/// </summary>
		private System.Decimal? _Valor;
		[DataMember(Name = "Valor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.VALOR];IsMeasure[false]")]
		[Display(Name="Valor", Description="", Order = 11, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR")]
		public System.Decimal? Valor
		{
			get { return this._Valor; }

			set
			{
				if (this._Valor != value)
				{
					ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}
		#endregion
		#region LxStatusRegistro
		/// <summary>
		/// Non-nullable Byte, 0 on a new instance, required when deserializing. Its EdmKey and
		/// FilterDataKey are 0, not a table path, so it matches neither table prefix, and
		/// CreateMetaDataMaps adds no map for it.
		/// </summary>
		private System.Byte _LxStatusRegistro;
		[DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Display(Name="Lx Status Registro", Description="", Order = 8, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public System.Byte LxStatusRegistro
		{
			get { return this._LxStatusRegistro; }

			set
			{
				if (this._LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		#endregion
		#endregion
        #region CreateMetaDataMaps
        /// <summary>
        /// Builds on the base class's metadata and returns the same list with this class's entry
        /// filled in. Each line below pairs a property name (Source) with a column name (Target),
        /// so a property added to this class gets no map unless a matching line is added here.
        /// </summary>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base result is the list that gets extended and returned. Entries the base
            // already put in it are kept as they are.
            var metaData = base.CreateMetaDataMaps();
            // The match is an exact, case-sensitive comparison on the qualified set name. If
            // several entries match, FirstOrDefault takes the first, and if none match it yields
            // null.
            var entity = metaData.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_RECEBIMENTO").FirstOrDefault();
            // With no existing entry, a new one is created here. Either way, the maps below go
            // onto a single entry.
            if (entity == null)
            {
                entity = new global::Beltaro.Data.EdmEntityMetaData();
                // CheckExistence is set to false only on an entry created here. An entry that came
                // from the base keeps its own setting.
                entity.CheckExistence = false;
                // The entry's type comes from the SolsaDex.BM namespace, not from this class.
                entity.EdmEntityType = typeof(global::SolsaDex.BM.LJV_CAIXA_RECEBIMENTO);
                entity.QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO";
                // The new entry is added to the list before any maps go on it, so the returned
                // list always contains it.
                metaData.Add(entity);
            }
            // Maps are appended without checking whether the entry already holds a map for the
            // same Source. All of the first eight maps are plain columns, with IsKey and IsFK both
            // false.
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CRM_PFJ", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_TOTAL", Source = "ValorTotal", Target = "VALOR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ENCARGO", Source = "ValorEncargo", Target = "VALOR_ENCARGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_DESCONTO", Source = "ValorDesconto", Target = "VALOR_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.VALOR_ORIGINAL", Source = "ValorOriginal", Target = "VALOR_ORIGINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.LX_COD_TEF_REDE", Source = "LxCodTefRede", Target = "LX_COD_TEF_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName = "LJV_CAIXA_RECEBIMENTO" });
            // The key map: IsKey = true for IdCaixaRecebimento, matching the Key attribute on that
            // property. It also sets TargetKeyName to the empty string, which the plain column
            // maps leave unset.
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO", Source = "IdCaixaRecebimento", Target = "ID_CAIXA_RECEBIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_RECEBIMENTO", RelationPropertyName="LJV_CAIXA_RECEBIMENTO" });
            // This foreign-key map is the only one whose QualifiedEntitySetName and
            // RelationPropertyName name LJV_CAIXA_LANCAMENTO instead of LJV_CAIXA_RECEBIMENTO. It
            // still targets column ID_CAIXA_LANCAMENTO.
            entity.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_RECEBIMENTO.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", Source = "IdCaixaLancamento", Target = "ID_CAIXA_LANCAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_LANCAMENTO", RelationPropertyName="LJV_CAIXA_LANCAMENTO" });
            // Returns the base list with exactly ten maps appended to the LJV_CAIXA_RECEBIMENTO
            // entry.
            return metaData;
        }
        #endregion
    }
}
#pragma warning restore 1591
