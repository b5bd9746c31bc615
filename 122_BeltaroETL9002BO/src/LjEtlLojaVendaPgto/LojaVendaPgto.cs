/*
 * Defines the data properties and child collections of the LojaVendaPgto entity, one partial part
 * of a Beltaro.Data.Entity subclass whose backing fields and base members live elsewhere. Every
 * scalar setter follows the same path: it returns early when the value is unchanged, otherwise it
 * calls ValidateProperty, raises RaiseDataMemberChanging, assigns the field and raises
 * RaiseDataMemberChanged. The attributes supply the serialization name, length limits, display
 * order, filter keys and association keys that other layers read by reflection. The two collection
 * properties expose related LojaVenda and LojaVendaParcelas rows, joined on the filial, caixa and
 * terminal key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	public partial class LojaVendaPgto : Beltaro.Data.Entity
	{
		
		

		/// <summary>
		/// Optional free-text field of up to 15 characters (IsNull[true]); its filter and
		/// publication key is the LOJA_VENDA_PGTO.NUMERO_FISCAL_VINCULADA column, and
		/// RoundtripOriginal makes RIA Services send its original value back with updates.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="NumeroFiscalVinculada")]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_FISCAL_VINCULADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_FISCAL_VINCULADA")]
		[EditableAttribute(true)]
		[Display(Name = "Numero Fiscal Vinculada", Description = "", Order = 24 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string NumeroFiscalVinculada
		{
			get
			{
				return this._NumeroFiscalVinculada;
			}
			set
			{
				// String != compares by value, so assigning the same text again skips validation
				// and raises no events; null and an empty string count as different, so switching
				// between them does fire the full sequence.
				if ((this._NumeroFiscalVinculada != value))
				{
					// Validation runs on the incoming value before any notification or assignment;
					// if it throws, the field keeps its old value and no change events are raised.
					this.ValidateProperty("NumeroFiscalVinculada", value);
					// Changing is raised while the field still holds the old value and Changed
					// only after the new one is stored, so listeners see the state before and
					// after in that order.
					this.RaiseDataMemberChanging("NumeroFiscalVinculada");
					this._NumeroFiscalVinculada = value;
					this.RaiseDataMemberChanged("NumeroFiscalVinculada");
				}
			}
		}

		/// <summary>
		/// Same 15-character optional pattern as NumeroFiscalVinculada, bound to
		/// LOJA_VENDA_PGTO.NUMERO_NF_ORDEM and shown at display order 25.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="NumeroNfOrdem")]
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.NUMERO_NF_ORDEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.NUMERO_NF_ORDEM")]
		[EditableAttribute(true)]
		[Display(Name = "Numero Nf Ordem", Description = "", Order = 25 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string NumeroNfOrdem
		{
			get
			{
				return this._NumeroNfOrdem;
			}
			set
			{
				// Unchanged values short-circuit here, as in every setter of this class.
				if ((this._NumeroNfOrdem != value))
				{
					this.ValidateProperty("NumeroNfOrdem", value);
					this.RaiseDataMemberChanging("NumeroNfOrdem");
					this._NumeroNfOrdem = value;
					this.RaiseDataMemberChanged("NumeroNfOrdem");
				}
			}
		}

		/// <summary>
		/// The stored value is limited to 2 characters by BeltaroStringLength(2).
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="PeriodoFechamento")]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.PERIODO_FECHAMENTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.PERIODO_FECHAMENTO")]
		[EditableAttribute(true)]
		[Display(Name = "Periodo Fechamento", Description = "", Order = 2 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string PeriodoFechamento
		{
			get
			{
				return this._PeriodoFechamento;
			}
			set
			{
				// Reassigning the current value is a no-op; a different value goes through
				// validation, so text longer than the length attribute allows is checked here
				// before it reaches the field.
				if ((this._PeriodoFechamento != value))
				{
					this.ValidateProperty("PeriodoFechamento", value);
					this.RaiseDataMemberChanging("PeriodoFechamento");
					this._PeriodoFechamento = value;
					this.RaiseDataMemberChanged("PeriodoFechamento");
				}
			}
		}

		/// <summary>
		/// Unlike the series fields above, this one has no BeltaroStringLength attribute and
		/// declares Precision[0:0] with an EditBox control; its EdmKey points at the
		/// SERIE_NF_CANCELAMENTO_FK column, which the display name also reflects.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="SerieNfCancelamento")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_CANCELAMENTO_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.SERIE_NF_CANCELAMENTO_FK")]
		[EditableAttribute(true)]
		[Display(Name = "Serie Nf Cancelamento Fk", Description = "", Order = 21 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string SerieNfCancelamento
		{
			get
			{
				return this._SerieNfCancelamento;
			}
			set
			{
				if ((this._SerieNfCancelamento != value))
				{
					// Without a length attribute, validation here applies only to the remaining
					// attributes, so strings of any length pass the length check.
					this.ValidateProperty("SerieNfCancelamento", value);
					this.RaiseDataMemberChanging("SerieNfCancelamento");
					this._SerieNfCancelamento = value;
					this.RaiseDataMemberChanged("SerieNfCancelamento");
				}
			}
		}

		/// <summary>
		/// Unlimited-length series value mapped to the SERIE_NF_ENTRADA_FK column, shown at display
		/// order 22 with an EditBox control.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="SerieNfEntrada")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_ENTRADA_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.SERIE_NF_ENTRADA_FK")]
		[EditableAttribute(true)]
		[Display(Name = "Serie Nf Entrada Fk", Description = "", Order = 22 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string SerieNfEntrada
		{
			get
			{
				return this._SerieNfEntrada;
			}
			set
			{
				if ((this._SerieNfEntrada != value))
				{
					this.ValidateProperty("SerieNfEntrada", value);
					this.RaiseDataMemberChanging("SerieNfEntrada");
					this._SerieNfEntrada = value;
					this.RaiseDataMemberChanged("SerieNfEntrada");
				}
			}
		}

		/// <summary>
		/// Series text capped at 6 characters by BeltaroStringLength(6), mapped to
		/// LOJA_VENDA_PGTO.SERIE_NF_IPI at display order 29.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="SerieNfIpi")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_IPI]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.SERIE_NF_IPI")]
		[EditableAttribute(true)]
		[Display(Name = "Serie Nf Ipi", Description = "", Order = 29 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string SerieNfIpi
		{
			get
			{
				return this._SerieNfIpi;
			}
			set
			{
				if ((this._SerieNfIpi != value))
				{
					this.ValidateProperty("SerieNfIpi", value);
					this.RaiseDataMemberChanging("SerieNfIpi");
					this._SerieNfIpi = value;
					this.RaiseDataMemberChanged("SerieNfIpi");
				}
			}
		}

		/// <summary>
		/// Six-character optional series field for LOJA_VENDA_PGTO.SERIE_NF_ORDEM.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="SerieNfOrdem")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_ORDEM]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.SERIE_NF_ORDEM")]
		[EditableAttribute(true)]
		[Display(Name = "Serie Nf Ordem", Description = "", Order = 30 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string SerieNfOrdem
		{
			get
			{
				return this._SerieNfOrdem;
			}
			set
			{
				if ((this._SerieNfOrdem != value))
				{
					this.ValidateProperty("SerieNfOrdem", value);
					this.RaiseDataMemberChanging("SerieNfOrdem");
					this._SerieNfOrdem = value;
					this.RaiseDataMemberChanged("SerieNfOrdem");
				}
			}
		}

		/// <summary>
		/// Another unlimited-length EditBox field, mapped to the SERIE_NF_SAIDA_FK column at
		/// display order 23.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="SerieNfSaida")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_SAIDA_FK]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.SERIE_NF_SAIDA_FK")]
		[EditableAttribute(true)]
		[Display(Name = "Serie Nf Saida Fk", Description = "", Order = 23 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string SerieNfSaida
		{
			get
			{
				return this._SerieNfSaida;
			}
			set
			{
				if ((this._SerieNfSaida != value))
				{
					this.ValidateProperty("SerieNfSaida", value);
					this.RaiseDataMemberChanging("SerieNfSaida");
					this._SerieNfSaida = value;
					this.RaiseDataMemberChanged("SerieNfSaida");
				}
			}
		}

		/// <summary>
		/// Six-character optional series field for LOJA_VENDA_PGTO.SERIE_NF_VINCULADA; it declares
		/// display order 30, the same number as SerieNfOrdem.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="SerieNfVinculada")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.SERIE_NF_VINCULADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.SERIE_NF_VINCULADA")]
		[EditableAttribute(true)]
		[Display(Name = "Serie Nf Vinculada", Description = "", Order = 30 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string SerieNfVinculada
		{
			get
			{
				return this._SerieNfVinculada;
			}
			set
			{
				if ((this._SerieNfVinculada != value))
				{
					this.ValidateProperty("SerieNfVinculada", value);
					this.RaiseDataMemberChanging("SerieNfVinculada");
					this._SerieNfVinculada = value;
					this.RaiseDataMemberChanged("SerieNfVinculada");
				}
			}
		}
		
		/// <summary>
		/// Part of the entity key (Key) and required, at most 3 characters; its FunctionalPoint
		/// marks it IsAutomaticSequency[true] and IsNull[false]. It is also one of the three source
		/// columns in both association attributes below, so changing its value changes which child
		/// rows match.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="Terminal")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key()]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.TERMINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.TERMINAL")]
		[EditableAttribute(true)]
		[Display(Name = "Terminal", Description = "", Order = 5 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string Terminal
		{
			get
			{
				// Reading normalizes a null or empty field to string.Empty and stores it, so this
				// getter never returns null; the write bypasses the setter, so no validation or
				// change events occur for this normalization.
				if ((this._Terminal.IsNullOrEmpty()))
				{
					this._Terminal = string.Empty;
				}
				return this._Terminal;
			}
			set
			{
				// The comparison uses the raw field, so a field that is still null compared with
				// an assigned empty string counts as a change and raises events, while after any
				// read the same assignment is skipped.
				if ((this._Terminal != value))
				{
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}

		/// <summary>
		/// Nullable monetary amount declared with Precision[14:2] and shown with the N2 format, for
		/// example 1234.5 displays as 1,234.50 in an invariant-style culture.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="TotalVenda")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeque"
					+ "nce[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.TOTAL_VENDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.TOTAL_VENDA")]
		[EditableAttribute(true)]
		[Display(Name = "Total Venda", Description = "", Order = 1 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public Nullable<decimal> TotalVenda
		{
			get
			{
				return this._TotalVenda;
			}
			set
			{
				// Lifted != on decimal?: null versus null is equal and skips, null versus 0 is
				// unequal and fires, and 10.0 versus 10.00 is equal because decimal comparison
				// ignores scale.
				if ((this._TotalVenda != value))
				{
					this.ValidateProperty("TotalVenda", value);
					this.RaiseDataMemberChanging("TotalVenda");
					this._TotalVenda = value;
					this.RaiseDataMemberChanged("TotalVenda");
				}
			}
		}

		/// <summary>
		/// Nullable amount with the same 14:2 precision and N2 format as TotalVenda, mapped to
		/// LOJA_VENDA_PGTO.VALOR_CANCELADO at display order 7.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorCancelado")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySeque"
					+ "nce[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.VALOR_CANCELADO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.VALOR_CANCELADO")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Cancelado", Description = "", Order = 7 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public Nullable<decimal> ValorCancelado
		{
			get
			{
				return this._ValorCancelado;
			}
			set
			{
				if ((this._ValorCancelado != value))
				{
					this.ValidateProperty("ValorCancelado", value);
					this.RaiseDataMemberChanging("ValorCancelado");
					this._ValorCancelado = value;
					this.RaiseDataMemberChanged("ValorCancelado");
				}
			}
		}

		/// <summary>
		/// Required flag shown as a CheckBox; being a plain bool it defaults to false, and the
		/// serialized member is marked IsRequired.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="VendaFinalizada")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.VENDA_FINALIZADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PGTO.VENDA_FINALIZADA")]
		[EditableAttribute(true)]
		[Display(Name = "Venda Finalizada", Description = "", Order = 22 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public bool VendaFinalizada
		{
			get
			{
				return this._VendaFinalizada;
			}
			set
			{
				// Only a true/false flip passes this guard and reaches validation and the change
				// events.
				if ((this._VendaFinalizada != value))
				{
					this.ValidateProperty("VendaFinalizada", value);
					this.RaiseDataMemberChanging("VendaFinalizada");
					this._VendaFinalizada = value;
					this.RaiseDataMemberChanged("VendaFinalizada");
				}
			}
		}

		/// <summary>
		/// FunctionalPoint marks it IsEditable[false] and ExcludedAsFilter[true]; its filter key is
		/// an expression joining CODIGO_FILIAL, LANCAMENTO_CAIXA and TERMINAL with "{#}"
		/// separators, so filial 01, caixa 000123 and terminal 002 give
		/// CODIGO_FILIAL=01{#}LANCAMENTO_CAIXA=000123{#}TERMINAL=002.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="FiltroRep")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_VENDA_PGTO.CODIGO_FILIAL + '{#}LANCAMENTO_CAIXA=' + LO"
					+ "JA_VENDA_PGTO.LANCAMENTO_CAIXA + '{#}TERMINAL=' + LOJA_VENDA_PGTO.TERMINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_FILIAL=\" + LOJA_VENDA_PGTO.CODIGO_FILIAL + \"{#}LANCAMENTO_CAIXA=\" + LOJA_VENDA_PGTO.LANCAMENTO_"
				    + "CAIXA + \"{#}TERMINAL=\" + LOJA_VENDA_PGTO.TERMINAL")]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// Setting the composite string goes through the same validate-and-notify sequence
				// as ordinary fields, since it is also required.
				if ((this._FiltroRep != value))
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Required, non-editable, excluded as a filter; its filter and publication keys are the
		/// constant table name LOJA_VENDA_PGTO instead of a column reference.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue=true, Name="TabelaRep")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-"
					+ "1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'LOJA_VENDA_PGTO\']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_VENDA_PGTO\"")]
		[EditableAttribute(true)]
		[Display(Name = "", Description = "", Order = 0 , GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[XmlAttribute()]
		[RoundtripOriginal()]public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				if ((this._TabelaRep != value))
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// Child LojaVenda rows joined by this entity's CodigoFilial, Terminal and LancamentoCaixa
		/// against the child's CodigoFilial, TerminalFk and LancamentoCaixaFk; in RIA Services,
		/// Include sends the related rows with this entity and Composition treats them as owned
		/// children whose changes travel with the parent.
		/// </summary>
		[Include()]
		[Composition()]
		[SoapIgnore()]
		[XmlIgnore()]
		[DataMember(EmitDefaultValue=true, Name="LojaVendaList")]
		[Display(AutoGenerateField = false)]
		[Association("FK_LojaVendaPgto_LojaVenda", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,TerminalFk,LancamentoCaixaFk", IsForeignKey = false)]
		[XmlAttribute()]
		public IEnumerable<LojaVenda> LojaVendaList
		{
			get
			{
				// Created lazily so callers can enumerate without a null check; assigning null and
				// reading again yields a fresh empty list.
				if ((this._LojaVendaList == null))
				{
					this._LojaVendaList = new List<LojaVenda>();
				}
				return this._LojaVendaList;
			}
			set
			{
				// != on IEnumerable compares references, so assigning a different list with
				// identical contents still counts as a change.
				if ((this._LojaVendaList != value))
				{
					this._LojaVendaList = value;
					// Collections raise RaisePropertyChanged instead of the DataMember
					// Changing/Changed pair and skip ValidateProperty, so replacing a collection
					// is not validated or recorded as a data-member edit.
					this.RaisePropertyChanged("LojaVendaList");
				}
			}
		}

		/// <summary>
		/// Child LojaVendaParcelas rows matched on CodigoFilial, LancamentoCaixa and Terminal, with
		/// the same names on both sides; like LojaVendaList it is included and composed, hidden
		/// from generated forms and excluded from XML and SOAP serialization.
		/// </summary>
		[Include()]
		[Composition()]
		[SoapIgnore()]
		[XmlIgnore()]
		[DataMember(EmitDefaultValue=true, Name="LojaVendaParcelasList")]
		[Display(AutoGenerateField = false)]
		[Association("FK_LojaVendaPgto_LojaVendaParcelas", "CodigoFilial,LancamentoCaixa,Terminal", "CodigoFilial,LancamentoCaixa,Terminal", IsForeignKey = false)]
		[XmlAttribute()]
		public IEnumerable<LojaVendaParcelas> LojaVendaParcelasList
		{
			get
			{
				if ((this._LojaVendaParcelasList == null))
				{
					// Same lazy empty-list initialization as LojaVendaList, so this property is
					// never null when read.
					this._LojaVendaParcelasList = new List<LojaVendaParcelas>();
				}
				return this._LojaVendaParcelasList;
			}
			set
			{
				// Reference comparison again: only assigning a different collection instance
				// raises the property-changed notification.
				if ((this._LojaVendaParcelasList != value))
				{
					this._LojaVendaParcelasList = value;
					this.RaisePropertyChanged("LojaVendaParcelasList");
				}
			}
		}
	}
}
