/*
 * Defines the POSOperacaoVenda entity, one row of the connector's POS_OPERACAO_VENDA set, held as
 * thirteen private fields behind change-tracked properties. Every setter ignores an equal value;
 * otherwise it validates, raises a changing notification, stores the value and raises a changed
 * notification, so listeners see the old state and then the new one. The attributes on each
 * property carry the EdmKey that CreateMetaDataMaps pairs with a column, the data-contract and XML
 * names used in serialization, and display and length settings. The class is exported through MEF
 * under the Object contract with an ImplementationName metadata value, and its publication view
 * names OPERACAO_VENDA as the sole primary key and sets IsUpdatable to false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;


using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    /// <summary>
	/// Formulário POS_OPERACAO_VENDA.
	/// </summary>
    [global::System.Serializable]
	[BeltaroPublicationView(PrimaryKeys = "POS_OPERACAO_VENDA.OPERACAO_VENDA",IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[POSOperacaoVenda];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_OPERACAO_VENDA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false,Name="POSOperacaoVenda")]
    [global::System.ComponentModel.Composition.Export(typeof(Object))]
    [global::System.ComponentModel.Composition.ExportMetadata("ImplementationName",@"Beltaro.AppLojaSetup.BV.ParametrosLoja.POSOperacaoVenda")]
	public partial class POSOperacaoVenda : Beltaro.Data.Entity
	{

        	#region Campos
		/// <summary>
		/// The backing fields start at CLR defaults: false for the bools, 0 for the ints, and null
		/// for the strings and nullable decimals.
		/// </summary>
		private bool _AlteraDesconto;
		private bool _CadastraCliente;
		private string _CodigoFilial;
		private string _CodigoTabPreco;
		/// <summary>
		/// The five decimal? fields are the only numeric members that the data contract marks
		/// IsRequired=false; null here means no value has been set.
		/// </summary>
		private decimal? _DescontoOperacao;
		/// <summary>
		/// _DescOperacao is the only string whose data member is not required; its property allows
		/// fifty characters and declares IsNull[true].
		/// </summary>
		private string _DescOperacao;
		/// <summary>
		/// The ints cannot be null, and their data members emit default values, so an entity that
		/// never had them set serializes them as 0 rather than leaving them out.
		/// </summary>
		private int _IdOperacaoVenda;
		private int _IdTabPreco;
		private decimal? _LimiteDesconto;
		private decimal? _LimiteDescontoGerente;
		private decimal? _LimiteDescontoItem;
		private decimal? _LimiteDescontoItemGerente;
		private string _OperacaoVenda;
 
        	#endregion
        
		/// <summary>
		/// Returns a new list with exactly one element, this instance; this class adds nothing else
		/// to it, and the method is virtual so a derived type can add more.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
        {
            List<Object> flatEntities = new List<Object>();
            flatEntities.Add(this);

            return flatEntities;
        }
		/// <summary>
		/// The body is empty, so calling it changes nothing on this class; being virtual, it gives
		/// derived types a place to reset their own data.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Campo AlteraDesconto.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.ALTERA_DESCONTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="AlteraDesconto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Altera Desconto", Order = 1, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.ALTERA_DESCONTO];IsMeasure[false]")]
		public bool AlteraDesconto
		{
            get
            {
            	// Getters return the stored field as it is; OperacaoVenda's getter is the only one
            	// that can write to its field.
            	return _AlteraDesconto;
            }
            set
            {
            	// Assigning the value already held does nothing: no validation runs and no
            	// notification fires. For example, setting false on a new entity is a no-op.
            	if(_AlteraDesconto != value)
            	{
                     // Validation sees the proposed value before anything changes. If it throws,
                     // the following lines never run, so the field keeps its old value and neither
                     // notification is raised.
                     this.ValidateProperty("AlteraDesconto", value);
            		 // Changing fires while the field still holds the old value, and Changed fires
            		 // after the assignment. Handlers of the first read the old state and handlers
            		 // of the second read the new one.
            		 RaiseDataMemberChanging("AlteraDesconto");
                     _AlteraDesconto = value;
            		 RaiseDataMemberChanged("AlteraDesconto");
                    }
            }
		}
		/// <summary>
		/// Campo CadastraCliente.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.CADASTRA_CLIENTE")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CadastraCliente", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Cadastra Cliente", Order = 1, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.CADASTRA_CLIENTE];IsMeasure[false]")]
		public bool CadastraCliente
		{
            get
            {
            	return _CadastraCliente;
            }
            set
            {
            	if(_CadastraCliente != value)
            	{
                     this.ValidateProperty("CadastraCliente", value);
            		 RaiseDataMemberChanging("CadastraCliente");
                     _CadastraCliente = value;
            		 RaiseDataMemberChanged("CadastraCliente");
                    }
            }
		}
		/// <summary>
		/// Campo CodigoFilial.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.CODIGO_FILIAL")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Codigo Filial", Order = 0, ResourceType = null, GroupName="")]
		[BeltaroStringLength(6)]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.CODIGO_FILIAL];IsMeasure[false]")]
		public string CodigoFilial
		{
            get
            {
            	return _CodigoFilial;
            }
            set
            {
            	// String != compares by ordinal value. Changing "abc" to "ABC" counts as a change,
            	// while assigning an equal string from another instance does not.
            	if(_CodigoFilial != value)
            	{
                     // BeltaroStringLength(6) on this property bounds CodigoFilial to six
                     // characters.
                     this.ValidateProperty("CodigoFilial", value);
            		 RaiseDataMemberChanging("CodigoFilial");
                     _CodigoFilial = value;
            		 RaiseDataMemberChanged("CodigoFilial");
                    }
            }
		}
		/// <summary>
		/// Campo CodigoTabPreco.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.CODIGO_TAB_PRECO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodigoTabPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Codigo Tab Preco", Order = 0, ResourceType = null, GroupName="")]
		[BeltaroStringLength(2)]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.CODIGO_TAB_PRECO];IsMeasure[false]")]
		public string CodigoTabPreco
		{
            get
            {
            	return _CodigoTabPreco;
            }
            set
            {
            	if(_CodigoTabPreco != value)
            	{
                     // CodigoTabPreco is bounded to two characters by BeltaroStringLength(2). It
                     // is a separate column from the integer IdTabPreco, and nothing here keeps
                     // the two consistent.
                     this.ValidateProperty("CodigoTabPreco", value);
            		 RaiseDataMemberChanging("CodigoTabPreco");
                     _CodigoTabPreco = value;
            		 RaiseDataMemberChanged("CodigoTabPreco");
                    }
            }
		}
		/// <summary>
		/// Campo DescontoOperacao.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.DESCONTO_OPERACAO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="DescontoOperacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Desconto Operacao", Order = 6, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.DESCONTO_OPERACAO];IsMeasure[false]")]
		public decimal? DescontoOperacao
		{
            get
            {
            	return _DescontoOperacao;
            }
            set
            {
            	// The lifted != on decimal? treats two nulls as equal and treats null versus any
            	// number as different. So null to null is a no-op, while null to 0 runs the full
            	// change sequence. Because 1.0m equals 1.00m, a change that only alters the scale
            	// is ignored.
            	if(_DescontoOperacao != value)
            	{
                     this.ValidateProperty("DescontoOperacao", value);
            		 RaiseDataMemberChanging("DescontoOperacao");
                     _DescontoOperacao = value;
            		 RaiseDataMemberChanged("DescontoOperacao");
                    }
            }
		}
		/// <summary>
		/// Campo DescOperacao.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.DESC_OPERACAO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="DescOperacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Desc Operacao", Order = 0, ResourceType = null, GroupName="")]
		[BeltaroStringLength(50)]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.DESC_OPERACAO];IsMeasure[false]")]
		public string DescOperacao
		{
            get
            {
            	return _DescOperacao;
            }
            set
            {
            	if(_DescOperacao != value)
            	{
                     this.ValidateProperty("DescOperacao", value);
            		 RaiseDataMemberChanging("DescOperacao");
                     _DescOperacao = value;
            		 RaiseDataMemberChanged("DescOperacao");
                    }
            }
		}
		/// <summary>
		/// Campo IdOperacaoVenda.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdOperacaoVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Id Operacao Venda", Order = 0, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
		public int IdOperacaoVenda
		{
            get
            {
            	return _IdOperacaoVenda;
            }
            set
            {
            	// A new entity holds 0 here, so assigning 0 as its first value is a no-op that
            	// raises no notifications.
            	if(_IdOperacaoVenda != value)
            	{
                     this.ValidateProperty("IdOperacaoVenda", value);
            		 RaiseDataMemberChanging("IdOperacaoVenda");
                     _IdOperacaoVenda = value;
            		 RaiseDataMemberChanged("IdOperacaoVenda");
                    }
            }
		}
		/// <summary>
		/// Campo IdTabPreco.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.ID_TAB_PRECO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdTabPreco", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Id Tab Preco", Order = 0, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.ID_TAB_PRECO];IsMeasure[false]")]
		public int IdTabPreco
		{
            get
            {
            	return _IdTabPreco;
            }
            set
            {
            	if(_IdTabPreco != value)
            	{
                     // Unlike the decimal fields, this int and IdOperacaoVenda declare
                     // IsNull[false] in their FunctionalPoint strings, which matches their
                     // non-nullable type.
                     this.ValidateProperty("IdTabPreco", value);
            		 RaiseDataMemberChanging("IdTabPreco");
                     _IdTabPreco = value;
            		 RaiseDataMemberChanged("IdTabPreco");
                    }
            }
		}
		/// <summary>
		/// Campo LimiteDesconto.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LimiteDesconto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Limite Desconto", Order = 0, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.LIMITE_DESCONTO];IsMeasure[false]")]
		public decimal? LimiteDesconto
		{
            get
            {
            	return _LimiteDesconto;
            }
            set
            {
            	if(_LimiteDesconto != value)
            	{
                     // The FunctionalPoint string gives N2 as the data format, so 12.5 formatted
                     // with it shows two decimals, as 12.50.
                     this.ValidateProperty("LimiteDesconto", value);
            		 RaiseDataMemberChanging("LimiteDesconto");
                     _LimiteDesconto = value;
            		 RaiseDataMemberChanged("LimiteDesconto");
                    }
            }
		}
		/// <summary>
		/// Campo LimiteDescontoGerente.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LimiteDescontoGerente", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Limite Desconto Gerente", Order = 10, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE];IsMeasure[false]")]
		public decimal? LimiteDescontoGerente
		{
            get
            {
            	return _LimiteDescontoGerente;
            }
            set
            {
            	if(_LimiteDescontoGerente != value)
            	{
                     // Unlike the other decimal limits, which declare Precision[5:2] and N2, this
                     // one declares Precision[8:5] and N5, so a value such as 0.12345 keeps all
                     // five decimals when formatted that way.
                     this.ValidateProperty("LimiteDescontoGerente", value);
            		 RaiseDataMemberChanging("LimiteDescontoGerente");
                     _LimiteDescontoGerente = value;
            		 RaiseDataMemberChanged("LimiteDescontoGerente");
                    }
            }
		}
		/// <summary>
		/// Campo LimiteDescontoItem.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LimiteDescontoItem", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Limite Desconto Item", Order = 8, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM];IsMeasure[false]")]
		public decimal? LimiteDescontoItem
		{
            get
            {
            	return _LimiteDescontoItem;
            }
            set
            {
            	if(_LimiteDescontoItem != value)
            	{
                     // None of the setters shown reads another property, so this per-item limit is
                     // never compared with LimiteDesconto or the manager limits inside this class.
                     this.ValidateProperty("LimiteDescontoItem", value);
            		 RaiseDataMemberChanging("LimiteDescontoItem");
                     _LimiteDescontoItem = value;
            		 RaiseDataMemberChanged("LimiteDescontoItem");
                    }
            }
		}
		/// <summary>
		/// Campo LimiteDescontoItemGerente.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM_GERENTE")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LimiteDescontoItemGerente", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Limite Desconto Item Gerente", Order = 12, ResourceType = null, GroupName="")]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM_GERENTE];IsMeasure[false]")]
		public decimal? LimiteDescontoItemGerente
		{
            get
            {
            	return _LimiteDescontoItemGerente;
            }
            set
            {
            	if(_LimiteDescontoItemGerente != value)
            	{
                     this.ValidateProperty("LimiteDescontoItemGerente", value);
            		 RaiseDataMemberChanging("LimiteDescontoItemGerente");
                     _LimiteDescontoItemGerente = value;
            		 RaiseDataMemberChanged("LimiteDescontoItemGerente");
                    }
            }
		}
		/// <summary>
		/// Campo OperacaoVenda.
		/// </summary>

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_OPERACAO_VENDA.OPERACAO_VENDA")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="OperacaoVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", Name = "Operacao Venda", Order = 0, ResourceType = null, GroupName="")]
		[System.ComponentModel.DataAnnotations.KeyAttribute]
		[BeltaroStringLength(3)]
		[RoundtripOriginalAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_OPERACAO_VENDA.OPERACAO_VENDA];IsMeasure[false]")]
		public string OperacaoVenda
		{
            get
            {
           		// When the IsNullOrEmpty check passes, string.Empty is written straight to the
           		// field, with no validation and no notifications. Reading the key of a new entity
           		// therefore changes its stored state silently.
           		if(_OperacaoVenda.IsNullOrEmpty()) _OperacaoVenda = string.Empty;
            	return _OperacaoVenda;
            }
            set
            {
            	// The comparison uses the raw field, which stays null until the getter runs. On a
            	// new entity, setting "" counts as a change. After one read it is a no-op, while
            	// setting null then compares "" != null as true and runs the full sequence.
            	if(_OperacaoVenda != value)
            	{
                     // The key is bounded to three characters by BeltaroStringLength(3) and is
                     // marked IsRequired in the data contract.
                     this.ValidateProperty("OperacaoVenda", value);
            		 RaiseDataMemberChanging("OperacaoVenda");
                     _OperacaoVenda = value;
            		 RaiseDataMemberChanged("OperacaoVenda");
                    }
            }
		}
           
	}
}
