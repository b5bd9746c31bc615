/*
 * Defines the order-item record that a domain service exposes over the ConectorPOS POS_PEDIDO_ITEM
 * table, with one property per column. Every column setter returns early when the value is
 * unchanged; otherwise it calls ValidateProperty, raises a changing notification, stores the value
 * and raises a changed notification. CreateMetaDataMaps pairs each property with its column and
 * marks IdChavePedidoItem as the only key, and LoadParent fetches the owning PosPedido through
 * PedidoDomainService by matching IdChavePedido. When the static environment flag reads "POS",
 * changing ValorItem re-encrypts LxHash, and OnSavingChanges decrypts LxHash and requires it to
 * equal one of four SKU|price strings built from the current prices, throwing ValidationException
 * otherwise. ChangeState is a plain string that starts as "N" and that ResetChangeState sets back
 * to "N".
 */
namespace Beltaro.AppPedido.BV.Pedido
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Globalization;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MobHelper;
    using Beltaro.POSConector.BM;

    #endregion

	/// <summary>
	/// PosPedidoItem entity class.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[PosPedidoItem];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.POS_PEDIDO_ITEM_LISTA as #Alias#];EdmEntityName[POS_PEDIDO_ITEM];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="PosPedidoItem")]
	public class PosPedidoItem : Entity
    {
	    #region Private Fields

	    /// <summary>
	    /// These are the backing fields for the column properties. None has an initializer, so
	    /// bools start false, numbers start at 0, and strings and nullables start at null until
	    /// something assigns them. Apart from the key getter, which can overwrite
	    /// _IdChavePedidoItem, the only code here that writes a field is its own property setter.
	    /// </summary>
	    private decimal _Aliquota;
		private bool _Cancelado;
		private string _ChequeCartao;
		private string _CodArtigo;
		private string _CodCategoria;
		private string _CodigoBarra;
		private string _CodLoja;
		private string _CodSku;
		private string _CodSubcategoria;
		private string _Colecao;
		/// <summary>
		/// This nullable bool has three states: null, true and false. Lifted comparison treats null
		/// and false as different, so moving between them counts as a change in the setter.
		/// </summary>
		private bool? _ControlaSerial;
		private int? _CooOrigem;
		private string _Cor;
		private string _CorProduto;
		private string _DadosAdicionais;
		private DateTime? _DataEntrega;
		private DateTime? _DataHoraTef;
		private string _DescArtigo;
		private decimal? _DescontoItem;
		private string _DescSku;
		private string _DescTamanho;
		private string _DocumentoOrigem;
		private bool _EmbrulhaPresente;
		private string _Fabricante;
		private string _Fulfillmentid;
		private string _Griffe;
		private string _GrupoProduto;
		private int? _IdArtigo;
		/// <summary>
		/// This is the parent order's text key. LoadParent uses it as the search value, and the
		/// association on PosPedido joins on it. An item whose key differs from its parent's is not
		/// found by LoadParent.
		/// </summary>
		private string _IdChavePedido;
		/// <summary>
		/// This is the entity key. Its getter can replace a null or empty value with string.Empty
		/// without going through the setter, so that replacement bypasses validation and
		/// notifications.
		/// </summary>
		private string _IdChavePedidoItem;
		private int? _IdEstoqueSaldo;
		private short? _IdMotivoCancelamento;
		private short? _IdMotivoDesconto;
		private string _IdPedido;
		private string _IdPedidoItem;
		private string _IdPedidoItemRef;
		private int _IdSku;
		private int? _IdSkuPreco;
		private int? _IdStkDeposito;
		private short? _IdVendedor;
		private bool _IndicaEntregaFutura;
		private bool _IndicaItemEcommerce;
		private bool _IndicaItemFiscal;
		private bool _IndicaItemPedido;
		private bool _IndicaItemVenda;
		private short _Item;
		private decimal? _LimiteDesconto;
		private string _Linha;
		/// <summary>
		/// This holds the encrypted check text. OnValorItemChanged re-encrypts it in the POS
		/// environment, and OnSavingChanges decrypts it and splits the result on '|'. Code that
		/// assigns it directly must therefore supply a value whose decrypted form has that shape.
		/// </summary>
		private string _LxHash;
		/// <summary>
		/// This is a required short. OnSavingChanges skips the whole POS price check when it equals
		/// 2, so its value can switch that validation off for an item.
		/// </summary>
		private short _LxTipoAtendimento;
		private byte? _LxTipoItem;
		private string _NsuTef;
		private string _NumeroSerie;
		private int _Pedido;
		private decimal? _Peso;
		private decimal? _PrecoBrutoItem;
		private decimal? _PrecoLiquido;
		private decimal _Qtde;
		private int? _QtdeDevolvida;
		private decimal _QtdeEntregarItem;
		private int? _QtdTicketPresente;
		private short? _QtdeEmbalagemPresente;
		private byte? _SeqEntrega;
		private string _SubgrupoProduto;
		private short? _Tamanho;
		private string _UidDocumento;
		private decimal? _ValorItem;
		private string _CodEpc;
		private bool _EnvioEpc;
		private DateTime? _DataEnvioEpc;
		private string _QRCode;
		private string _CodClassifFiscal;
		private int? _IndicaBrinde;
		private string _CodLojaDestino;
		/// <summary>
		/// This holds the parent order reference. It has no entry in CreateMetaDataMaps, so it is
		/// never written as a column. It is filled by LoadParent or by any caller that sets
		/// PosPedido.
		/// </summary>
		private PosPedido _PosPedido;

		#endregion

		#region Construtores

        /// <summary>
        /// This is the change-state flag behind ChangeState. It starts as "N", and ResetChangeState
        /// writes the same value back. Nothing shown here assigns any other value, so any other
        /// state comes from callers.
        /// </summary>
        private string _changeState = "N";

        /// <summary>
        /// The assignment restates the column default. Because the field already starts false, the
        /// setter's inequality check returns immediately, so construction runs no validation and
        /// raises no change notifications.
        /// </summary>
        public PosPedidoItem()
        {
            this.EmbrulhaPresente = false;
        }

        /// <summary>
        /// With setDefaults false, no property is touched. With true, it does exactly what the
        /// parameterless constructor does. Since that assignment is a no-op on a fresh instance,
        /// both overloads leave the same field values.
        /// </summary>
        public PosPedidoItem(bool setDefaults)

        {
            if (setDefaults)
            {
                this.EmbrulhaPresente = false;
            }
        }

        #endregion
        #region Associação para outras entidades

        ///<summary>Load específico para entidade PosPedido selecionada pelo relacionamento 'FK_PosPedido_PosPedidoItem' </summary>
        public void LoadParent(PedidoDomainService context)
        {
            // This builds a one-element search list for the PosPedido entity. The service receives
            // the filter as a serialized string, not as an expression object.
            var es = new List<Beltaro.Tools.EntitySearch>() ;
            var expression = new EntitySearch("PosPedido");
            // The expression is built as three parts in order: field name, operator, value. The
            // result reads IdChavePedido == this item's IdChavePedido. Changing the order or
            // leaving out a part changes the filter the service receives.
            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdChavePedido")) ;
            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")) ;
            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdChavePedido)) ;
            es.Add(expression);
            // SerializationManager turns the list into the string form that
            // GetPosPedidoByEntitySearchNoAssociations accepts. The same list type is used for
            // serialization, so any consumer must deserialize it as List<EntitySearch>.
            var filter = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(es);
            // Select(r => r) passes rows through unchanged. FirstOrDefault keeps the first match,
            // or null when nothing matches, and that result replaces any parent already held. When
            // several orders share the key, only the first row the service returns is used.
            // Assigning through PosPedido raises PropertyChanged only when the reference actually
            // differs.
            this.PosPedido = context.GetPosPedidoByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();
        }

        #endregion
        #region Métodos

        /// <summary>
        /// This returns a new list that holds only this item. The item owns no child collections,
        /// so flattening it yields one object. Callers may add to the returned list without
        /// affecting the entity.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var entities = new List<object>() { this };
			return entities;
        }

        /// <summary>
        /// The body is empty because this type holds no detail collections to clear. It is virtual
        /// so that a subclass can add its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// This sets ChangeState back to "N", the same value the field starts with. It goes through
        /// the property, which raises no notifications.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N" ;
        }
        #endregion
        #region Propriedades do MetaData

        /// <summary>
        /// Aliquota is the required decimal behind ALIQUOTA, shown with two decimals (N2). Its
        /// FunctionalPoint precision is 4:2. Being non-nullable, it reads 0 until set, and a data
        /// contract payload without this member fails to deserialize because IsRequired is true.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="Aliquota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Aliquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[4:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ALIQUOTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ALIQUOTA")]
		public decimal Aliquota
        {
            get { return this._Aliquota; }
            set
            {
                // Equality on decimal compares numeric value and ignores scale. For example,
                // assigning 12.50m when 12.5m is stored returns here without any event, and the
                // field keeps 12.5m.
                if (this._Aliquota != value)
                {
                    // Validation runs before the changing notification and before the write. If
                    // ValidateProperty throws, the old value stays and no listener is told about
                    // the attempt.
                    this.ValidateProperty("Aliquota", value);
					// The changing call runs while the field still holds the old value, and the
					// changed call runs after the write. A handler on the changed notification
					// therefore reads the new value through the getter. Every column setter here
					// keeps this order.
					this.RaiseDataMemberChanging("Aliquota");
                    this._Aliquota = value;
                    this.RaiseDataMemberChanged("Aliquota");
                }
            }
        }

		/// <summary>
		/// Cancelado is a required bool behind CANCELADO, shown as a checkbox. A new item reads
		/// false, so assigning false to a fresh instance does nothing at all.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Cancelado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cancelado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CANCELADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.CANCELADO")]
		public bool Cancelado
        {
            get { return this._Cancelado; }
            set
            {
                if (this._Cancelado != value)
                {
                    this.ValidateProperty("Cancelado", value);
					this.RaiseDataMemberChanging("Cancelado");
                    this._Cancelado = value;
                    this.RaiseDataMemberChanged("Cancelado");
                }
            }
        }

		/// <summary>
		/// ChequeCartao is optional free text in CHEQUE_CARTAO. It carries no BeltaroStringLength
		/// attribute, so no length limit is declared for it at this level.
		/// </summary>
		[DataMemberAttribute(Name="ChequeCartao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cheque Cartao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CHEQUE_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.CHEQUE_CARTAO")]
		public string ChequeCartao
        {
            get { return this._ChequeCartao; }
            set
            {
                // String != compares content ordinally. A change of case alone, such as "a" to
                // "A", counts as a change, and null versus "" also counts as a change.
                if (this._ChequeCartao != value)
                {
                    this.ValidateProperty("ChequeCartao", value);
					this.RaiseDataMemberChanging("ChequeCartao");
                    this._ChequeCartao = value;
                    this.RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }

		/// <summary>
		/// CodArtigo is an optional article code in COD_ARTIGO, capped by BeltaroStringLength(12).
		/// Its FunctionalPoint names a lookup text box but gives no lookup name or query, unlike
		/// CodSku.
		/// </summary>
		[DataMemberAttribute(Name="CodArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Artigo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COD_ARTIGO")]
		public string CodArtigo
        {
            get { return this._CodArtigo; }
            set
            {
                if (this._CodArtigo != value)
                {
                    this.ValidateProperty("CodArtigo", value);
					this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }

		/// <summary>
		/// CodCategoria is an optional two-character code in COD_CATEGORIA. CodSubcategoria has the
		/// same two-character shape, and no setter here keeps the two in step with each other.
		/// </summary>
		[DataMemberAttribute(Name="CodCategoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Categoria", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_CATEGORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COD_CATEGORIA")]
		public string CodCategoria
        {
            get { return this._CodCategoria; }
            set
            {
                if (this._CodCategoria != value)
                {
                    this.ValidateProperty("CodCategoria", value);
					this.RaiseDataMemberChanging("CodCategoria");
                    this._CodCategoria = value;
                    this.RaiseDataMemberChanged("CodCategoria");
                }
            }
        }

		/// <summary>
		/// CodigoBarra is a barcode of up to 25 characters in CODIGO_BARRA. The FunctionalPoint
		/// sets IsEditable false while EditableAttribute is true. The setter itself has no
		/// read-only guard and accepts any assignment.
		/// </summary>
		[DataMemberAttribute(Name="CodigoBarra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código de Barras", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CODIGO_BARRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.CODIGO_BARRA")]
		public string CodigoBarra
        {
            get { return this._CodigoBarra; }
            set
            {
                if (this._CodigoBarra != value)
                {
                    this.ValidateProperty("CodigoBarra", value);
					this.RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

		/// <summary>
		/// CodLoja is a store code of up to six characters in COD_LOJA. It is one of three
		/// properties, with IdPedido and IdPedidoItem, whose FunctionalPoint sets ExcludedAsFilter
		/// true. CodLojaDestino has the same six-character limit.
		/// </summary>
		[DataMemberAttribute(Name="CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ITEM.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COD_LOJA")]
		public string CodLoja
        {
            get { return this._CodLoja; }
            set
            {
                if (this._CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

		/// <summary>
		/// CodSku is the required SKU code, up to 12 characters, in COD_SKU. It shares the
		/// LookUpPosPrecoEstoque lookup with DescArtigo and DescSku. OnSavingChanges trims it and
		/// puts it before '|' in all four candidate strings. Spaces around the code therefore do
		/// not affect the check, but a null CodSku makes Trim throw NullReferenceException there.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Sku", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPosPrecoEstoque];LookUpTitle[Seleção de (Cod Sku)];LookUpQuery[executeLookUpPosPrecoEstoque];LookUpFinalize[finalizeLookUpPosPrecoEstoque];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescArtigo"" : ""DescArtigo"", ""DescSku"" : ""Desc Sku""}];LookUpColumns[{""CodSku"" : true, ""DescArtigo"" : true, ""DescSku"" : true}];FilterDataKey[POS_PEDIDO_ITEM.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodSku#false##25:0##Cod Sku#0#true##::LookUpPosPrecoEstoque##false#false#POS_PRECO_ESTOQUE#POS_PRECO_ESTOQUE#Beltaro.AppPedido.BV.Pedido#IQueryable###true#false", EdmKey = "POS_PEDIDO_ITEM.COD_SKU")]
		public string CodSku
        {
            get { return this._CodSku; }
            set
            {
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
					this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

		/// <summary>
		/// CodSubcategoria is an optional two-character code in COD_SUBCATEGORIA. Assigning it does
		/// not clear or check CodCategoria, so the pair can hold any combination of values.
		/// </summary>
		[DataMemberAttribute(Name="CodSubcategoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Subcategoria", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_SUBCATEGORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COD_SUBCATEGORIA")]
		public string CodSubcategoria
        {
            get { return this._CodSubcategoria; }
            set
            {
                if (this._CodSubcategoria != value)
                {
                    this.ValidateProperty("CodSubcategoria", value);
					this.RaiseDataMemberChanging("CodSubcategoria");
                    this._CodSubcategoria = value;
                    this.RaiseDataMemberChanged("CodSubcategoria");
                }
            }
        }

		/// <summary>
		/// Colecao is a required collection code of up to six characters in COLECAO. IsRequired on
		/// the data member only makes a contract payload without it fail to deserialize. The setter
		/// still accepts null or an empty string.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Colecao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Colecao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COLECAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COLECAO")]
		public string Colecao
        {
            get { return this._Colecao; }
            set
            {
                if (this._Colecao != value)
                {
                    this.ValidateProperty("Colecao", value);
					this.RaiseDataMemberChanging("Colecao");
                    this._Colecao = value;
                    this.RaiseDataMemberChanged("Colecao");
                }
            }
        }

		/// <summary>
		/// ControlaSerial is a nullable flag behind CONTROLA_SERIAL. For example, null to false
		/// raises both notifications, false to false raises none, and false to null raises both
		/// again.
		/// </summary>
		[DataMemberAttribute(Name="ControlaSerial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Controla Serial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CONTROLA_SERIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.CONTROLA_SERIAL")]
		public bool? ControlaSerial
        {
            get { return this._ControlaSerial; }
            set
            {
                // Lifted != on bool? is true when exactly one side is null or when both sides have
                // different values. That comparison alone decides whether validation and
                // notifications run.
                if (this._ControlaSerial != value)
                {
                    this.ValidateProperty("ControlaSerial", value);
					this.RaiseDataMemberChanging("ControlaSerial");
                    this._ControlaSerial = value;
                    this.RaiseDataMemberChanged("ControlaSerial");
                }
            }
        }

		/// <summary>
		/// CooOrigem is an optional int in COO_ORIGEM, edited as a numeric text box. Null means
		/// unset. The FunctionalPoint declares precision 12:0, but the CLR int still limits the
		/// value to the int range.
		/// </summary>
		[DataMemberAttribute(Name="CooOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Coo Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COO_ORIGEM")]
		public int? CooOrigem
        {
            get { return this._CooOrigem; }
            set
            {
                if (this._CooOrigem != value)
                {
                    this.ValidateProperty("CooOrigem", value);
					this.RaiseDataMemberChanging("CooOrigem");
                    this._CooOrigem = value;
                    this.RaiseDataMemberChanged("CooOrigem");
                }
            }
        }

		/// <summary>
		/// Cor is required colour text of up to 40 characters, stored in
		/// DESC_ARTIGO_VARIANTE_VALOR_01 rather than a column named after the property. The EdmKey
		/// here and the map entry with Source "Cor" both name that column, so renaming one without
		/// the other breaks the pairing.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Cor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01")]
		public string Cor
        {
            get { return this._Cor; }
            set
            {
                if (this._Cor != value)
                {
                    this.ValidateProperty("Cor", value);
					this.RaiseDataMemberChanging("Cor");
                    this._Cor = value;
                    this.RaiseDataMemberChanged("Cor");
                }
            }
        }

		/// <summary>
		/// CorProduto is an optional colour code of up to ten characters in COR_PRODUTO, a separate
		/// column from Cor. Its FunctionalPoint marks it not editable, while the setter itself
		/// accepts writes.
		/// </summary>
		[DataMemberAttribute(Name="CorProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "CorProduto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COR_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COR_PRODUTO")]
		public string CorProduto
        {
            get { return this._CorProduto; }
            set
            {
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

		/// <summary>
		/// DadosAdicionais is free text of up to 1024 characters in DADOS_ADICIONAIS.
		/// OnSavingChanges compares it exactly, and case-sensitively, with "Brinde" and "Cartao
		/// Presente". Either value skips the POS hash check, but "brinde" or a value with a
		/// trailing space does not.
		/// </summary>
		[DataMemberAttribute(Name="DadosAdicionais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Dados Adicionais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(1024)]
        [FunctionalPoint(@"Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DADOS_ADICIONAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DADOS_ADICIONAIS")]
		public string DadosAdicionais
        {
            get { return this._DadosAdicionais; }
            set
            {
                if (this._DadosAdicionais != value)
                {
                    this.ValidateProperty("DadosAdicionais", value);
					this.RaiseDataMemberChanging("DadosAdicionais");
                    this._DadosAdicionais = value;
                    this.RaiseDataMemberChanged("DadosAdicionais");
                }
            }
        }

		/// <summary>
		/// DataEntrega is an optional date in DATA_ENTREGA, shown with the short-date format "d".
		/// DateTime equality compares ticks only, so assigning the same instant with a different
		/// Kind raises nothing and keeps the old Kind.
		/// </summary>
		[DataMemberAttribute(Name="DataEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Entrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DATA_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DATA_ENTREGA")]
		public DateTime? DataEntrega
        {
            get { return this._DataEntrega; }
            set
            {
                if (this._DataEntrega != value)
                {
                    this.ValidateProperty("DataEntrega", value);
					this.RaiseDataMemberChanging("DataEntrega");
                    this._DataEntrega = value;
                    this.RaiseDataMemberChanged("DataEntrega");
                }
            }
        }

		/// <summary>
		/// DataHoraTef is an optional timestamp in DATA_HORA_TEF. Its display format is the short
		/// date "d", so any time part is stored but not shown by that format.
		/// </summary>
		[DataMemberAttribute(Name="DataHoraTef", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Tef", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DATA_HORA_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DATA_HORA_TEF")]
		public DateTime? DataHoraTef
        {
            get { return this._DataHoraTef; }
            set
            {
                if (this._DataHoraTef != value)
                {
                    this.ValidateProperty("DataHoraTef", value);
					this.RaiseDataMemberChanging("DataHoraTef");
                    this._DataHoraTef = value;
                    this.RaiseDataMemberChanged("DataHoraTef");
                }
            }
        }

		/// <summary>
		/// DescArtigo is the article description in DESC_ARTIGO, limited by
		/// BeltaroStringLength(10). It uses the same lookup name, query, finalize entries and
		/// display columns (CodSku, DescArtigo, DescSku) as CodSku and DescSku.
		/// </summary>
		[DataMemberAttribute(Name="DescArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "DescArtigo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPosPrecoEstoque];LookUpTitle[Seleção de (DescArtigo)];LookUpQuery[executeLookUpPosPrecoEstoque];LookUpFinalize[finalizeLookUpPosPrecoEstoque];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescArtigo"" : ""DescArtigo"", ""DescSku"" : ""Desc Sku""}];LookUpColumns[{""CodSku"" : true, ""DescArtigo"" : true, ""DescSku"" : true}];FilterDataKey[POS_PEDIDO_ITEM.DESC_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescArtigo#false##40:0##DescArtigo#1#true##::LookUpPosPrecoEstoque##false#false#POS_PRECO_ESTOQUE#POS_PRECO_ESTOQUE#Beltaro.AppPedido.BV.Pedido#IQueryable###true#false", EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO")]
		public string DescArtigo
        {
            get { return this._DescArtigo; }
            set
            {
                if (this._DescArtigo != value)
                {
                    this.ValidateProperty("DescArtigo", value);
					this.RaiseDataMemberChanging("DescArtigo");
                    this._DescArtigo = value;
                    this.RaiseDataMemberChanged("DescArtigo");
                }
            }
        }

		/// <summary>
		/// DescontoItem is a nullable discount in DESCONTO_ITEM, shown with two decimals.
		/// OnSavingChanges both adds it to and subtracts it from PrecoBrutoItem. If either value is
		/// null, both results are null and appear as "0.00" in the candidate strings.
		/// </summary>
		[DataMemberAttribute(Name="DescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desconto Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DESCONTO_ITEM")]
		public decimal? DescontoItem
        {
            get { return this._DescontoItem; }
            set
            {
                if (this._DescontoItem != value)
                {
                    this.ValidateProperty("DescontoItem", value);
					this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

		/// <summary>
		/// DescSku is the required SKU description of up to 40 characters in DESC_SKU. It is the
		/// third field on the shared LookUpPosPrecoEstoque lookup, and its LookUpInfo lists it at
		/// position 2, after CodSku and DescArtigo.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="DescSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Sku", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPosPrecoEstoque];LookUpTitle[Seleção de (Desc Sku)];LookUpQuery[executeLookUpPosPrecoEstoque];LookUpFinalize[finalizeLookUpPosPrecoEstoque];LookUpDisplayColumns[{""CodSku"" : ""Cod Sku"", ""DescArtigo"" : ""DescArtigo"", ""DescSku"" : ""Desc Sku""}];LookUpColumns[{""CodSku"" : true, ""DescArtigo"" : true, ""DescSku"" : true}];FilterDataKey[POS_PEDIDO_ITEM.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescSku#false##120:0##Desc Sku#2#true##::LookUpPosPrecoEstoque##false#false#POS_PRECO_ESTOQUE#POS_PRECO_ESTOQUE#Beltaro.AppPedido.BV.Pedido#IQueryable###true#false", EdmKey = "POS_PEDIDO_ITEM.DESC_SKU")]
		public string DescSku
        {
            get { return this._DescSku; }
            set
            {
                if (this._DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
					this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

		/// <summary>
		/// DescTamanho is a required size description of up to eight characters, stored in
		/// DESC_VARIANTE_RESUMIDO_02. As with Cor, the column name differs from the property name,
		/// and the map in CreateMetaDataMaps repeats the pairing. The numeric Tamanho is a separate
		/// column.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="DescTamanho", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "DescTamanho", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02")]
		public string DescTamanho
        {
            get { return this._DescTamanho; }
            set
            {
                if (this._DescTamanho != value)
                {
                    this.ValidateProperty("DescTamanho", value);
					this.RaiseDataMemberChanging("DescTamanho");
                    this._DescTamanho = value;
                    this.RaiseDataMemberChanged("DescTamanho");
                }
            }
        }

		/// <summary>
		/// DocumentoOrigem is optional text in DOCUMENTO_ORIGEM with no declared length. It is
		/// independent of CooOrigem; neither setter touches the other.
		/// </summary>
		[DataMemberAttribute(Name="DocumentoOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Documento Origem", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM")]
		public string DocumentoOrigem
        {
            get { return this._DocumentoOrigem; }
            set
            {
                if (this._DocumentoOrigem != value)
                {
                    this.ValidateProperty("DocumentoOrigem", value);
					this.RaiseDataMemberChanging("DocumentoOrigem");
                    this._DocumentoOrigem = value;
                    this.RaiseDataMemberChanged("DocumentoOrigem");
                }
            }
        }

		/// <summary>
		/// EmbrulhaPresente is the only property whose FunctionalPoint declares a DefaultValue,
		/// which is false. Both constructors restate it, and the field default already matches it.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="EmbrulhaPresente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Embrulha Presente", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.EMBRULHA_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.EMBRULHA_PRESENTE")]
		public bool EmbrulhaPresente
        {
            get { return this._EmbrulhaPresente; }
            set
            {
                if (this._EmbrulhaPresente != value)
                {
                    this.ValidateProperty("EmbrulhaPresente", value);
					this.RaiseDataMemberChanging("EmbrulhaPresente");
                    this._EmbrulhaPresente = value;
                    this.RaiseDataMemberChanged("EmbrulhaPresente");
                }
            }
        }

		/// <summary>
		/// Fabricante is required text of up to 25 characters in FABRICANTE, shown as a lookup text
		/// box. Griffe, GrupoProduto, SubgrupoProduto and Linha have the same required,
		/// 25-character, lookup-text-box shape.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Fabricante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Fabricante", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.FABRICANTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.FABRICANTE")]
		public string Fabricante
        {
            get { return this._Fabricante; }
            set
            {
                if (this._Fabricante != value)
                {
                    this.ValidateProperty("Fabricante", value);
					this.RaiseDataMemberChanging("Fabricante");
                    this._Fabricante = value;
                    this.RaiseDataMemberChanged("Fabricante");
                }
            }
        }

		/// <summary>
		/// Fulfillmentid is optional text of up to ten characters in FULFILLMENTID. The lower-case
		/// "id" is used in the property, data member and map names alike. Data contract names are
		/// case-sensitive, so changing any one of them breaks the match.
		/// </summary>
		[DataMemberAttribute(Name="Fulfillmentid", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Fulfillmentid", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.FULFILLMENTID];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.FULFILLMENTID")]
		public string Fulfillmentid
        {
            get { return this._Fulfillmentid; }
            set
            {
                if (this._Fulfillmentid != value)
                {
                    this.ValidateProperty("Fulfillmentid", value);
					this.RaiseDataMemberChanging("Fulfillmentid");
                    this._Fulfillmentid = value;
                    this.RaiseDataMemberChanged("Fulfillmentid");
                }
            }
        }

		/// <summary>
		/// Griffe is required text of up to 25 characters in GRIFFE. Its setter has no dependency
		/// on any other property, so it can be assigned in any order relative to the other product
		/// fields.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Griffe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Griffe", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.GRIFFE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.GRIFFE")]
		public string Griffe
        {
            get { return this._Griffe; }
            set
            {
                if (this._Griffe != value)
                {
                    this.ValidateProperty("Griffe", value);
					this.RaiseDataMemberChanging("Griffe");
                    this._Griffe = value;
                    this.RaiseDataMemberChanged("Griffe");
                }
            }
        }

		/// <summary>
		/// GrupoProduto is a required group text of up to 25 characters in GRUPO_PRODUTO.
		/// SubgrupoProduto is stored separately, and nothing here checks that the two belong
		/// together.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="GrupoProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Produto", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.GRUPO_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.GRUPO_PRODUTO")]
		public string GrupoProduto
        {
            get { return this._GrupoProduto; }
            set
            {
                if (this._GrupoProduto != value)
                {
                    this.ValidateProperty("GrupoProduto", value);
					this.RaiseDataMemberChanging("GrupoProduto");
                    this._GrupoProduto = value;
                    this.RaiseDataMemberChanged("GrupoProduto");
                }
            }
        }

		/// <summary>
		/// IdArtigo is an optional article id in ID_ARTIGO. It reads null until assigned and is not
		/// derived from CodArtigo.
		/// </summary>
		[DataMemberAttribute(Name="IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Artigo", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_ARTIGO")]
		public int? IdArtigo
        {
            get { return this._IdArtigo; }
            set
            {
                if (this._IdArtigo != value)
                {
                    this.ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

		/// <summary>
		/// IdChavePedido is the required parent-order key of up to 100 characters. LoadParent
		/// searches on it, and the AssociationAttribute on PosPedido joins on it. Its map entry has
		/// IsFK false, so the foreign-key role is declared only by the association.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="IdChavePedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Chave Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO")]
		public string IdChavePedido
        {
            get { return this._IdChavePedido; }
            set
            {
                if (this._IdChavePedido != value)
                {
                    this.ValidateProperty("IdChavePedido", value);
					this.RaiseDataMemberChanging("IdChavePedido");
                    this._IdChavePedido = value;
                    this.RaiseDataMemberChanged("IdChavePedido");
                }
            }
        }

		/// <summary>
		/// IdChavePedidoItem is the primary key. KeyAttribute, the class's PrimaryKeys and the only
		/// map with IsKey true all name it. Its FunctionalPoint sets IsAutomaticSequency true, and
		/// nothing in this type generates the value.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="IdChavePedidoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Chave Pedido Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM")]
		public string IdChavePedidoItem
        {
            // When IsNullOrEmpty reports the field as null or empty, the getter writes
            // string.Empty into it directly, so later reads return string.Empty. This write skips
            // ValidateProperty and both notifications. A later setter call with null then counts
            // as a change, because null differs from string.Empty.
            get {
			if (this._IdChavePedidoItem.IsNullOrEmpty())
                this._IdChavePedidoItem = string.Empty;
			return this._IdChavePedidoItem;}
            set
            {
                if (this._IdChavePedidoItem != value)
                {
                    this.ValidateProperty("IdChavePedidoItem", value);
					this.RaiseDataMemberChanging("IdChavePedidoItem");
                    this._IdChavePedidoItem = value;
                    this.RaiseDataMemberChanged("IdChavePedidoItem");
                }
            }
        }

		/// <summary>
		/// IdEstoqueSaldo is an optional int id in ID_ESTOQUE_SALDO. Null means no value, and 0 is
		/// a distinct assigned value.
		/// </summary>
		[DataMemberAttribute(Name="IdEstoqueSaldo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Estoque Saldo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO")]
		public int? IdEstoqueSaldo
        {
            get { return this._IdEstoqueSaldo; }
            set
            {
                if (this._IdEstoqueSaldo != value)
                {
                    this.ValidateProperty("IdEstoqueSaldo", value);
					this.RaiseDataMemberChanging("IdEstoqueSaldo");
                    this._IdEstoqueSaldo = value;
                    this.RaiseDataMemberChanged("IdEstoqueSaldo");
                }
            }
        }

		/// <summary>
		/// IdMotivoCancelamento is an optional short in ID_MOTIVO_CANCELAMENTO, so assigned values
		/// lie between -32768 and 32767. The setter does not tie it to Cancelado; either can be set
		/// without the other.
		/// </summary>
		[DataMemberAttribute(Name="IdMotivoCancelamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Motivo Cancelamento", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO")]
		public short? IdMotivoCancelamento
        {
            get { return this._IdMotivoCancelamento; }
            set
            {
				if (this._IdMotivoCancelamento != value)
                {
                    this.ValidateProperty("IdMotivoCancelamento", value);
					this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }

		/// <summary>
		/// IdMotivoDesconto is an optional short in ID_MOTIVO_DESCONTO. Like DescontoItem, it is
		/// independent of the other fields, and no setter here fills it when a discount changes.
		/// </summary>
		[DataMemberAttribute(Name="IdMotivoDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Motivo Desconto", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_DESCONTO")]
		public short? IdMotivoDesconto
        {
            get { return this._IdMotivoDesconto; }
            set
            {
				if (this._IdMotivoDesconto != value)
                {
                    this.ValidateProperty("IdMotivoDesconto", value);
					this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }

		/// <summary>
		/// IdPedido is optional text of up to 40 characters in ID_PEDIDO, with ExcludedAsFilter
		/// true. It is separate from IdChavePedido, which LoadParent and the association use.
		/// </summary>
		[DataMemberAttribute(Name="IdPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ITEM.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO")]
		public string IdPedido
        {
            get { return this._IdPedido; }
            set
            {
                if (this._IdPedido != value)
                {
                    this.ValidateProperty("IdPedido", value);
					this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }

		/// <summary>
		/// IdPedidoItem is optional text of up to 40 characters in ID_PEDIDO_ITEM, with
		/// ExcludedAsFilter true. It is not the entity key; IdChavePedidoItem is.
		/// </summary>
		[DataMemberAttribute(Name="IdPedidoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Pedido Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ITEM.ID_PEDIDO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM")]
		public string IdPedidoItem
        {
            get { return this._IdPedidoItem; }
            set
            {
                if (this._IdPedidoItem != value)
                {
                    this.ValidateProperty("IdPedidoItem", value);
					this.RaiseDataMemberChanging("IdPedidoItem");
                    this._IdPedidoItem = value;
                    this.RaiseDataMemberChanged("IdPedidoItem");
                }
            }
        }

		/// <summary>
		/// IdPedidoItemRef is optional text of up to 40 characters in ID_PEDIDO_ITEM_REF. It is
		/// stored as given, and nothing here checks that it names an existing item.
		/// </summary>
		[DataMemberAttribute(Name="IdPedidoItemRef", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Pedido Item Ref", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF")]
		public string IdPedidoItemRef
        {
            get { return this._IdPedidoItemRef; }
            set
            {
                if (this._IdPedidoItemRef != value)
                {
                    this.ValidateProperty("IdPedidoItemRef", value);
					this.RaiseDataMemberChanging("IdPedidoItemRef");
                    this._IdPedidoItemRef = value;
                    this.RaiseDataMemberChanged("IdPedidoItemRef");
                }
            }
        }

		/// <summary>
		/// IdSku is a non-nullable int in ID_SKU, so it reads 0 until assigned, even though its
		/// FunctionalPoint says IsNull true. Assigning 0 to a fresh item raises nothing.
		/// </summary>
		[DataMemberAttribute(Name="IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Sku", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_SKU")]
		public int IdSku
        {
            get { return this._IdSku; }
            set
            {
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

		/// <summary>
		/// IdSkuPreco is an optional int in ID_SKU_PRECO. It is not derived from IdSku or CodSku;
		/// each is set on its own.
		/// </summary>
		[DataMemberAttribute(Name="IdSkuPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Sku Preco", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_SKU_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_SKU_PRECO")]
		public int? IdSkuPreco
        {
            get { return this._IdSkuPreco; }
            set
            {
                if (this._IdSkuPreco != value)
                {
                    this.ValidateProperty("IdSkuPreco", value);
					this.RaiseDataMemberChanging("IdSkuPreco");
                    this._IdSkuPreco = value;
                    this.RaiseDataMemberChanged("IdSkuPreco");
                }
            }
        }

		/// <summary>
		/// IdStkDeposito is an optional int id in ID_STK_DEPOSITO, null until assigned.
		/// </summary>
		[DataMemberAttribute(Name="IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_STK_DEPOSITO")]
		public int? IdStkDeposito
        {
            get { return this._IdStkDeposito; }
            set
            {
                if (this._IdStkDeposito != value)
                {
                    this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

		/// <summary>
		/// IdVendedor is an optional short in ID_VENDEDOR, limited to the short range, -32768 to
		/// 32767.
		/// </summary>
		[DataMemberAttribute(Name="IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Vendedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_VENDEDOR")]
		public short? IdVendedor
        {
            get { return this._IdVendedor; }
            set
            {
				if (this._IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
					this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

		/// <summary>
		/// IndicaEntregaFutura is a required bool in INDICA_ENTREGA_FUTURA. When it is true,
		/// OnSavingChanges returns before any LxHash check, so such items save even with an empty
		/// LxHash.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="IndicaEntregaFutura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Entrega Futura", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.INDICA_ENTREGA_FUTURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.INDICA_ENTREGA_FUTURA")]
		public bool IndicaEntregaFutura
        {
            get { return this._IndicaEntregaFutura; }
            set
            {
                if (this._IndicaEntregaFutura != value)
                {
                    this.ValidateProperty("IndicaEntregaFutura", value);
					this.RaiseDataMemberChanging("IndicaEntregaFutura");
                    this._IndicaEntregaFutura = value;
                    this.RaiseDataMemberChanged("IndicaEntregaFutura");
                }
            }
        }

		/// <summary>
		/// IndicaItemEcommerce is a required bool in INDICA_ITEM_ECOMMERCE, false on a new item. It
		/// does not affect the save check.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="IndicaItemEcommerce", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Item Ecommerce", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE")]
		public bool IndicaItemEcommerce
        {
            get { return this._IndicaItemEcommerce; }
            set
            {
                if (this._IndicaItemEcommerce != value)
                {
                    this.ValidateProperty("IndicaItemEcommerce", value);
					this.RaiseDataMemberChanging("IndicaItemEcommerce");
                    this._IndicaItemEcommerce = value;
                    this.RaiseDataMemberChanged("IndicaItemEcommerce");
                }
            }
        }

		/// <summary>
		/// IndicaItemFiscal is a required bool in INDICA_ITEM_FISCAL, false on a new item. Its
		/// setter does not touch the other Indica flags.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="IndicaItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.INDICA_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_FISCAL")]
		public bool IndicaItemFiscal
        {
            get { return this._IndicaItemFiscal; }
            set
            {
                if (this._IndicaItemFiscal != value)
                {
                    this.ValidateProperty("IndicaItemFiscal", value);
					this.RaiseDataMemberChanging("IndicaItemFiscal");
                    this._IndicaItemFiscal = value;
                    this.RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }

		/// <summary>
		/// IndicaItemPedido is a required bool in INDICA_ITEM_PEDIDO. It is independent of
		/// IndicaItemVenda; both may be true or both false.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="IndicaItemPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Item Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.INDICA_ITEM_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_PEDIDO")]
		public bool IndicaItemPedido
        {
            get { return this._IndicaItemPedido; }
            set
            {
                if (this._IndicaItemPedido != value)
                {
                    this.ValidateProperty("IndicaItemPedido", value);
					this.RaiseDataMemberChanging("IndicaItemPedido");
                    this._IndicaItemPedido = value;
                    this.RaiseDataMemberChanged("IndicaItemPedido");
                }
            }
        }

		/// <summary>
		/// IndicaItemVenda is a required bool in INDICA_ITEM_VENDA, false until assigned.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="IndicaItemVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Item Venda", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.INDICA_ITEM_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_VENDA")]
		public bool IndicaItemVenda
        {
            get { return this._IndicaItemVenda; }
            set
            {
                if (this._IndicaItemVenda != value)
                {
                    this.ValidateProperty("IndicaItemVenda", value);
					this.RaiseDataMemberChanging("IndicaItemVenda");
                    this._IndicaItemVenda = value;
                    this.RaiseDataMemberChanged("IndicaItemVenda");
                }
            }
        }

		/// <summary>
		/// Item is a required short in ITEM, 0 until assigned. Its FunctionalPoint marks it not
		/// editable, but nothing here numbers items automatically, so the caller must set it.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Item", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ITEM")]
		public short Item
        {
            get { return this._Item; }
            set
            {
                if (this._Item != value)
                {
                    this.ValidateProperty("Item", value);
					this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }

		/// <summary>
		/// LimiteDesconto is an optional decimal in LIMITE_DESCONTO with precision 8:5 and display
		/// format N5. Nothing here compares it with DescontoItem.
		/// </summary>
		[DataMemberAttribute(Name="LimiteDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Limite Desconto", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LIMITE_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.LIMITE_DESCONTO")]
		public decimal? LimiteDesconto
        {
            get { return this._LimiteDesconto; }
            set
            {
                if (this._LimiteDesconto != value)
                {
                    this.ValidateProperty("LimiteDesconto", value);
					this.RaiseDataMemberChanging("LimiteDesconto");
                    this._LimiteDesconto = value;
                    this.RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

		/// <summary>
		/// Linha is required text of up to 25 characters in LINHA. Its map entry sits among the
		/// others in the same single list.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Linha", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Linha", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LINHA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.LINHA")]
		public string Linha
        {
            get { return this._Linha; }
            set
            {
                if (this._Linha != value)
                {
                    this.ValidateProperty("Linha", value);
					this.RaiseDataMemberChanging("Linha");
                    this._Linha = value;
                    this.RaiseDataMemberChanged("Linha");
                }
            }
        }

	    /// <summary>
	    /// LxHash is optional text in LX_HASH with no declared length. OnValorItemChanged may
	    /// rewrite it through this setter, which runs validation and both notifications as for any
	    /// other assignment.
	    /// </summary>
	    [DataMemberAttribute(Name="LxHash", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Hash", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LX_HASH];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.LX_HASH")]
		public string LxHash
		{
            get { return this._LxHash; }
            set
            {
                if (this._LxHash != value)
                {
                    this.ValidateProperty("LxHash", value);
					this.RaiseDataMemberChanging("LxHash");
                    this._LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }

		/// <summary>
		/// LxTipoAtendimento is a required short in LX_TIPO_ATENDIMENTO. The value 2 makes
		/// OnSavingChanges return early, and every other value keeps the check in force.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="LxTipoAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Tipo Atendimento", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO")]
		public short LxTipoAtendimento
        {
            get { return this._LxTipoAtendimento; }
            set
            {
                if (this._LxTipoAtendimento != value)
                {
                    this.ValidateProperty("LxTipoAtendimento", value);
					this.RaiseDataMemberChanging("LxTipoAtendimento");
                    this._LxTipoAtendimento = value;
                    this.RaiseDataMemberChanged("LxTipoAtendimento");
                }
            }
        }

		/// <summary>
		/// LxTipoItem is an optional byte in LX_TIPO_ITEM, so assigned values lie between 0 and
		/// 255.
		/// </summary>
		[DataMemberAttribute(Name="LxTipoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Tipo Item", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LX_TIPO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.LX_TIPO_ITEM")]
		public byte? LxTipoItem
        {
            get { return this._LxTipoItem; }
            set
            {
				if (this._LxTipoItem != value)
                {
                    this.ValidateProperty("LxTipoItem", value);
					this.RaiseDataMemberChanging("LxTipoItem");
                    this._LxTipoItem = value;
                    this.RaiseDataMemberChanged("LxTipoItem");
                }
            }
        }

		/// <summary>
		/// NsuTef is optional text in NSU_TEF with no declared length. It is not part of the LxHash
		/// candidates.
		/// </summary>
		[DataMemberAttribute(Name="NsuTef", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Nsu Tef", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.NSU_TEF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.NSU_TEF")]
		public string NsuTef
        {
            get { return this._NsuTef; }
            set
            {
                if (this._NsuTef != value)
                {
                    this.ValidateProperty("NsuTef", value);
					this.RaiseDataMemberChanging("NsuTef");
                    this._NsuTef = value;
                    this.RaiseDataMemberChanged("NsuTef");
                }
            }
        }

		/// <summary>
		/// NumeroSerie is an optional serial number of up to 25 characters in NUMERO_SERIE. Nothing
		/// here checks it against ControlaSerial.
		/// </summary>
		[DataMemberAttribute(Name="NumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Numero Serie", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.NUMERO_SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.NUMERO_SERIE")]
		public string NumeroSerie
        {
            get { return this._NumeroSerie; }
            set
            {
                if (this._NumeroSerie != value)
                {
                    this.ValidateProperty("NumeroSerie", value);
					this.RaiseDataMemberChanging("NumeroSerie");
                    this._NumeroSerie = value;
                    this.RaiseDataMemberChanged("NumeroSerie");
                }
            }
        }

		/// <summary>
		/// Pedido is a required int in PEDIDO, 0 until assigned, and not editable per its
		/// FunctionalPoint. It is not the column LoadParent joins on.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Pedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.PEDIDO")]
		public int Pedido
        {
            get { return this._Pedido; }
            set
            {
                if (this._Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
					this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

		/// <summary>
		/// Peso is an optional decimal in PESO with precision 7:3, shown with three decimals.
		/// </summary>
		[DataMemberAttribute(Name="Peso", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Peso", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PESO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.PESO")]
		public decimal? Peso
        {
            get { return this._Peso; }
            set
            {
                if (this._Peso != value)
                {
                    this.ValidateProperty("Peso", value);
					this.RaiseDataMemberChanging("Peso");
                    this._Peso = value;
                    this.RaiseDataMemberChanged("Peso");
                }
            }
        }

		/// <summary>
		/// PrecoBrutoItem is a nullable decimal in PRECO_BRUTO_ITEM. It feeds two save candidates.
		/// For example, with CodSku "A1", price 100 and discount 10, it gives "A1|100.00" directly,
		/// and "A1|110.00" and "A1|90.00" combined with DescontoItem.
		/// </summary>
		[DataMemberAttribute(Name="PrecoBrutoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Preco Bruto Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM")]
		public decimal? PrecoBrutoItem
        {
            get { return this._PrecoBrutoItem; }
            set
            {
                if (this._PrecoBrutoItem != value)
                {
                    this.ValidateProperty("PrecoBrutoItem", value);
					this.RaiseDataMemberChanging("PrecoBrutoItem");
                    this._PrecoBrutoItem = value;
                    this.RaiseDataMemberChanged("PrecoBrutoItem");
                }
            }
        }

		/// <summary>
		/// PrecoLiquido is a nullable decimal in PRECO_LIQUIDO, marked not editable in its
		/// FunctionalPoint. OnSavingChanges uses it as given, without recomputing it. For example,
		/// 90 gives "A1|90.00", while null gives "A1|0.00".
		/// </summary>
		[DataMemberAttribute(Name="PrecoLiquido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Preço Liquido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PRECO_LIQUIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.PRECO_LIQUIDO")]
		public decimal? PrecoLiquido
        {
            get { return this._PrecoLiquido; }
            set
            {
                if (this._PrecoLiquido != value)
                {
                    this.ValidateProperty("PrecoLiquido", value);
					this.RaiseDataMemberChanging("PrecoLiquido");
                    this._PrecoLiquido = value;
                    this.RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }

		/// <summary>
		/// Qtde is a required decimal quantity in QTDE with precision 10:3, so fractional
		/// quantities such as 1.250 fit. Nothing here uses it in the save check.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="Qtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.QTDE")]
		public decimal Qtde
        {
            get { return this._Qtde; }
            set
            {
                if (this._Qtde != value)
                {
                    this.ValidateProperty("Qtde", value);
					this.RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }

		/// <summary>
		/// QtdeDevolvida is an optional int in QTDE_DEVOLVIDA, so it holds whole units only, unlike
		/// the decimal Qtde. It is not compared with Qtde anywhere here.
		/// </summary>
		[DataMemberAttribute(Name="QtdeDevolvida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde Devolvida", Description = "", Order = 67, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE_DEVOLVIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.QTDE_DEVOLVIDA")]
		public int? QtdeDevolvida
        {
            get { return this._QtdeDevolvida; }
            set
            {
                if (this._QtdeDevolvida != value)
                {
                    this.ValidateProperty("QtdeDevolvida", value);
					this.RaiseDataMemberChanging("QtdeDevolvida");
                    this._QtdeDevolvida = value;
                    this.RaiseDataMemberChanged("QtdeDevolvida");
                }
            }
        }

		/// <summary>
		/// QtdeEntregarItem is a required decimal in QTDE_ENTREGAR_ITEM, 0 until assigned. It is
		/// kept apart from IndicaEntregaFutura, and no setter links the two.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="QtdeEntregarItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde Entregar Item", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM")]
		public decimal QtdeEntregarItem
        {
            get { return this._QtdeEntregarItem; }
            set
            {
                if (this._QtdeEntregarItem != value)
                {
                    this.ValidateProperty("QtdeEntregarItem", value);
					this.RaiseDataMemberChanging("QtdeEntregarItem");
                    this._QtdeEntregarItem = value;
                    this.RaiseDataMemberChanged("QtdeEntregarItem");
                }
            }
        }

		/// <summary>
		/// QtdTicketPresente is an optional int in QTD_TICKET_PRESENTE. Its name and column lack
		/// the "e" that QtdeEmbalagemPresente has, and both spellings must stay as they are to keep
		/// matching.
		/// </summary>
		[DataMemberAttribute(Name="QtdTicketPresente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtd Ticket Presente", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE")]
		public int? QtdTicketPresente
        {
            get { return this._QtdTicketPresente; }
            set
            {
                if (this._QtdTicketPresente != value)
                {
                    this.ValidateProperty("QtdTicketPresente", value);
					this.RaiseDataMemberChanging("QtdTicketPresente");
                    this._QtdTicketPresente = value;
                    this.RaiseDataMemberChanged("QtdTicketPresente");
                }
            }
        }

		/// <summary>
		/// QtdeEmbalagemPresente is an optional short in QTDE_EMBALAGEM_PRESENTE, displayed as "Qtd
		/// Embalagem Presente". It is set independently of EmbrulhaPresente.
		/// </summary>
		[DataMemberAttribute(Name="QtdeEmbalagemPresente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtd Embalagem Presente", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE")]
		public short? QtdeEmbalagemPresente
        {
            get { return this._QtdeEmbalagemPresente; }
            set
            {
				if (this._QtdeEmbalagemPresente != value)
                {
                    this.ValidateProperty("QtdeEmbalagemPresente", value);
					this.RaiseDataMemberChanging("QtdeEmbalagemPresente");
                    this._QtdeEmbalagemPresente = value;
                    this.RaiseDataMemberChanged("QtdeEmbalagemPresente");
                }
            }
        }

		/// <summary>
		/// SeqEntrega is an optional byte in SEQ_ENTREGA, so values lie between 0 and 255.
		/// </summary>
		[DataMemberAttribute(Name="SeqEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Seq Entrega", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.SEQ_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.SEQ_ENTREGA")]
		public byte? SeqEntrega
        {
            get { return this._SeqEntrega; }
            set
            {
				if (this._SeqEntrega != value)
                {
                    this.ValidateProperty("SeqEntrega", value);
					this.RaiseDataMemberChanging("SeqEntrega");
                    this._SeqEntrega = value;
                    this.RaiseDataMemberChanged("SeqEntrega");
                }
            }
        }

		/// <summary>
		/// SubgrupoProduto is required text of up to 25 characters in SUBGRUPO_PRODUTO. Like the
		/// other required strings, it still accepts null through the setter.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name="SubgrupoProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Subgrupo Produto", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO")]
		public string SubgrupoProduto
        {
            get { return this._SubgrupoProduto; }
            set
            {
                if (this._SubgrupoProduto != value)
                {
                    this.ValidateProperty("SubgrupoProduto", value);
					this.RaiseDataMemberChanging("SubgrupoProduto");
                    this._SubgrupoProduto = value;
                    this.RaiseDataMemberChanged("SubgrupoProduto");
                }
            }
        }

		/// <summary>
		/// Tamanho is an optional short in TAMANHO. It is a separate column from the text
		/// DescTamanho and is not derived from it.
		/// </summary>
		[DataMemberAttribute(Name="Tamanho", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tamanho", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.TAMANHO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.TAMANHO")]
		public short? Tamanho
        {
            get { return this._Tamanho; }
            set
            {
				if (this._Tamanho != value)
                {
                    this.ValidateProperty("Tamanho", value);
					this.RaiseDataMemberChanging("Tamanho");
                    this._Tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

		/// <summary>
		/// UidDocumento is optional text of up to 40 characters in UID_DOCUMENTO, shown as a lookup
		/// text box.
		/// </summary>
		[DataMemberAttribute(Name="UidDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Uid Documento", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.UID_DOCUMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.UID_DOCUMENTO")]
		public string UidDocumento
        {
            get { return this._UidDocumento; }
            set
            {
                if (this._UidDocumento != value)
                {
                    this.ValidateProperty("UidDocumento", value);
					this.RaiseDataMemberChanging("UidDocumento");
                    this._UidDocumento = value;
                    this.RaiseDataMemberChanged("UidDocumento");
                }
            }
        }

	    /// <summary>
	    /// This runs only from the ValorItem setter after a real change. Outside the "POS"
	    /// environment, and when LxHash is null or empty, it does nothing. Otherwise it replaces
	    /// LxHash with Encrypt applied to whatever LxHash holds at that moment, including what
	    /// earlier changes left there.
	    /// </summary>
	    private void OnValorItemChanged()
	    {
            // ContextStartEvents._Ambiente is a static value shared by every instance. The same
            // "POS" test gates OnSavingChanges, so both hooks switch on and off together.
            if (ContextStartEvents._Ambiente == "POS")
                {
                    // Assigning through the LxHash property, rather than the field, makes the new
                    // text go through ValidateProperty and both LxHash notifications, after
                    // ValorItem's own changed notification has already fired.
                    if (!this.LxHash.IsNullOrEmpty())
                        this.LxHash = this.LxHash.Encrypt();
                }
            
	    }

		/// <summary>
		/// ValorItem is a nullable decimal in VALOR_ITEM, shown with two decimals. It is not part
		/// of the four candidate strings OnSavingChanges builds; its one side effect here is the
		/// LxHash re-encryption.
		/// </summary>
		[DataMemberAttribute(Name="ValorItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.VALOR_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.VALOR_ITEM")]
		public decimal? ValorItem
        {
            get { return this._ValorItem; }
            set
            {
                if (this._ValorItem != value)
                {
                    this.ValidateProperty("ValorItem", value);
					this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                    // The hook runs after the field write and the changed notification, so
                    // handlers of that notification still see the old LxHash. If ValidateProperty
                    // throws, the hook never runs.
                    this.OnValorItemChanged();
                }
            }
        }

        /// <summary>
        /// CodEpc is text of up to 60 characters stored in CODIGO_EPC, not a column named after the
        /// property. IsRequired is true on the data member, while the FunctionalPoint says IsNull
        /// true.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="CodEpc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod EPC", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CODIGO_EPC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.CODIGO_EPC")]
		public string CodEpc
        {
            get { return this._CodEpc; }
            set
            {
                if (this._CodEpc != value)
                {
                    this.ValidateProperty("CodEpc", value);
					this.RaiseDataMemberChanging("CodEpc");
                    this._CodEpc = value;
                    this.RaiseDataMemberChanged("CodEpc");
                }
            }
        }

		/// <summary>
		/// EnvioEpc is a bool in ENVIO_EPC. Unlike the other bools, its data member has IsRequired
		/// false, so a payload without it deserializes with false. Setting it does not stamp
		/// DataEnvioEpc.
		/// </summary>
		[DataMemberAttribute(IsRequired = false, Name="EnvioEpc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica o envio do código EPC", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ENVIO_EPC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ENVIO_EPC")]
		public bool EnvioEpc
        {
            get { return this._EnvioEpc; }
            set
            {
                if (this._EnvioEpc != value)
                {
                    this.ValidateProperty("EnvioEpc", value);
					this.RaiseDataMemberChanging("EnvioEpc");
                    this._EnvioEpc = value;
                    this.RaiseDataMemberChanged("EnvioEpc");
                }
            }
        }

		/// <summary>
		/// DataEnvioEpc is an optional date in DATA_ENVIO_EPC, shown with short-date format. The
		/// caller assigns it separately from EnvioEpc.
		/// </summary>
		[DataMemberAttribute(Name="DataEnvioEpc", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data de envio do código EPC", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DATA_ENVIO_EPC];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DATA_ENVIO_EPC")]
		public DateTime? DataEnvioEpc
        {
            get { return this._DataEnvioEpc; }
            set
            {
                if (this._DataEnvioEpc != value)
                {
                    this.ValidateProperty("DataEnvioEpc", value);
					this.RaiseDataMemberChanging("DataEnvioEpc");
                    this._DataEnvioEpc = value;
                    this.RaiseDataMemberChanged("DataEnvioEpc");
                }
            }
        }

        /// <summary>
        /// QRCode is text of up to 60 characters in QRCODE, required on the data contract. The
        /// setter stores it as given and does not decode or check it.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="QRCode", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "QRCode", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QRCODE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.QRCODE")]
		public string QRCode
        {
            get { return this._QRCode; }
            set
            {
                if (this._QRCode != value)
                {
                    this.ValidateProperty("QRCode", value);
					this.RaiseDataMemberChanging("QRCode");
                    this._QRCode = value;
                    this.RaiseDataMemberChanged("QRCode");
                }
            }
        }

        /// <summary>
        /// CodClassifFiscal is up to 20 characters in COD_CLASSIF_FISCAL. It is independent of
        /// IndicaItemFiscal.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name="CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Classif Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL")]
		public string CodClassifFiscal
        {
            get { return this._CodClassifFiscal; }
            set
            {
                if (this._CodClassifFiscal != value)
                {
                    this.ValidateProperty("CodClassifFiscal", value);
					this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

		/// <summary>
		/// IndicaBrinde is an optional int flag in INDICA_BRINDE, not a bool. The save check does
		/// not read it; it tests DadosAdicionais for "Brinde" instead.
		/// </summary>
		[DataMemberAttribute(Name="IndicaBrinde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica brinde", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.INDICA_BRINDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.INDICA_BRINDE")]
		public int? IndicaBrinde
        {
            get { return this._IndicaBrinde; }
            set
            {
                if (this._IndicaBrinde != value)
                {
                    this.ValidateProperty("IndicaBrinde", value);
					this.RaiseDataMemberChanging("IndicaBrinde");
                    this._IndicaBrinde = value;
                    this.RaiseDataMemberChanged("IndicaBrinde");
                }
            }
        }

		/// <summary>
		/// CodLojaDestino is an optional store code of up to six characters in COD_LOJA_DESTINO,
		/// the same limit as CodLoja. Nothing here requires the two to differ.
		/// </summary>
		[DataMemberAttribute(Name="CodLojaDestino", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Loja Destino", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_LOJA_DESTINO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.COD_LOJA_DESTINO")]
		public string CodLojaDestino
        {
            get { return this._CodLojaDestino; }
            set
            {
                if (this._CodLojaDestino != value)
                {
                    this.ValidateProperty("CodLojaDestino", value);
					this.RaiseDataMemberChanging("CodLojaDestino");
                    this._CodLojaDestino = value;
                    this.RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }

		#endregion
		#region Propriedades de Associação

		/// <summary>
		/// PosPedido is the parent reference. IncludeAttribute marks the association for inclusion
		/// by the domain services framework, and XmlIgnore and SoapIgnore keep it out of XML and
		/// SOAP serialization. The AssociationAttribute joins this item's IdChavePedido to the
		/// parent's IdChavePedido.
		/// </summary>
		[DataMemberAttribute(Name="PosPedido", EmitDefaultValue = true)]
		[XmlAttribute()]
		[IncludeAttribute()]
		[DisplayAttribute(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[AssociationAttribute("FK_PosPedido_PosPedidoItem", "IdChavePedido", "IdChavePedido", IsForeignKey=true)]
		public PosPedido PosPedido
        {
            get { return this._PosPedido; }
            set
            {
                // The cast to object forces a reference comparison, so two different PosPedido
                // instances count as a change whatever their contents. Assigning the same instance
                // again raises nothing.
                if ((object)this._PosPedido != value)
                {
                    
                    this._PosPedido = value;
					// Unlike the column setters, this skips ValidateProperty and the
					// changing/changed pair and raises only PropertyChanged. Setting the parent
					// also never updates IdChavePedido.
					this.RaisePropertyChanged("PosPedido");
                }
            }
        }

		#endregion

		#region Mapeamento de Metadata

		/// <summary>
		/// This extends the base metadata list with the POS_PEDIDO_ITEM entity-set entry and one
		/// property map for every column property, then returns the same list instance it received.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            // The base call comes first, so any entries it supplies, including one for this entity
            // set, are reused rather than replaced.
            List<EdmEntityMetaData> entidadesMapeadas = base.CreateMetaDataMaps();

			// The entry is found by an exact, case-sensitive match on
			// "ConectorPOS.POS_PEDIDO_ITEM". FirstOrDefault yields null when the base list has no
			// such entry.
			var mapeamentoConectorPOS_POS_PEDIDO_ITEM =
                    (from e in entidadesMapeadas where e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO_ITEM" select e).
                        FirstOrDefault();
            // The entry is created only when missing. An entry that came from the base receives
            // these property maps appended to its existing PropertiesMap.
            if (mapeamentoConectorPOS_POS_PEDIDO_ITEM == null)
            {
                // A new entry sets CheckExistence false and binds the entity set to the
                // POSConector.BM.POS_PEDIDO_ITEM type. It starts with whatever PropertiesMap the
                // EdmEntityMetaData initializer provides, and the Add calls that follow need that
                // map to exist.
                mapeamentoConectorPOS_POS_PEDIDO_ITEM = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof (Beltaro.POSConector.BM.POS_PEDIDO_ITEM),
                    QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM",
                };
                // The new entry is added to the list before its maps are filled. Because it is the
                // same object reference, later Add calls still show up in the returned list.
                entidadesMapeadas.Add(mapeamentoConectorPOS_POS_PEDIDO_ITEM);
            }
            // Each map pairs a property (Source) with a column (Target) under the same EdmKey that
            // the property's BeltaroPublicationField names. All maps share the same entity set and
            // RelationPropertyName. A property without an entry in this list gets no map from this
            // method.
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ITEM", Source = "Item", Target = "ITEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.PESO", Source = "Peso", Target = "PESO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.QTDE", Source = "Qtde", Target = "QTDE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.LINHA", Source = "Linha", Target = "LINHA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.GRIFFE", Source = "Griffe", Target = "GRIFFE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.PEDIDO", Source = "Pedido", Target = "PEDIDO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            // CodSku carries an explicit TargetKeyName, as does the key map for IdChavePedidoItem.
            // The other maps leave it out.
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COD_SKU", Source = "CodSku", Target = "COD_SKU", TargetKeyName=@"", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COLECAO", Source = "Colecao", Target = "COLECAO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.LX_HASH", Source = "LxHash", Target = "LX_HASH", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.TAMANHO", Source = "Tamanho", Target = "TAMANHO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ALIQUOTA", Source = "Aliquota", Target = "ALIQUOTA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.CANCELADO", Source = "Cancelado", Target = "CANCELADO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COD_ARTIGO", Source = "CodArtigo", Target = "COD_ARTIGO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COO_ORIGEM", Source = "CooOrigem", Target = "COO_ORIGEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.FABRICANTE", Source = "Fabricante", Target = "FABRICANTE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COR_PRODUTO", Source = "CorProduto", Target = "COR_PRODUTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO", Source = "DescArtigo", Target = "DESC_ARTIGO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.SEQ_ENTREGA", Source = "SeqEntrega", Target = "SEQ_ENTREGA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.CODIGO_BARRA", Source = "CodigoBarra", Target = "CODIGO_BARRA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DATA_ENTREGA", Source = "DataEntrega", Target = "DATA_ENTREGA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_SKU_PRECO", Source = "IdSkuPreco", Target = "ID_SKU_PRECO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.LX_TIPO_ITEM", Source = "LxTipoItem", Target = "LX_TIPO_ITEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.CHEQUE_CARTAO", Source = "ChequeCartao", Target = "CHEQUE_CARTAO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COD_CATEGORIA", Source = "CodCategoria", Target = "COD_CATEGORIA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DATA_HORA_TEF", Source = "DataHoraTef", Target = "DATA_HORA_TEF", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DESCONTO_ITEM", Source = "DescontoItem", Target = "DESCONTO_ITEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.FULFILLMENTID", Source = "Fulfillmentid", Target = "FULFILLMENTID", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.GRUPO_PRODUTO", Source = "GrupoProduto", Target = "GRUPO_PRODUTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.PRECO_LIQUIDO", Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.UID_DOCUMENTO", Source = "UidDocumento", Target = "UID_DOCUMENTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM", Source = "IdPedidoItem", Target = "ID_PEDIDO_ITEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.QTDE_DEVOLVIDA", Source = "QtdeDevolvida", Target = "QTDE_DEVOLVIDA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.CONTROLA_SERIAL", Source = "ControlaSerial", Target = "CONTROLA_SERIAL", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            // IdChavePedido is mapped with IsKey false and IsFK false. The parent link lives only
            // in the AssociationAttribute, not in the column map.
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO", Source = "IdChavePedido", Target = "ID_CHAVE_PEDIDO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.LIMITE_DESCONTO", Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COD_SUBCATEGORIA", Source = "CodSubcategoria", Target = "COD_SUBCATEGORIA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DADOS_ADICIONAIS", Source = "DadosAdicionais", Target = "DADOS_ADICIONAIS", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM", Source = "DocumentoOrigem", Target = "DOCUMENTO_ORIGEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO", Source = "IdEstoqueSaldo", Target = "ID_ESTOQUE_SALDO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM", Source = "PrecoBrutoItem", Target = "PRECO_BRUTO_ITEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO", Source = "SubgrupoProduto", Target = "SUBGRUPO_PRODUTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.EMBRULHA_PRESENTE", Source = "EmbrulhaPresente", Target = "EMBRULHA_PRESENTE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_VENDA", Source = "IndicaItemVenda", Target = "INDICA_ITEM_VENDA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF", Source = "IdPedidoItemRef", Target = "ID_PEDIDO_ITEM_REF", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_FISCAL", Source = "IndicaItemFiscal", Target = "INDICA_ITEM_FISCAL", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_PEDIDO", Source = "IndicaItemPedido", Target = "INDICA_ITEM_PEDIDO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM", Source = "QtdeEntregarItem", Target = "QTDE_ENTREGAR_ITEM", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO", Source = "LxTipoAtendimento", Target = "LX_TIPO_ATENDIMENTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE", Source = "QtdTicketPresente", Target = "QTD_TICKET_PRESENTE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            // This is the only map with IsKey true. It must stay consistent with KeyAttribute on
            // IdChavePedidoItem and the PrimaryKeys in the class's publication view.
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM", Source = "IdChavePedidoItem", Target = "ID_CHAVE_PEDIDO_ITEM", TargetKeyName=@"", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.INDICA_ENTREGA_FUTURA", Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE", Source = "IndicaItemEcommerce", Target = "INDICA_ITEM_ECOMMERCE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO", Source = "IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            // Source and Target differ here: DescTamanho is mapped to DESC_VARIANTE_RESUMIDO_02.
            // The EdmKey matches the one on the DescTamanho property.
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02", Source = "DescTamanho", Target = "DESC_VARIANTE_RESUMIDO_02", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            // Cor is mapped to DESC_ARTIGO_VARIANTE_VALOR_01, another case where the property name
            // and column name differ.
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01", Source = "Cor", Target = "DESC_ARTIGO_VARIANTE_VALOR_01", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE", Source = "QtdeEmbalagemPresente", Target = "QTDE_EMBALAGEM_PRESENTE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL", Source = "CodClassifFiscal", Target = "COD_CLASSIF_FISCAL", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            // CodEpc is mapped to CODIGO_EPC, matching the EdmKey on the property rather than the
            // property's own name.
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.CODIGO_EPC", Source = "CodEpc", Target = "CODIGO_EPC", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.ENVIO_EPC", Source = "EnvioEpc", Target = "ENVIO_EPC", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.DATA_ENVIO_EPC", Source = "DataEnvioEpc", Target = "DATA_ENVIO_EPC", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.QRCODE", Source = "QRCode", Target = "QRCODE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.INDICA_BRINDE", Source = "IndicaBrinde", Target = "INDICA_BRINDE", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});
            mapeamentoConectorPOS_POS_PEDIDO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "POS_PEDIDO_ITEM.COD_LOJA_DESTINO", Source = "CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey =false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = @"POS_PEDIDO_ITEM"});


			// The caller gets back the base list, now holding this entry with every map added
			// above.
			return entidadesMapeadas;
		}

		#endregion   
        
        #region State da entidade POS_PEDIDO_ITEM
        /// <summary>
        /// ChangeState has a plain getter and setter with no validation and no notifications, so
        /// changing it never marks a data member as changed. It is serialized as a data member
        /// without IsRequired.
        /// </summary>
        [DataMemberAttribute] 
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }

        /// <summary>
        /// This save hook does nothing outside the "POS" environment. Inside it, unless an
        /// exemption applies, it requires LxHash to be present and its decrypted text to match one
        /// of four SKU|price strings. Otherwise it throws ValidationException. The context and
        /// changeOperation arguments are not read.
        /// </summary>
        public void OnSavingChanges (PedidoDomainService context, ChangeOperation changeOperation)
        {
            if (ContextStartEvents._Ambiente == "POS")
            {
                // These are the exemptions: a future-delivery item, DadosAdicionais exactly
                // "Brinde" or "Cartao Presente", or LxTipoAtendimento equal to 2. Any one of them
                // returns before LxHash is looked at.
                if (this.IndicaEntregaFutura == true || this.DadosAdicionais == "Brinde" ||
                    this.DadosAdicionais == "Cartao Presente" || this.LxTipoAtendimento == 2)
                    return;

                // When no exemption applies, a null or empty LxHash stops the save with a
                // ValidationException whose message names the LxHash problem.
                if (this.LxHash.IsNullOrEmpty())
                {
                    throw new ValidationException("valor do produto não confere, O LxHash esta NULL ou vazio.");
                }
                // Decrypt must return text in which at least two '|'-separated parts exist. For a
                // match, the whole text must be exactly one of the candidate strings.
                string textoDecriptado = this.LxHash.Decrypt();
                // Nullable arithmetic applies here: if PrecoBrutoItem or DescontoItem is null, the
                // sum is null and later formats as "0.00". For example, 100 plus 10 gives 110.
                decimal? valorAntigo = this.PrecoBrutoItem + this.DescontoItem;
                // This is the price minus the discount, again null when either side is null. For
                // example, 100 minus 10 gives 90.
                decimal? valorDesconto = this.PrecoBrutoItem - this.DescontoItem;
                // The split keeps empty parts. For "A1|90.00" it yields "A1" and "90.00".
                string[] LxHashDecriptado = textoDecriptado.Split('|');
                // The second part is parsed with the invariant culture, so it must use '.' as its
                // decimal separator. When the text has no '|', the index throws
                // IndexOutOfRangeException, and non-numeric text makes decimal.Parse throw
                // FormatException. Neither of these is a ValidationException.
                decimal? valorNovo = valorAntigo - decimal.Parse(LxHashDecriptado[1],CultureInfo.InvariantCulture);
                // PrecoLiquido is taken as stored, without recomputation from the other prices.
                decimal? valorNovoVenda = this.PrecoLiquido;

                // Each candidate is the trimmed CodSku, a '|', and a price formatted as "0.00" in
                // the invariant culture. Formatting rounds to two decimals, so 99.995 prints as
                // "100.00". This first candidate uses PrecoBrutoItem alone, for example
                // "A1|100.00".
                string produtoAntigo = this.CodSku.Trim() + "|" + this.PrecoBrutoItem.GetValueOrDefault().ToString("0.00",CultureInfo.InvariantCulture).Trim();
                // This candidate uses the gross price plus the discount. With price 100 and
                // discount 10 it is "A1|110.00".
                string produtoAntigoVenda = this.CodSku.Trim() + "|" + valorAntigo.GetValueOrDefault().ToString("0.00",CultureInfo.InvariantCulture).Trim();
                // This candidate uses the gross price minus the discount. With price 100 and
                // discount 10 it is "A1|90.00".
                string produtoNovo = this.CodSku.Trim() + "|" + valorDesconto.GetValueOrDefault().ToString("0.00",CultureInfo.InvariantCulture).Trim();
                // This candidate uses PrecoLiquido. When PrecoLiquido is 90 it equals the previous
                // candidate; duplicates do no harm, because only membership is checked.
                string produtoNovoVenda = this.CodSku.Trim() + "|" + valorNovoVenda.GetValueOrDefault().ToString("0.00",CultureInfo.InvariantCulture).Trim();

                // The order of the list does not matter. Any exact match is accepted.
                var Opcoes = new List<string> { produtoAntigo, produtoAntigoVenda, produtoNovo, produtoNovoVenda };

                // The match is ordinal and exact, including case and spacing. For example,
                // decrypted text "A1|90.0" matches none of the candidates and fails, because every
                // candidate has two decimals.
                if (!Opcoes.Any(x => x == textoDecriptado))
                {
                    throw new ValidationException("valor do produto não confere.");
                }

            }
        }

        #endregion
    }
}
