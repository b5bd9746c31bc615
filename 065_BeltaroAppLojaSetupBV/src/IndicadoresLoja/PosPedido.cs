/*
 * Models one row of the POS_PEDIDO order table as an Entity. It has 37 backing fields, each
 * exposed through a property. Every setter follows the same sequence: compare with the stored
 * value, validate, raise the changing event, assign, then raise the changed event. Attributes on
 * each property declare its serialized name, display label and order, editor kind, length and
 * precision, and the column key it publishes as. The class-level view attribute sets IsUpdatable
 * to false and names POS_PEDIDO.ID_CHAVE_PEDIDO as the primary key. CreateMetaDataMaps adds the
 * base metadata, then maps each property to its ConectorPOS.POS_PEDIDO column, with IdChavePedido
 * as the only key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{	
	/// <summary>
	///  Table POS_PEDIDO. Auto generated PosPedido class.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "POS_PEDIDO.ID_CHAVE_PEDIDO", EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
	[DataContract(IsReference=false, Name="PosPedido")]		
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosPedido];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_PEDIDO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName",  "Beltaro.AppLojaSetup.BV.IndicadoresLoja.PosPedido" )]	
	public partial class PosPedido : Entity
	{
 
		#region Attributes

        /// <summary>
        /// Within this class, each field is written only by its own property setter; _IdChavePedido
        /// is also written by its getter. Assigning a field directly skips ValidateProperty and
        /// both change events, so code that watches those events never sees the change.
        /// </summary>
        private bool _Cancelado;
        private string _CodFormaPgto;
        private string _CodigoFilialRetirada;
        private string _CodigoPfj;
        private string _CodigoTabelaPreco;
        private string _CodLoja;
        private string _CodVendedor;
        private string _CpfCnpj;
        /// <summary>
        /// Nullable, so "no transfer date" is stored as null rather than as a sentinel date; null
        /// and a real date count as different values in the setter's guard.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// Non-nullable, so an instance that never had DataPedido set holds DateTime.MinValue, and
        /// that value is serialized because the member is required and emits defaults.
        /// </summary>
        private DateTime _DataPedido;
        private Nullable<bool> _DigitacaoEncerrada;
        private Nullable<byte> _ExLxTipoPreVenda;
        private string _ExOperacaoVenda;
        private string _ExSequencialPreVenda;
        private Int16 _ExTipoPedido;
        /// <summary>
        /// Starts as null, like every string field here, but the IdChavePedido getter turns a null
        /// or empty value into string.Empty the first time it is read.
        /// </summary>
        private string _IdChavePedido;
        private Nullable<int> _IdCrmPfj;
        private string _IdentificacaoPedidoCliente;
        private Nullable<int> _IdFilialPfj;
        private int _IdLoja;
        private Nullable<Int16> _IdMotivoCancelamento;
        private Nullable<Int16> _IdMotivoDesconto;
        private string _IdPedido;
        private Nullable<int> _IdTabPreco;
        private Nullable<int> _IdVendedor;
        /// <summary>
        /// Byte fields accept only 0 through 255, which fits the three digits in their
        /// Precision[3:0]; a new instance holds 0 until a setter runs.
        /// </summary>
        private byte _LxStatusPedido;
        private byte _LxTipoPedido;
        private string _NomeClienteVarejo;
        private string _NumeroPedido;
        private string _Obs;
        private int _Pedido;
        /// <summary>
        /// Decimal totals start at 0m and cannot be null, unlike the three Valor* fields below,
        /// which are Nullable&lt;decimal&gt;.
        /// </summary>
        private decimal _QtdeEntregarTotal;
        private decimal _QtdeLiquidaTotal;
        private string _urlImg;
        private Nullable<decimal> _ValorDesconto;
        private Nullable<decimal> _ValorTotalBruto;
        private Nullable<decimal> _ValorTotalLiquido;
		#endregion        
		
		#region Methods

		/// <summary>
		/// Get entities ignoring relation
		/// </summary>
		/// <returns>Flat list ignoring relations</returns>
		public virtual List<object> GetFlatEntities()
		{
            // The list holds only this instance, because this class keeps no related child
            // entities; a 37-column order therefore flattens to a one-element list. A new list is
            // built on each call, so a caller that adds to it does not affect later calls.
            List<object> result = new List<object>() { this };
			return result;
		}

		/// <summary>
		/// The body is empty because the class holds only scalar fields and no detail collections
		/// to clear; being virtual, a derived class can override it.
		/// </summary>
		public virtual void ResetDetails()
		{
		
		}

		#endregion

		#region Properties
       
		/// <summary>
		/// Required, non-nullable flag. With EmitDefaultValue=true, a value of false is still
		/// written out, so a reader always receives the member; its IsNull[false] agrees with the
		/// bool type.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Cancelado")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cancelado", Description="", GroupName="", AutoGenerateField=true, Order=1)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.CANCELADO", LookUpInfo = "", IsSuggestion = false)]
		public bool Cancelado
		{
			// Plain read of the field with no side effect; every getter below works the same way
			// except IdChavePedido's.
			get { return _Cancelado; }
			set
			{
				// The guard makes setting an equal value a no-op: no validation, no events. On a
				// fresh instance, setting Cancelado = false does nothing because the field already
				// holds false.
				if(_Cancelado != value)
				{
					// Validation comes before both events and before the assignment, so if
					// ValidateProperty throws, neither event fires and _Cancelado keeps its old
					// value.
					ValidateProperty("Cancelado", value);
					// Raised while the field still holds the old value, so a handler that reads
					// Cancelado here sees the value being replaced.
					RaiseDataMemberChanging("Cancelado");
					_Cancelado = value;
					// Raised only after the assignment, so a handler reading the property now gets
					// the new value; swapping these two lines would reverse what handlers observe.
					RaiseDataMemberChanged("Cancelado");
				}
			}
		}
       
		/// <summary>
		/// The length of 2 in BeltaroStringLength matches the 2 in Precision[2:0]. Keep both equal
		/// to the COD_FORMA_PGTO column width when either changes.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodFormaPgto")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cod Forma Pgto", Description="", GroupName="", AutoGenerateField=true, Order=2)]
		[RoundtripOriginal]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_FORMA_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.COD_FORMA_PGTO", LookUpInfo = "", IsSuggestion = false)]
		public string CodFormaPgto
		{
			// Returns the field as stored, so it can be null; nothing here pads or trims the code
			// to its declared length of 2.
			get { return _CodFormaPgto; }
			set
			{
				// String != compares content ordinally and case-sensitively. Assigning "01" when
				// the field already holds "01" raises nothing, while "ab" to "AB" raises both
				// events. Null and "" count as different, so clearing to "" from null still
				// notifies.
				if(_CodFormaPgto != value)
				{
					ValidateProperty("CodFormaPgto", value);
					RaiseDataMemberChanging("CodFormaPgto");
					_CodFormaPgto = value;
					RaiseDataMemberChanged("CodFormaPgto");
				}
			}
		}
       
		/// <summary>
		/// Declared length 6 in both BeltaroStringLength and Precision[6:0]. The setter itself does
		/// not measure or cut the string, so any length rule is left to ValidateProperty or to the
		/// consumers of these attributes.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodigoFilialRetirada")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Filial Retirada", Description="", GroupName="", AutoGenerateField=true, Order=5)]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CODIGO_FILIAL_RETIRADA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.CODIGO_FILIAL_RETIRADA", LookUpInfo = "", IsSuggestion = false)]
		public string CodigoFilialRetirada
		{
			// No normalization: a value assigned as null reads back as null, unlike IdChavePedido.
			get { return _CodigoFilialRetirada; }
			set
			{
				if(_CodigoFilialRetirada != value)
				{
					ValidateProperty("CodigoFilialRetirada", value);
					RaiseDataMemberChanging("CodigoFilialRetirada");
					_CodigoFilialRetirada = value;
					RaiseDataMemberChanged("CodigoFilialRetirada");
				}
			}
		}
       
		/// <summary>
		/// Length 14 in both BeltaroStringLength and Precision. Shown as a plain TextBox with no
		/// Mask or MaskType, so no input format is declared here for this code.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodigoPfj")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Pfj", Description="", GroupName="", AutoGenerateField=true, Order=6)]
		[RoundtripOriginal]
		[BeltaroStringLength(14)]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CODIGO_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.CODIGO_PFJ", LookUpInfo = "", IsSuggestion = false)]
		public string CodigoPfj
		{
			get { return _CodigoPfj; }
			set
			{
				// Same guard as the other string setters: only a change in content, not a new
				// string instance with equal text, triggers validation and events.
				if(_CodigoPfj != value)
				{
					ValidateProperty("CodigoPfj", value);
					RaiseDataMemberChanging("CodigoPfj");
					_CodigoPfj = value;
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
       
		/// <summary>
		/// Shares the length of 2 with CodFormaPgto, but has no link to IdTabPreco: setting one
		/// leaves the other untouched, so the two must be kept in step by callers if they describe
		/// the same table.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodigoTabelaPreco")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Tabela Preco", Description="", GroupName="", AutoGenerateField=true, Order=7)]
		[RoundtripOriginal]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CODIGO_TABELA_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.CODIGO_TABELA_PRECO", LookUpInfo = "", IsSuggestion = false)]
		public string CodigoTabelaPreco
		{
			get { return _CodigoTabelaPreco; }
			set
			{
				// Like every setter here, it raises only its own property name; no other property
				// is recalculated or notified when this one changes.
				if(_CodigoTabelaPreco != value)
				{
					ValidateProperty("CodigoTabelaPreco", value);
					RaiseDataMemberChanging("CodigoTabelaPreco");
					_CodigoTabelaPreco = value;
					RaiseDataMemberChanged("CodigoTabelaPreco");
				}
			}
		}
       
		/// <summary>
		/// CodLoja has Precision[0:0] and no BeltaroStringLength, so this class declares no length
		/// limit for it. CodVendedor, CpfCnpj, IdentificacaoPedidoCliente, NomeClienteVarejo,
		/// NumeroPedido and Obs are declared the same way.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodLoja")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cod Loja", Description="", GroupName="", AutoGenerateField=true, Order=3)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.COD_LOJA", LookUpInfo = "", IsSuggestion = false)]
		public string CodLoja
		{
			// Display Order=3 places this field between CodFormaPgto (2) and CodVendedor (4), even
			// though it is declared later; the Order values, not declaration order, decide display
			// position.
			get { return _CodLoja; }
			set
			{
				if(_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}
       
		/// <summary>
		/// ObjectClass is LookUpTextBox while LookUpInfo in its BeltaroPublicationField is empty,
		/// so this class names no lookup source itself. It is unrelated in code to IdVendedor; each
		/// maps to its own column.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CodVendedor")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cod Vendedor", Description="", GroupName="", AutoGenerateField=true, Order=4)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.COD_VENDEDOR", LookUpInfo = "", IsSuggestion = false)]
		public string CodVendedor
		{
			get { return _CodVendedor; }
			set
			{
				if(_CodVendedor != value)
				{
					ValidateProperty("CodVendedor", value);
					RaiseDataMemberChanging("CodVendedor");
					_CodVendedor = value;
					RaiseDataMemberChanged("CodVendedor");
				}
			}
		}
       
		/// <summary>
		/// EditBox with no length, Mask or MaskType. The setter stores the text exactly as given,
		/// so punctuation or spacing in a document number is kept as entered.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="CpfCnpj")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cpf Cnpj", Description="", GroupName="", AutoGenerateField=true, Order=8)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.CPF_CNPJ", LookUpInfo = "", IsSuggestion = false)]
		public string CpfCnpj
		{
			get { return _CpfCnpj; }
			set
			{
				if(_CpfCnpj != value)
				{
					ValidateProperty("CpfCnpj", value);
					RaiseDataMemberChanging("CpfCnpj");
					_CpfCnpj = value;
					RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}
       
		/// <summary>
		/// Nullable date shown with the short-date format "d".
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", GroupName="", AutoGenerateField=true, Order=9)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.DATA_PARA_TRANSFERENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.DATA_PARA_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<DateTime> DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				// Lifted != on Nullable<DateTime>: null to a date, or a date to null, counts as a
				// change. Two non-null dates are compared by Ticks alone, so assigning the same
				// instant with a different DateTimeKind raises nothing and keeps the old Kind.
				if(_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
       
		/// <summary>
		/// Required and non-nullable. Leaving it unset sends DateTime.MinValue rather than omitting
		/// the member.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataPedido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Pedido", Description="", GroupName="", AutoGenerateField=true, Order=10)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.DATA_PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public DateTime DataPedido
		{
			get { return _DataPedido; }
			set
			{
				// DateTime != ignores Kind. Replacing a Local value with a Utc value of equal
				// Ticks is treated as no change, so the stored Kind stays Local.
				if(_DataPedido != value)
				{
					ValidateProperty("DataPedido", value);
					RaiseDataMemberChanging("DataPedido");
					_DataPedido = value;
					RaiseDataMemberChanged("DataPedido");
				}
			}
		}
       
		/// <summary>
		/// Three states: null, false and true. A CheckBox editor over a nullable flag must handle
		/// null as a distinct state.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="DigitacaoEncerrada")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Digitacao Encerrada", Description="", GroupName="", AutoGenerateField=true, Order=11)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.DIGITACAO_ENCERRADA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.DIGITACAO_ENCERRADA", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<bool> DigitacaoEncerrada
		{
			get { return _DigitacaoEncerrada; }
			set
			{
				// Going from null to false counts as a change and raises both events, even though
				// a two-state display may show both as unchecked.
				if(_DigitacaoEncerrada != value)
				{
					ValidateProperty("DigitacaoEncerrada", value);
					RaiseDataMemberChanging("DigitacaoEncerrada");
					_DigitacaoEncerrada = value;
					RaiseDataMemberChanged("DigitacaoEncerrada");
				}
			}
		}
       
		/// <summary>
		/// Nullable byte with Precision[3:0], so values are 0 through 255 or null; any other number
		/// must be rejected before the assignment, since the byte type cannot hold it.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ExLxTipoPreVenda")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Ex Lx Tipo Pre Venda", Description="", GroupName="", AutoGenerateField=true, Order=12)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.EX_LX_TIPO_PRE_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.EX_LX_TIPO_PRE_VENDA", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<byte> ExLxTipoPreVenda
		{
			get { return _ExLxTipoPreVenda; }
			set
			{
				if(_ExLxTipoPreVenda != value)
				{
					ValidateProperty("ExLxTipoPreVenda", value);
					RaiseDataMemberChanging("ExLxTipoPreVenda");
					_ExLxTipoPreVenda = value;
					RaiseDataMemberChanged("ExLxTipoPreVenda");
				}
			}
		}
       
		/// <summary>
		/// Length 3 in both BeltaroStringLength and Precision[3:0].
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ExOperacaoVenda")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Ex Operacao Venda", Description="", GroupName="", AutoGenerateField=true, Order=13)]
		[RoundtripOriginal]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.EX_OPERACAO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.EX_OPERACAO_VENDA", LookUpInfo = "", IsSuggestion = false)]
		public string ExOperacaoVenda
		{
			get { return _ExOperacaoVenda; }
			set
			{
				if(_ExOperacaoVenda != value)
				{
					ValidateProperty("ExOperacaoVenda", value);
					RaiseDataMemberChanging("ExOperacaoVenda");
					_ExOperacaoVenda = value;
					RaiseDataMemberChanged("ExOperacaoVenda");
				}
			}
		}
       
		/// <summary>
		/// Length 13 in both places. Stored independently of ExLxTipoPreVenda; nothing here
		/// requires the two to be set together.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ExSequencialPreVenda")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Ex Sequencial Pre Venda", Description="", GroupName="", AutoGenerateField=true, Order=14)]
		[RoundtripOriginal]
		[BeltaroStringLength(13)]
		[FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA", LookUpInfo = "", IsSuggestion = false)]
		public string ExSequencialPreVenda
		{
			get { return _ExSequencialPreVenda; }
			set
			{
				if(_ExSequencialPreVenda != value)
				{
					ValidateProperty("ExSequencialPreVenda", value);
					RaiseDataMemberChanging("ExSequencialPreVenda");
					_ExSequencialPreVenda = value;
					RaiseDataMemberChanged("ExSequencialPreVenda");
				}
			}
		}
       
		/// <summary>
		/// Required Int16, so values run from -32768 to 32767 and default to 0. It is a different
		/// type from LxTipoPedido, which is a byte.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="ExTipoPedido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Ex Tipo Pedido", Description="", GroupName="", AutoGenerateField=true, Order=15)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.EX_TIPO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.EX_TIPO_PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public Int16 ExTipoPedido
		{
			get { return _ExTipoPedido; }
			set
			{
				// Int16 comparison is by numeric value, so reassigning 0 on a fresh instance is a
				// no-op.
				if(_ExTipoPedido != value)
				{
					ValidateProperty("ExTipoPedido", value);
					RaiseDataMemberChanging("ExTipoPedido");
					_ExTipoPedido = value;
					RaiseDataMemberChanged("ExTipoPedido");
				}
			}
		}
       
		/// <summary>
		/// The entity's identity: [Key()], the class-level PrimaryKeys, and the only map below with
		/// IsKey = true all point at ID_CHAVE_PEDIDO. FunctionalPoint marks it
		/// IsAutomaticSequency[true], with a declared length of 100.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdChavePedido")]
		[Key()]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Chave Pedido", Description="", GroupName="", AutoGenerateField=true, Order=16)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_CHAVE_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_CHAVE_PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public string IdChavePedido
		{
			// Unlike every other getter, this one can write state: reading the key may change
			// _IdChavePedido, and it does so without validation or change events.
			get
			{
				// IsNullOrEmpty is called on the field, which may be null, as an extension method
				// from the imported namespaces. When it reports true, the field is replaced with
				// string.Empty, so callers never get null back from this getter.
				if(_IdChavePedido.IsNullOrEmpty())
					_IdChavePedido = string.Empty;
				return _IdChavePedido;
			}
			set
			{
				// The guard compares against the raw field, not the getter. Trace: the field is
				// null and a read turns it into ""; then IdChavePedido = null sees "" != null,
				// validates, raises both events and stores null; the next read turns it into ""
				// again without notification.
				if(_IdChavePedido != value)
				{
					ValidateProperty("IdChavePedido", value);
					RaiseDataMemberChanging("IdChavePedido");
					_IdChavePedido = value;
					RaiseDataMemberChanged("IdChavePedido");
				}
			}
		}
       
		/// <summary>
		/// Nullable int; null to 0 counts as a change, because the lifted != treats null and any
		/// number as different.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdCrmPfj")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Crm Pfj", Description="", GroupName="", AutoGenerateField=true, Order=17)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_CRM_PFJ", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<int> IdCrmPfj
		{
			get { return _IdCrmPfj; }
			set
			{
				if(_IdCrmPfj != value)
				{
					ValidateProperty("IdCrmPfj", value);
					RaiseDataMemberChanging("IdCrmPfj");
					_IdCrmPfj = value;
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
       
		/// <summary>
		/// Display Order=23 puts this after IdFilialPfj (18) even though it is declared first;
		/// field, property and map orders in this class are independent of one another.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdentificacaoPedidoCliente")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Identificacao Pedido Cliente", Description="", GroupName="", AutoGenerateField=true, Order=23)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE", LookUpInfo = "", IsSuggestion = false)]
		public string IdentificacaoPedidoCliente
		{
			get { return _IdentificacaoPedidoCliente; }
			set
			{
				if(_IdentificacaoPedidoCliente != value)
				{
					ValidateProperty("IdentificacaoPedidoCliente", value);
					RaiseDataMemberChanging("IdentificacaoPedidoCliente");
					_IdentificacaoPedidoCliente = value;
					RaiseDataMemberChanged("IdentificacaoPedidoCliente");
				}
			}
		}
       
		/// <summary>
		/// Nullable int paired in name with CodigoPfj and IdCrmPfj, yet no setter here reads or
		/// updates the others.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdFilialPfj")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", GroupName="", AutoGenerateField=true, Order=18)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_FILIAL_PFJ", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<int> IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				if(_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
       
		/// <summary>
		/// Required int alongside the string CodLoja. Both are mapped to separate columns, and
		/// changing one does not change the other.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdLoja")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", GroupName="", AutoGenerateField=true, Order=19)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_LOJA", LookUpInfo = "", IsSuggestion = false)]
		public int IdLoja
		{
			get { return _IdLoja; }
			set
			{
				if(_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
       
		/// <summary>
		/// Independent of Cancelado: setting Cancelado to true neither requires nor fills a reason
		/// here, and setting this field does not flip Cancelado.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdMotivoCancelamento")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Motivo Cancelamento", Description="", GroupName="", AutoGenerateField=true, Order=20)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_MOTIVO_CANCELAMENTO", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<Int16> IdMotivoCancelamento
		{
			get { return _IdMotivoCancelamento; }
			set
			{
				if(_IdMotivoCancelamento != value)
				{
					ValidateProperty("IdMotivoCancelamento", value);
					RaiseDataMemberChanging("IdMotivoCancelamento");
					_IdMotivoCancelamento = value;
					RaiseDataMemberChanged("IdMotivoCancelamento");
				}
			}
		}
       
		/// <summary>
		/// Independent of ValorDesconto; a discount amount can be set with no reason, and the
		/// reverse, as far as this class is concerned.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdMotivoDesconto")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Motivo Desconto", Description="", GroupName="", AutoGenerateField=true, Order=21)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_MOTIVO_DESCONTO", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<Int16> IdMotivoDesconto
		{
			get { return _IdMotivoDesconto; }
			set
			{
				if(_IdMotivoDesconto != value)
				{
					ValidateProperty("IdMotivoDesconto", value);
					RaiseDataMemberChanging("IdMotivoDesconto");
					_IdMotivoDesconto = value;
					RaiseDataMemberChanged("IdMotivoDesconto");
				}
			}
		}
       
		/// <summary>
		/// Required with IsNull[false] and length 40, but unlike IdChavePedido its getter does no
		/// normalization, so an instance that never had it set reads back null.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdPedido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Pedido", Description="", GroupName="", AutoGenerateField=true, Order=20)]
		[RoundtripOriginal]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public string IdPedido
		{
			get { return _IdPedido; }
			set
			{
				// A change is detected by ordinal content comparison, as for the other strings.
				if(_IdPedido != value)
				{
					ValidateProperty("IdPedido", value);
					RaiseDataMemberChanging("IdPedido");
					_IdPedido = value;
					RaiseDataMemberChanged("IdPedido");
				}
			}
		}
       
		/// <summary>
		/// Nullable int. CodigoTabelaPreco is stored separately and is not derived from this value.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdTabPreco")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Tab Preco", Description="", GroupName="", AutoGenerateField=true, Order=21)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_TAB_PRECO", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<int> IdTabPreco
		{
			get { return _IdTabPreco; }
			set
			{
				if(_IdTabPreco != value)
				{
					ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
       
		/// <summary>
		/// Nullable int, separate from CodVendedor; both are published and mapped on their own.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="IdVendedor")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Vendedor", Description="", GroupName="", AutoGenerateField=true, Order=22)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.ID_VENDEDOR", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<int> IdVendedor
		{
			get { return _IdVendedor; }
			set
			{
				if(_IdVendedor != value)
				{
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}
       
		/// <summary>
		/// Required byte with no declared domain or default, so a new instance reports status 0
		/// until a setter assigns another value.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="LxStatusPedido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Lx Status Pedido", Description="", GroupName="", AutoGenerateField=true, Order=24)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.LX_STATUS_PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public byte LxStatusPedido
		{
			get { return _LxStatusPedido; }
			set
			{
				// Byte comparison is numeric; setting the same status again raises no events.
				if(_LxStatusPedido != value)
				{
					ValidateProperty("LxStatusPedido", value);
					RaiseDataMemberChanging("LxStatusPedido");
					_LxStatusPedido = value;
					RaiseDataMemberChanged("LxStatusPedido");
				}
			}
		}
       
		/// <summary>
		/// Required byte with the same 0 to 255 range as LxStatusPedido.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="LxTipoPedido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Lx Tipo Pedido", Description="", GroupName="", AutoGenerateField=true, Order=25)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.LX_TIPO_PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public byte LxTipoPedido
		{
			get { return _LxTipoPedido; }
			set
			{
				if(_LxTipoPedido != value)
				{
					ValidateProperty("LxTipoPedido", value);
					RaiseDataMemberChanging("LxTipoPedido");
					_LxTipoPedido = value;
					RaiseDataMemberChanged("LxTipoPedido");
				}
			}
		}
       
		/// <summary>
		/// Free text with no declared length; the value is stored exactly as given.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="NomeClienteVarejo")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Nome Cliente Varejo", Description="", GroupName="", AutoGenerateField=true, Order=26)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.NOME_CLIENTE_VAREJO", LookUpInfo = "", IsSuggestion = false)]
		public string NomeClienteVarejo
		{
			get { return _NomeClienteVarejo; }
			set
			{
				if(_NomeClienteVarejo != value)
				{
					ValidateProperty("NomeClienteVarejo", value);
					RaiseDataMemberChanging("NomeClienteVarejo");
					_NomeClienteVarejo = value;
					RaiseDataMemberChanged("NomeClienteVarejo");
				}
			}
		}
       
		/// <summary>
		/// A string, while Pedido below is an int; both are mapped and neither is computed from the
		/// other.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="NumeroPedido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Numero Pedido", Description="", GroupName="", AutoGenerateField=true, Order=27)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.NUMERO_PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public string NumeroPedido
		{
			get { return _NumeroPedido; }
			set
			{
				if(_NumeroPedido != value)
				{
					ValidateProperty("NumeroPedido", value);
					RaiseDataMemberChanging("NumeroPedido");
					_NumeroPedido = value;
					RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}
       
		/// <summary>
		/// Free text with no declared length. Its map is the first one added in CreateMetaDataMaps,
		/// though map order does not follow property order.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Obs")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Obs", Description="", GroupName="", AutoGenerateField=true, Order=28)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.OBS];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.OBS", LookUpInfo = "", IsSuggestion = false)]
		public string Obs
		{
			get { return _Obs; }
			set
			{
				if(_Obs != value)
				{
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}
       
		/// <summary>
		/// Required int, defaulting to 0.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="Pedido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Pedido", Description="", GroupName="", AutoGenerateField=true, Order=29)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.PEDIDO", LookUpInfo = "", IsSuggestion = false)]
		public int Pedido
		{
			get { return _Pedido; }
			set
			{
				if(_Pedido != value)
				{
					ValidateProperty("Pedido", value);
					RaiseDataMemberChanging("Pedido");
					_Pedido = value;
					RaiseDataMemberChanged("Pedido");
				}
			}
		}
       
		/// <summary>
		/// Precision[10:3] with format N3. Decimal != compares numeric value, so 2.5m and 2.500m
		/// are equal: assigning 2.500m over 2.5m raises nothing and keeps the stored scale, and N3
		/// shows 2.500 either way.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="QtdeEntregarTotal")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Entregar Total", Description="", GroupName="", AutoGenerateField=true, Order=30)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.QTDE_ENTREGAR_TOTAL", LookUpInfo = "", IsSuggestion = false)]
		public decimal QtdeEntregarTotal
		{
			get { return _QtdeEntregarTotal; }
			set
			{
				// Because equal decimals with different scale pass this guard unchanged, code that
				// relies on the stored scale must not expect a reassignment to replace it.
				if(_QtdeEntregarTotal != value)
				{
					ValidateProperty("QtdeEntregarTotal", value);
					RaiseDataMemberChanging("QtdeEntregarTotal");
					_QtdeEntregarTotal = value;
					RaiseDataMemberChanged("QtdeEntregarTotal");
				}
			}
		}
       
		/// <summary>
		/// Same precision and format as QtdeEntregarTotal. No setter here computes one from the
		/// other or from any item quantities.
		/// </summary>
		[DataMember(IsRequired=true, EmitDefaultValue=true, Name="QtdeLiquidaTotal")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Liquida Total", Description="", GroupName="", AutoGenerateField=true, Order=31)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.QTDE_LIQUIDA_TOTAL", LookUpInfo = "", IsSuggestion = false)]
		public decimal QtdeLiquidaTotal
		{
			get { return _QtdeLiquidaTotal; }
			set
			{
				if(_QtdeLiquidaTotal != value)
				{
					ValidateProperty("QtdeLiquidaTotal", value);
					RaiseDataMemberChanging("QtdeLiquidaTotal");
					_QtdeLiquidaTotal = value;
					RaiseDataMemberChanged("QtdeLiquidaTotal");
				}
			}
		}
       
		/// <summary>
		/// The lowercase name is kept in the property, the DataMember name, the display name and
		/// the column key POS_PEDIDO.urlImg. Renaming any of these means updating the Source and
		/// EdmKey strings in its map as well, because they are plain strings the compiler does not
		/// check.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="urlImg")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="urlImg", Description="", GroupName="", AutoGenerateField=true, Order=32)]
		[RoundtripOriginal]
		[BeltaroStringLength(200)]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.urlImg];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.urlImg", LookUpInfo = "", IsSuggestion = false)]
		public string urlImg
		{
			// Length 200 in both BeltaroStringLength and Precision; the setter stores the text
			// without checking or altering it.
			get { return _urlImg; }
			set
			{
				if(_urlImg != value)
				{
					ValidateProperty("urlImg", value);
					RaiseDataMemberChanging("urlImg");
					_urlImg = value;
					RaiseDataMemberChanged("urlImg");
				}
			}
		}
       
		/// <summary>
		/// Nullable decimal, Precision[14:2], format N2. Going from null to 0m counts as a change;
		/// going from 0m to 0.00m does not.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorDesconto")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Desconto", Description="", GroupName="", AutoGenerateField=true, Order=33)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VALOR_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.VALOR_DESCONTO", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<decimal> ValorDesconto
		{
			get { return _ValorDesconto; }
			set
			{
				if(_ValorDesconto != value)
				{
					ValidateProperty("ValorDesconto", value);
					RaiseDataMemberChanging("ValorDesconto");
					_ValorDesconto = value;
					RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}
       
		/// <summary>
		/// No computation links the three Valor* properties. Setting ValorTotalBruto = 100.00m and
		/// ValorDesconto = 10.00m leaves ValorTotalLiquido at whatever it held, so callers must set
		/// it themselves if it should read 90.00.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorTotalBruto")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total Bruto", Description="", GroupName="", AutoGenerateField=true, Order=34)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.VALOR_TOTAL_BRUTO", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<decimal> ValorTotalBruto
		{
			get { return _ValorTotalBruto; }
			set
			{
				if(_ValorTotalBruto != value)
				{
					ValidateProperty("ValorTotalBruto", value);
					RaiseDataMemberChanging("ValorTotalBruto");
					_ValorTotalBruto = value;
					RaiseDataMemberChanged("ValorTotalBruto");
				}
			}
		}
       
		/// <summary>
		/// Same type, precision and format as the other two Valor* properties.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorTotalLiquido")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total Liquido", Description="", GroupName="", AutoGenerateField=true, Order=35)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "POS_PEDIDO.VALOR_TOTAL_LIQUIDO", LookUpInfo = "", IsSuggestion = false)]
		public Nullable<decimal> ValorTotalLiquido
		{
			get { return _ValorTotalLiquido; }
			set
			{
				if(_ValorTotalLiquido != value)
				{
					ValidateProperty("ValorTotalLiquido", value);
					RaiseDataMemberChanging("ValorTotalLiquido");
					_ValorTotalLiquido = value;
					RaiseDataMemberChanged("ValorTotalLiquido");
				}
			}
		}
		#endregion

		#region ** Overlap with relationed entity **

		/// <summary>
		/// Method override
		/// </summary>
		/// <returns>MetaData</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			#region Properties with relationed entities
			// The base maps come first, and this method only adds to them, so any entry the base
			// already produced is kept.
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

			// Overlaps metadata of source entity
			EdmEntityMetaData table_POS_PEDIDO = (from e in result where e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO" select e).FirstOrDefault();
			// FirstOrDefault yields null when the base list has no entry whose
			// QualifiedEntitySetName is exactly "ConectorPOS.POS_PEDIDO", compared
			// case-sensitively; if several match, only the first receives the maps below.
			if (table_POS_PEDIDO == null)
			{
				// Built only when the base list lacks the table, with CheckExistence false and
				// typed to the POS_PEDIDO entity.
				table_POS_PEDIDO = new EdmEntityMetaData {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POSConector.BM.POS_PEDIDO),
					QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO"
				};
				// Added to result so the returned list includes the table entry the property maps
				// are attached to.
				result.Add(table_POS_PEDIDO);
			}
			// Each Add appends a map to the entry's existing PropertiesMap rather than replacing
			// it. Source must match a property name here and Target a column name; EdmKey repeats
			// the property's BeltaroPublicationField key.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.OBS",
				Source = "Obs",
				Target = "OBS",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.PEDIDO",
				Source = "Pedido",
				Target = "PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.urlImg",
				Source = "urlImg",
				Target = "urlImg",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_LOJA",
				Source = "IdLoja",
				Target = "ID_LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.COD_LOJA",
				Source = "CodLoja",
				Target = "COD_LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.CPF_CNPJ",
				Source = "CpfCnpj",
				Target = "CPF_CNPJ",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// Every map except the key has NoUpdatable false, IsKey false and IsFK false, so no
			// column is marked as a foreign key in this list.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.CANCELADO",
				Source = "Cancelado",
				Target = "CANCELADO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_PEDIDO",
				Source = "IdPedido",
				Target = "ID_PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.CODIGO_PFJ",
				Source = "CodigoPfj",
				Target = "CODIGO_PFJ",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_CRM_PFJ",
				Source = "IdCrmPfj",
				Target = "ID_CRM_PFJ",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// The required date maps here like the nullable one further down; nullability is
			// carried by the property type, not by any flag in the map.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.DATA_PEDIDO",
				Source = "DataPedido",
				Target = "DATA_PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_VENDEDOR",
				Source = "IdVendedor",
				Target = "ID_VENDEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.COD_VENDEDOR",
				Source = "CodVendedor",
				Target = "COD_VENDEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_TAB_PRECO",
				Source = "IdTabPreco",
				Target = "ID_TAB_PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_FILIAL_PFJ",
				Source = "IdFilialPfj",
				Target = "ID_FILIAL_PFJ",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.NUMERO_PEDIDO",
				Source = "NumeroPedido",
				Target = "NUMERO_PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// The maps are added in an order unrelated to declaration or Display order; 37 maps
			// are added in all, one for each property.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.COD_FORMA_PGTO",
				Source = "CodFormaPgto",
				Target = "COD_FORMA_PGTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.EX_TIPO_PEDIDO",
				Source = "ExTipoPedido",
				Target = "EX_TIPO_PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.LX_TIPO_PEDIDO",
				Source = "LxTipoPedido",
				Target = "LX_TIPO_PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.VALOR_DESCONTO",
				Source = "ValorDesconto",
				Target = "VALOR_DESCONTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// The only map with IsKey = true and the only one that sets TargetKeyName, which it
			// leaves empty; it agrees with the [Key()] attribute and the class-level PrimaryKeys.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_CHAVE_PEDIDO",
				Source = "IdChavePedido",
				Target = "ID_CHAVE_PEDIDO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.LX_STATUS_PEDIDO",
				Source = "LxStatusPedido",
				Target = "LX_STATUS_PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.EX_OPERACAO_VENDA",
				Source = "ExOperacaoVenda",
				Target = "EX_OPERACAO_VENDA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// The three Valor* columns are mapped separately, so storing them does not recompute
			// any one from the others.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.VALOR_TOTAL_BRUTO",
				Source = "ValorTotalBruto",
				Target = "VALOR_TOTAL_BRUTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_MOTIVO_DESCONTO",
				Source = "IdMotivoDesconto",
				Target = "ID_MOTIVO_DESCONTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// Quantity columns map one to one like the rest; precision is declared only on the
			// property attributes, not in the map.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.QTDE_LIQUIDA_TOTAL",
				Source = "QtdeLiquidaTotal",
				Target = "QTDE_LIQUIDA_TOTAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.CODIGO_TABELA_PRECO",
				Source = "CodigoTabelaPreco",
				Target = "CODIGO_TABELA_PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.DIGITACAO_ENCERRADA",
				Source = "DigitacaoEncerrada",
				Target = "DIGITACAO_ENCERRADA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.NOME_CLIENTE_VAREJO",
				Source = "NomeClienteVarejo",
				Target = "NOME_CLIENTE_VAREJO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.QTDE_ENTREGAR_TOTAL",
				Source = "QtdeEntregarTotal",
				Target = "QTDE_ENTREGAR_TOTAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// Source names the property whose value fills VALOR_TOTAL_LIQUIDO, and Target names
			// that column.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.VALOR_TOTAL_LIQUIDO",
				Source = "ValorTotalLiquido",
				Target = "VALOR_TOTAL_LIQUIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.EX_LX_TIPO_PRE_VENDA",
				Source = "ExLxTipoPreVenda",
				Target = "EX_LX_TIPO_PRE_VENDA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.CODIGO_FILIAL_RETIRADA",
				Source = "CodigoFilialRetirada",
				Target = "CODIGO_FILIAL_RETIRADA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.ID_MOTIVO_CANCELAMENTO",
				Source = "IdMotivoCancelamento",
				Target = "ID_MOTIVO_CANCELAMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// The nullable date maps the same way as the required DataPedido.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.DATA_PARA_TRANSFERENCIA",
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA",
				Source = "ExSequencialPreVenda",
				Target = "EX_SEQUENCIAL_PRE_VENDA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// The last of the 37 maps; a property added to the class needs its own Add here, or it
			// has no column in this table entry.
			table_POS_PEDIDO.PropertiesMap.Add(new EdmEntityPropertydMap {
				EdmKey = "POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE",
				Source = "IdentificacaoPedidoCliente",
				Target = "IDENTIFICACAO_PEDIDO_CLIENTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO",
				RelationPropertyName = "POS_PEDIDO"
			});
			// Returns the base list, now holding the POS_PEDIDO entry with its 37 added property
			// maps.
			return result;
			#endregion
		}
		#endregion

	}
}
