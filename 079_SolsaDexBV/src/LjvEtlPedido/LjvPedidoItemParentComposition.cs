/*
 * Holds the values of one LJV_PEDIDO_ITEM row together with a set of LJV_PEDIDO values, as a flat
 * serializable entity whose properties carry serializer, display and mapping attributes. Every
 * property setter runs the same sequence: compare with the stored value, call ValidateProperty,
 * raise the changing notification, store, then raise the changed notification, so assigning an
 * equal value does nothing at all. Twenty-four properties carry LJV_PEDIDO_ITEM publication keys
 * and the other twenty-one carry LJV_PEDIDO keys. CreateMetaDataMaps extends the base class's list
 * with one property map for each of the twenty-four item properties, and adds none for the
 * twenty-one LJV_PEDIDO properties.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Esta classe foi gerada automaticamente pelo modelador. Por favor, não faça alterações manuais, pois elas podem se perder.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvPedidoItem")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHie" +
        "rarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];Force" +
        "AggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];R" +
        "eadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_ITEM_LISTA as " +
        "#Alias#];EdmEntityName[LJV_PEDIDO_ITEM];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)#LJ" +
        "V_PEDIDO_ITEM1(LJV_PEDIDO_ITEM)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[tru" +
        "e]")]
    [Serializable()]
    public class LjvPedidoItemParentComposition : Entity
    {
        /// <summary>
        /// Backing store for CodBarra. It starts as null, and the setter treats null as a value
        /// like any other, so assigning an empty string to a fresh instance counts as a change and
        /// runs validation and both notifications.
        /// </summary>
        private string _CodBarra;
        
        /// <summary>
        /// Backing store for CodLojaDestino. It holds text exactly as assigned, with no trimming or
        /// case folding, so "  X" and "X" are stored and compared as different values.
        /// </summary>
        private string _CodLojaDestino;
        
        /// <summary>
        /// Nullable, so an unset discount stays distinct from zero. In the setter, null and 0m
        /// compare unequal, which means going from null to 0m raises both notifications.
        /// </summary>
        private System.Nullable<decimal> _DescontoItem;
        
        /// <summary>
        /// Backing store for DocumentoOrigem, declared with the longest item-level text limit apart
        /// from the two URL fields (100 characters in its length attribute).
        /// </summary>
        private string _DocumentoOrigem;
        
        /// <summary>
        /// Nullable short. Its setter compares with Nullable.Equals rather than the lifted !=
        /// operator, and the two give the same answer for every pair of values.
        /// </summary>
        private System.Nullable<short> _IdMotivoCancelamento;
        
        /// <summary>
        /// Nullable short, compared the same way as _IdMotivoCancelamento; null means no value has
        /// been assigned or deserialized.
        /// </summary>
        private System.Nullable<short> _IdMotivoDesconto;
        
        /// <summary>
        /// Backing store for IdPedido. It is the only item property that CreateMetaDataMaps marks
        /// as a foreign key, pointing at the LJV_PEDIDO entity set.
        /// </summary>
        private string _IdPedido;
        
        /// <summary>
        /// Backing store for the entity key. The IdPedidoItem getter can overwrite it with
        /// string.Empty, so the field can change without any setter call.
        /// </summary>
        private string _IdPedidoItem;
        
        /// <summary>
        /// Nullable int, so "no delivery sequence" (null) stays distinguishable from sequence 0.
        /// </summary>
        private System.Nullable<int> _IdSeqEntrega;
        
        /// <summary>
        /// Non-nullable int, so a new instance reports 0 until a value is assigned. The data
        /// contract still lists it as required, which only governs whether the member must be
        /// present when deserializing.
        /// </summary>
        private int _IdSku;
        
        /// <summary>
        /// Plain bool that defaults to false. Its required data-contract member therefore always
        /// has a value to emit, even when it was never set.
        /// </summary>
        private bool _IndicaEmbrulhaPresente;
        
        /// <summary>
        /// Defaults to false. Because the setter ignores equal assignments, assigning false to a
        /// fresh instance raises no notification.
        /// </summary>
        private bool _ItemCancelado;
        
        /// <summary>
        /// Non-nullable short that defaults to 0, so 0 cannot be told apart from "never set" by
        /// looking at the field.
        /// </summary>
        private short _LxTipoAtendimento;
        
        /// <summary>
        /// Nullable byte. Values range from 0 to 255, with null as a separate state.
        /// </summary>
        private System.Nullable<byte> _LxTipoItem;
        
        /// <summary>
        /// Backing store for NumeroSerie; optional text whose length attribute declares a limit of
        /// 20 characters.
        /// </summary>
        private string _NumeroSerie;
        
        /// <summary>
        /// Nullable decimal. The value is stored with whatever scale the caller passed, because
        /// nothing in this class rounds it.
        /// </summary>
        private System.Nullable<decimal> _PrecoBrutoItem;
        
        /// <summary>
        /// Non-nullable decimal that defaults to 0m. The property metadata gives a format with
        /// three decimal places, but the value itself is kept at full precision.
        /// </summary>
        private decimal _QtdeEntregarItem;
        
        /// <summary>
        /// Non-nullable decimal that defaults to 0m. Its value is independent of _QtdeEntregarItem,
        /// because no code here relates the two quantities.
        /// </summary>
        private decimal _QtdeLiquidaItem;
        
        /// <summary>
        /// Non-nullable short that defaults to 0. It is listed as required in the data contract and
        /// mapped to SEQ_ITEM.
        /// </summary>
        private short _SeqItem;
        
        /// <summary>
        /// Nullable decimal. Null and 0m are distinct states that the setter treats as different
        /// values.
        /// </summary>
        private System.Nullable<decimal> _TaxaManuseio;
        
        /// <summary>
        /// Backing store for UrlImagem. Any string is accepted by the setter's guard, with no URL
        /// parsing in this class.
        /// </summary>
        private string _UrlImagem;
        
        /// <summary>
        /// Backing store for UrlSite, held as plain text under the same length attribute value as
        /// _UrlImagem.
        /// </summary>
        private string _UrlSite;
        
        /// <summary>
        /// Nullable decimal whose map targets VALOR_FRETE. It is stored without rounding.
        /// </summary>
        private System.Nullable<decimal> _ValorFrete;
        
        /// <summary>
        /// Nullable decimal whose map targets VALOR_ITEM. Nothing in this class computes it from
        /// the price, quantity or discount fields.
        /// </summary>
        private System.Nullable<decimal> _ValorItem;

        /// <summary>
        /// First of the twenty-one fields whose publication keys point at LJV_PEDIDO columns rather
        /// than LJV_PEDIDO_ITEM. Their metadata sets ExcludedAsFilter to true, and
        /// CreateMetaDataMaps adds no property map for any of them.
        /// </summary>
        private string _ChannelId;

        /// <summary>
        /// Text held as assigned; the setter applies no digit or punctuation formatting.
        /// </summary>
        private string _CnpjIntermediador;

        /// <summary>
        /// Backing store for CodLoja, text limited to 20 characters by its length attribute. It is
        /// separate from _CodLojaDestino, and no code here copies one into the other.
        /// </summary>
        private string _CodLoja;

        /// <summary>
        /// Text whose length attribute declares 19 characters; the setter does not strip separators
        /// before storing.
        /// </summary>
        private string _CpfCnpj;

        /// <summary>
        /// Non-nullable DateTime. It defaults to DateTime.MinValue until assigned, so a fresh
        /// instance serializes that value for its required member.
        /// </summary>
        private System.DateTime _DataPedido;

        /// <summary>
        /// Text with the same 19-character limit as _CpfCnpj. Each of the two is stored and
        /// validated on its own.
        /// </summary>
        private string _DocCliente;

        /// <summary>
        /// Nullable int; null stays distinct from 0.
        /// </summary>
        private System.Nullable<int> _IdCrmPfj;

        /// <summary>
        /// Nullable int, set independently of _IdCrmPfj.
        /// </summary>
        private System.Nullable<int> _IdFilialPfj;

        /// <summary>
        /// Non-nullable int that defaults to 0 and is marked required in the data contract.
        /// </summary>
        private int _IdGpecon;

        /// <summary>
        /// Non-nullable int that defaults to 0. It is unrelated in this class to the text _CodLoja.
        /// </summary>
        private int _IdLoja;

        /// <summary>
        /// Nullable byte, compared in its setter with Nullable.Equals.
        /// </summary>
        private System.Nullable<byte> _LxPedidoOrigem;

        /// <summary>
        /// Non-nullable byte that defaults to 0 and is marked required in the data contract.
        /// </summary>
        private byte _LxStatusPedido;

        /// <summary>
        /// Nullable int, even though the other Lx fields on this side use byte.
        /// </summary>
        private System.Nullable<int> _LxTipoEntrega;

        /// <summary>
        /// Non-nullable byte that defaults to 0 and is marked required in the data contract.
        /// </summary>
        private byte _LxTipoPedido;

        /// <summary>
        /// Text whose length attribute declares 100 characters.
        /// </summary>
        private string _NomeClienteVarejo;

        /// <summary>
        /// Text whose length attribute declares 20 characters. It is independent of _IdPedido, with
        /// no code here linking the two.
        /// </summary>
        private string _NumeroPedido;

        /// <summary>
        /// Non-nullable decimal that defaults to 0m. It is not derived from _QtdeEntregarItem.
        /// </summary>
        private decimal _QtdeEntregarTotal;
        
        /// <summary>
        /// Non-nullable decimal that defaults to 0m. It is not derived from _QtdeLiquidaItem.
        /// </summary>
        private decimal _QtdeLiquidaTotal;
        
        /// <summary>
        /// Nullable decimal; null stays distinct from a zero discount.
        /// </summary>
        private System.Nullable<decimal> _ValorDesconto;
        
        /// <summary>
        /// Nullable decimal held on its own; it is not summed from item values here.
        /// </summary>
        private System.Nullable<decimal> _ValorTotalBruto;

        /// <summary>
        /// Last backing field. Like the other totals it is assigned only through its setter, never
        /// computed from _ValorTotalBruto and _ValorDesconto.
        /// </summary>
        private System.Nullable<decimal> _ValorTotalLiquido;
        
        /// <summary>
        /// There are no comments for CodBarra in the schema.
        /// </summary>
        [DataMember(Name="CodBarra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Barra", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_PEDIDO_ITEM.COD_BARRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.COD_BARRA")]
        public string CodBarra
        {
            get
            {
                return _CodBarra;
            }
            set
            {
                // The string != operator compares by value, ordinally. Reassigning an equal string
                // from another source is therefore skipped, while "ab" to "AB" counts as a change.
                if ((this._CodBarra != value))
                {
                    // Validation runs before any event or assignment. If it throws, the field
                    // keeps its old value and neither the changing nor the changed event is
                    // raised. The 25-character limit from BeltaroStringLength is among the
                    // attributes it can check.
                    this.ValidateProperty("CodBarra", value);
                    this.RaiseDataMemberChanging("CodBarra");
                    this._CodBarra = value;
                    this.RaiseDataMemberChanged("CodBarra");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CodLojaDestino in the schema.
        /// </summary>
        [DataMember(Name="CodLojaDestino", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Loja Destino", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_PEDIDO_ITEM.COD_LOJA_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.COD_LOJA_DESTINO")]
        public string CodLojaDestino
        {
            get
            {
                return _CodLojaDestino;
            }
            set
            {
                // Setting "A" twice runs validation and both notifications only on the first
                // assignment; the second finds an equal value and returns at once.
                if ((this._CodLojaDestino != value))
                {
                    this.ValidateProperty("CodLojaDestino", value);
                    // The changing notification is raised while the old value is still in the
                    // field, so a handler that reads CodLojaDestino at that moment sees the
                    // previous value. The changed notification comes after the store.
                    this.RaiseDataMemberChanging("CodLojaDestino");
                    this._CodLojaDestino = value;
                    this.RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DescontoItem in the schema.
        /// </summary>
        [DataMember(Name="DescontoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desconto Item", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.DESCONTO_ITEM")]
        public System.Nullable<decimal> DescontoItem
        {
            get
            {
                return _DescontoItem;
            }
            set
            {
                // Uses the lifted decimal comparison. With 1.50m stored, assigning 1.5m compares
                // equal because decimal equality ignores scale, so nothing happens and the field
                // keeps 1.50m.
                if ((this._DescontoItem != value))
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DocumentoOrigem in the schema.
        /// </summary>
        [DataMember(Name="DocumentoOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Documento Origem", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM")]
        public string DocumentoOrigem
        {
            get
            {
                return _DocumentoOrigem;
            }
            set
            {
                // A null field and an empty string compare unequal. Moving from null to "" runs
                // the whole sequence even though both may look blank to a user.
                if ((this._DocumentoOrigem != value))
                {
                    this.ValidateProperty("DocumentoOrigem", value);
                    this.RaiseDataMemberChanging("DocumentoOrigem");
                    this._DocumentoOrigem = value;
                    this.RaiseDataMemberChanged("DocumentoOrigem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdMotivoCancelamento in the schema.
        /// </summary>
        [DataMember(Name="IdMotivoCancelamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Motivo Cancelamento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO];IsMeasure[fal" +
            "se]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO")]
        public System.Nullable<short> IdMotivoCancelamento
        {
            get
            {
                return _IdMotivoCancelamento;
            }
            set
            {
                // Nullable.Equals returns true when both sides are null or when both hold the same
                // number. So null to null is skipped, while null to 0 or 3 to 4 runs the sequence.
                if ((Nullable.Equals(this._IdMotivoCancelamento, value) != true))
                {
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdMotivoDesconto in the schema.
        /// </summary>
        [DataMember(Name="IdMotivoDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Motivo Desconto", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO")]
        public System.Nullable<short> IdMotivoDesconto
        {
            get
            {
                return _IdMotivoDesconto;
            }
            set
            {
                // Gives the same results as the lifted != used by the decimal and int? setters.
                // Changing one style to the other would not alter which assignments raise
                // notifications.
                if ((Nullable.Equals(this._IdMotivoDesconto, value) != true))
                {
                    this.ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdPedido in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Pedido", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO")]
        public string IdPedido
        {
            get
            {
                return _IdPedido;
            }
            set
            {
                // Changing this value alters only this instance. The relation meaning comes from
                // the foreign-key map that CreateMetaDataMaps adds for ID_PEDIDO.
                if ((this._IdPedido != value))
                {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdPedidoItem in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPedidoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Pedido Item1", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.Key()]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
            "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM")]
        public string IdPedidoItem
        {
            get
            {
                // A read can write the field. When the check reports null or empty, string.Empty
                // is stored directly, with no validation and no notifications. So after a single
                // read, a field that was null holds "".
                if (ObjectExtension.IsNullOrEmpty(_IdPedidoItem))
                    _IdPedidoItem = string.Empty;
                return _IdPedidoItem;
            }
            set
            {
                // This compares against the raw field, not the getter. Example: set to null, read
                // once (the field becomes ""), then set to null again. The second assignment
                // counts as a change and raises both notifications.
                if ((this._IdPedidoItem != value))
                {
                    this.ValidateProperty("IdPedidoItem", value);
                    this.RaiseDataMemberChanging("IdPedidoItem");
                    this._IdPedidoItem = value;
                    this.RaiseDataMemberChanged("IdPedidoItem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdSeqEntrega in the schema.
        /// </summary>
        [DataMember(Name="IdSeqEntrega", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Seq Entrega", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA")]
        public System.Nullable<int> IdSeqEntrega
        {
            get
            {
                return _IdSeqEntrega;
            }
            set
            {
                // Lifted int comparison: null to 0 is a change, 5 to 5 is not.
                if ((this._IdSeqEntrega != value))
                {
                    this.ValidateProperty("IdSeqEntrega", value);
                    this.RaiseDataMemberChanging("IdSeqEntrega");
                    this._IdSeqEntrega = value;
                    this.RaiseDataMemberChanged("IdSeqEntrega");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdSku in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_PEDIDO_ITEM.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ID_SKU")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // A fresh instance holds 0. Assigning 0 therefore skips ValidateProperty entirely,
                // so this path never validates 0 until some other value has been stored first.
                if ((this._IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IndicaEmbrulhaPresente in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaEmbrulhaPresente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Indica Embrulha Presente", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE")]
        public bool IndicaEmbrulhaPresente
        {
            get
            {
                return _IndicaEmbrulhaPresente;
            }
            set
            {
                // With only two states, the sequence runs only when the value flips. Setting true,
                // then true again, raises one pair of notifications.
                if ((this._IndicaEmbrulhaPresente != value))
                {
                    this.ValidateProperty("IndicaEmbrulhaPresente", value);
                    this.RaiseDataMemberChanging("IndicaEmbrulhaPresente");
                    this._IndicaEmbrulhaPresente = value;
                    this.RaiseDataMemberChanged("IndicaEmbrulhaPresente");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ItemCancelado in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="ItemCancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Item Cancelado", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LJV_PEDIDO_ITEM.ITEM_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.ITEM_CANCELADO")]
        public bool ItemCancelado
        {
            get
            {
                return _ItemCancelado;
            }
            set
            {
                // Same flip-only behaviour. Setting false on a new instance is silent, because
                // false is already the default.
                if ((this._ItemCancelado != value))
                {
                    this.ValidateProperty("ItemCancelado", value);
                    this.RaiseDataMemberChanging("ItemCancelado");
                    this._ItemCancelado = value;
                    this.RaiseDataMemberChanged("ItemCancelado");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for LxTipoAtendimento in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxTipoAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Tipo Atendimento", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO")]
        public short LxTipoAtendimento
        {
            get
            {
                return _LxTipoAtendimento;
            }
            set
            {
                // A caller holding an int must cast to short. Under C#'s default unchecked
                // conversion, (short)40000 becomes 40000 - 65536 = -25536 before it ever reaches
                // this comparison.
                if ((this._LxTipoAtendimento != value))
                {
                    this.ValidateProperty("LxTipoAtendimento", value);
                    this.RaiseDataMemberChanging("LxTipoAtendimento");
                    this._LxTipoAtendimento = value;
                    this.RaiseDataMemberChanged("LxTipoAtendimento");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for LxTipoItem in the schema.
        /// </summary>
        [DataMember(Name="LxTipoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Tipo Item", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_PEDIDO_ITEM.LX_TIPO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.LX_TIPO_ITEM")]
        public System.Nullable<byte> LxTipoItem
        {
            get
            {
                return _LxTipoItem;
            }
            set
            {
                // A byte cast from a larger int wraps when unchecked: (byte)300 becomes 300 - 256
                // = 44. The guard and validation only ever see the wrapped value.
                if ((Nullable.Equals(this._LxTipoItem, value) != true))
                {
                    this.ValidateProperty("LxTipoItem", value);
                    this.RaiseDataMemberChanging("LxTipoItem");
                    this._LxTipoItem = value;
                    this.RaiseDataMemberChanged("LxTipoItem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NumeroSerie in the schema.
        /// </summary>
        [DataMember(Name="NumeroSerie", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Numero Serie", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_PEDIDO_ITEM.NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.NUMERO_SERIE")]
        public string NumeroSerie
        {
            get
            {
                return _NumeroSerie;
            }
            set
            {
                // Ordinal comparison means trailing spaces matter: "123 " and "123" differ and
                // both get stored as given.
                if ((this._NumeroSerie != value))
                {
                    this.ValidateProperty("NumeroSerie", value);
                    this.RaiseDataMemberChanging("NumeroSerie");
                    this._NumeroSerie = value;
                    this.RaiseDataMemberChanged("NumeroSerie");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for PrecoBrutoItem in the schema.
        /// </summary>
        [DataMember(Name="PrecoBrutoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Preco Bruto Item", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM")]
        public System.Nullable<decimal> PrecoBrutoItem
        {
            get
            {
                return _PrecoBrutoItem;
            }
            set
            {
                // The value is stored as passed. The metadata declares two decimal places, but
                // 10.005m stays 10.005m in the field because the setter does no rounding.
                if ((this._PrecoBrutoItem != value))
                {
                    this.ValidateProperty("PrecoBrutoItem", value);
                    this.RaiseDataMemberChanging("PrecoBrutoItem");
                    this._PrecoBrutoItem = value;
                    this.RaiseDataMemberChanged("PrecoBrutoItem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for QtdeEntregarItem in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeEntregarItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Entregar Item", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM")]
        public decimal QtdeEntregarItem
        {
            get
            {
                return _QtdeEntregarItem;
            }
            set
            {
                // 2.000m and 2m compare equal, so changing only the scale raises nothing and the
                // stored scale stays the old one.
                if ((this._QtdeEntregarItem != value))
                {
                    this.ValidateProperty("QtdeEntregarItem", value);
                    this.RaiseDataMemberChanging("QtdeEntregarItem");
                    this._QtdeEntregarItem = value;
                    this.RaiseDataMemberChanged("QtdeEntregarItem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for QtdeLiquidaItem in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeLiquidaItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Liquida Item", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM")]
        public decimal QtdeLiquidaItem
        {
            get
            {
                return _QtdeLiquidaItem;
            }
            set
            {
                // The setter sets no range or sign limit. A value such as -1.5m passes the guard
                // and reaches ValidateProperty like any other.
                if ((this._QtdeLiquidaItem != value))
                {
                    this.ValidateProperty("QtdeLiquidaItem", value);
                    this.RaiseDataMemberChanging("QtdeLiquidaItem");
                    this._QtdeLiquidaItem = value;
                    this.RaiseDataMemberChanged("QtdeLiquidaItem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for SeqItem in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="SeqItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Seq Item", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LJV_PEDIDO_ITEM.SEQ_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.SEQ_ITEM")]
        public short SeqItem
        {
            get
            {
                return _SeqItem;
            }
            set
            {
                // Default 0. The first assignment of 0 is skipped just as with IdSku; any other
                // value runs the sequence.
                if ((this._SeqItem != value))
                {
                    this.ValidateProperty("SeqItem", value);
                    this.RaiseDataMemberChanging("SeqItem");
                    this._SeqItem = value;
                    this.RaiseDataMemberChanged("SeqItem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for TaxaManuseio in the schema.
        /// </summary>
        [DataMember(Name="TaxaManuseio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Taxa Manuseio", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.TAXA_MANUSEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.TAXA_MANUSEIO")]
        public System.Nullable<decimal> TaxaManuseio
        {
            get
            {
                return _TaxaManuseio;
            }
            set
            {
                // Null to 0m counts as a change, but 0m to 0.00m does not, because decimal
                // equality ignores scale.
                if ((this._TaxaManuseio != value))
                {
                    this.ValidateProperty("TaxaManuseio", value);
                    this.RaiseDataMemberChanging("TaxaManuseio");
                    this._TaxaManuseio = value;
                    this.RaiseDataMemberChanged("TaxaManuseio");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for UrlImagem in the schema.
        /// </summary>
        [DataMember(Name="UrlImagem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Url Imagem", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(1024)]
        [FunctionalPoint("Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJV_PEDIDO_ITEM.URL_IMAGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.URL_IMAGEM")]
        public string UrlImagem
        {
            get
            {
                return _UrlImagem;
            }
            set
            {
                // If ValidateProperty throws here, the caller sees the exception and UrlImagem
                // keeps its prior value.
                if ((this._UrlImagem != value))
                {
                    // URL fields are limited to 1024 characters by BeltaroStringLength.
                    this.ValidateProperty("UrlImagem", value);
                    this.RaiseDataMemberChanging("UrlImagem");
                    this._UrlImagem = value;
                    this.RaiseDataMemberChanged("UrlImagem");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for UrlSite in the schema.
        /// </summary>
        [DataMember(Name="UrlSite", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Url Site", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(1024)]
        [FunctionalPoint("Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJV_PEDIDO_ITEM.URL_SITE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.URL_SITE")]
        public string UrlSite
        {
            get
            {
                return _UrlSite;
            }
            set
            {
                // Any text passes the equality guard. Whether it looks like a URL is not checked
                // in this class.
                if ((this._UrlSite != value))
                {
                    this.ValidateProperty("UrlSite", value);
                    this.RaiseDataMemberChanging("UrlSite");
                    this._UrlSite = value;
                    this.RaiseDataMemberChanged("UrlSite");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ValorFrete in the schema.
        /// </summary>
        [DataMember(Name="ValorFrete", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Frete", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.VALOR_FRETE")]
        public System.Nullable<decimal> ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
            set
            {
                // Lifted comparison: 5.0m to 5m is not a change, while 5m to null is.
                if ((this._ValorFrete != value))
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ValorItem in the schema.
        /// </summary>
        [DataMember(Name="ValorItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Item", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LJV_PEDIDO_ITEM.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ITEM.VALOR_ITEM")]
        public System.Nullable<decimal> ValorItem
        {
            get
            {
                return _ValorItem;
            }
            set
            {
                // Stored independently. Changing PrecoBrutoItem or DescontoItem never updates this
                // value here.
                if ((this._ValorItem != value))
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        /// <summary>
        /// There are no comments for ChannelId in the schema.
        /// </summary>
        [DataMember(Name="ChannelId", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Channel Id", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.CHANNEL_ID];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CHANNEL_ID")]
        public string ChannelId
        {
            get
            {
                return _ChannelId;
            }
            set
            {
                // This and the following twenty setters behave exactly like the item setters.
                // Their publication keys name LJV_PEDIDO columns, and the metadata excludes them
                // as filters.
                if ((this._ChannelId != value))
                {
                    this.ValidateProperty("ChannelId", value);
                    this.RaiseDataMemberChanging("ChannelId");
                    this._ChannelId = value;
                    this.RaiseDataMemberChanged("ChannelId");
                }
            }
        }

        /// <summary>
        /// There are no comments for CnpjIntermediador in the schema.
        /// </summary>
        [DataMember(Name="CnpjIntermediador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cnpj Intermediador", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]" +
            "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CNPJ_INTERMEDIADOR")]
        public string CnpjIntermediador
        {
            get
            {
                return _CnpjIntermediador;
            }
            set
            {
                // The string is stored as given. Formatted and unformatted forms of the same
                // number compare unequal, and each assignment between them raises notifications.
                if ((this._CnpjIntermediador != value))
                {
                    this.ValidateProperty("CnpjIntermediador", value);
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }

        /// <summary>
        /// There are no comments for CodLoja in the schema.
        /// </summary>
        [DataMember(Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Loja", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // Ordinal and case-sensitive, like every string setter in this class.
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// There are no comments for CpfCnpj in the schema.
        /// </summary>
        [DataMember(Name="CpfCnpj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cpf Cnpj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.CPF_CNPJ")]
        public string CpfCnpj
        {
            get
            {
                return _CpfCnpj;
            }
            set
            {
                // The exact string is kept. Its length limit of 19 is enforced, if at all, through
                // ValidateProperty, because the setter itself does not truncate.
                if ((this._CpfCnpj != value))
                {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }

        /// <summary>
        /// There are no comments for DataPedido in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="DataPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Pedido", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.DATA_PEDIDO];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.DATA_PEDIDO")]
        public System.DateTime DataPedido
        {
            get
            {
                return _DataPedido;
            }
            set
            {
                // DateTime equality compares ticks only, ignoring Kind. Assigning a Utc value with
                // the same ticks as a stored Local value is skipped, and the old Kind is kept.
                if ((this._DataPedido != value))
                {
                    this.ValidateProperty("DataPedido", value);
                    this.RaiseDataMemberChanging("DataPedido");
                    this._DataPedido = value;
                    this.RaiseDataMemberChanged("DataPedido");
                }
            }
        }

        /// <summary>
        /// There are no comments for DocCliente in the schema.
        /// </summary>
        [DataMember(Name="DocCliente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Doc Cliente", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.DOC_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.DOC_CLIENTE")]
        public string DocCliente
        {
            get
            {
                return _DocCliente;
            }
            set
            {
                // Changing DocCliente does not touch CpfCnpj, or the reverse.
                if ((this._DocCliente != value))
                {
                    this.ValidateProperty("DocCliente", value);
                    this.RaiseDataMemberChanging("DocCliente");
                    this._DocCliente = value;
                    this.RaiseDataMemberChanged("DocCliente");
                }
            }
        }

        /// <summary>
        /// There are no comments for IdCrmPfj in the schema.
        /// </summary>
        [DataMember(Name="IdCrmPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Crm Pfj", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_CRM_PFJ];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_CRM_PFJ")]
        public System.Nullable<int> IdCrmPfj
        {
            get
            {
                return _IdCrmPfj;
            }
            set
            {
                // Null to 0 is a change under the lifted int comparison.
                if ((this._IdCrmPfj != value))
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }

        /// <summary>
        /// There are no comments for IdFilialPfj in the schema.
        /// </summary>
        [DataMember(Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Filial Pfj", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_FILIAL_PFJ];IsMeasure[fa" +
            "lse]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_FILIAL_PFJ")]
        public System.Nullable<int> IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // Same lifted comparison as IdCrmPfj. The two values are set separately.
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// There are no comments for IdGpecon in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Gpecon", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Default 0. As with IdSku, assigning 0 to a fresh instance is silent.
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// There are no comments for IdLoja in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Default 0. No cross-check against CodLoja happens in this setter.
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// There are no comments for LxPedidoOrigem in the schema.
        /// </summary>
        [DataMember(Name="LxPedidoOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Pedido Origem", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure" +
            "[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_PEDIDO_ORIGEM")]
        public System.Nullable<byte> LxPedidoOrigem
        {
            get
            {
                return _LxPedidoOrigem;
            }
            set
            {
                // Uses Nullable.Equals: null to null is skipped and null to any byte is a change.
                if ((Nullable.Equals(this._LxPedidoOrigem, value) != true))
                {
                    this.ValidateProperty("LxPedidoOrigem", value);
                    this.RaiseDataMemberChanging("LxPedidoOrigem");
                    this._LxPedidoOrigem = value;
                    this.RaiseDataMemberChanged("LxPedidoOrigem");
                }
            }
        }

        /// <summary>
        /// There are no comments for LxStatusPedido in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxStatusPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Status Pedido", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.LX_STATUS_PEDIDO];IsMeasure" +
            "[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_STATUS_PEDIDO")]
        public byte LxStatusPedido
        {
            get
            {
                return _LxStatusPedido;
            }
            set
            {
                // Default 0. An int assigned through a cast wraps as for LxTipoItem, so (byte)256
                // arrives as 0 and, on a fresh instance, is skipped as equal.
                if ((this._LxStatusPedido != value))
                {
                    this.ValidateProperty("LxStatusPedido", value);
                    this.RaiseDataMemberChanging("LxStatusPedido");
                    this._LxStatusPedido = value;
                    this.RaiseDataMemberChanged("LxStatusPedido");
                }
            }
        }

        /// <summary>
        /// There are no comments for LxTipoEntrega in the schema.
        /// </summary>
        [DataMember(Name="LxTipoEntrega", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Tipo Entrega", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.LX_TIPO_ENTREGA];IsMeasure[" +
            "false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_ENTREGA")]
        public System.Nullable<int> LxTipoEntrega
        {
            get
            {
                return _LxTipoEntrega;
            }
            set
            {
                // Nullable int, compared with the lifted operator.
                if ((this._LxTipoEntrega != value))
                {
                    this.ValidateProperty("LxTipoEntrega", value);
                    this.RaiseDataMemberChanging("LxTipoEntrega");
                    this._LxTipoEntrega = value;
                    this.RaiseDataMemberChanged("LxTipoEntrega");
                }
            }
        }

        /// <summary>
        /// There are no comments for LxTipoPedido in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxTipoPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Tipo Pedido", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_PEDIDO")]
        public byte LxTipoPedido
        {
            get
            {
                return _LxTipoPedido;
            }
            set
            {
                // Default 0. It behaves like LxStatusPedido with a separate backing field.
                if ((this._LxTipoPedido != value))
                {
                    this.ValidateProperty("LxTipoPedido", value);
                    this.RaiseDataMemberChanging("LxTipoPedido");
                    this._LxTipoPedido = value;
                    this.RaiseDataMemberChanged("LxTipoPedido");
                }
            }
        }

        /// <summary>
        /// There are no comments for NomeClienteVarejo in the schema.
        /// </summary>
        [DataMember(Name="NomeClienteVarejo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nome Cliente Varejo", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false" +
            "]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.NOME_CLIENTE_VAREJO")]
        public string NomeClienteVarejo
        {
            get
            {
                return _NomeClienteVarejo;
            }
            set
            {
                // The text is stored exactly as given, without casing or whitespace normalization.
                if ((this._NomeClienteVarejo != value))
                {
                    this.ValidateProperty("NomeClienteVarejo", value);
                    this.RaiseDataMemberChanging("NomeClienteVarejo");
                    this._NomeClienteVarejo = value;
                    this.RaiseDataMemberChanged("NomeClienteVarejo");
                }
            }
        }

        /// <summary>
        /// There are no comments for NumeroPedido in the schema.
        /// </summary>
        [DataMember(Name="NumeroPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Numero Pedido", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.NUMERO_PEDIDO")]
        public string NumeroPedido
        {
            get
            {
                return _NumeroPedido;
            }
            set
            {
                // Held separately from IdPedido. Assigning one never assigns the other.
                if ((this._NumeroPedido != value))
                {
                    this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }

        /// <summary>
        /// There are no comments for QtdeEntregarTotal in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeEntregarTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Entregar Total", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMea" +
            "sure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_ENTREGAR_TOTAL")]
        public decimal QtdeEntregarTotal
        {
            get
            {
                return _QtdeEntregarTotal;
            }
            set
            {
                // Not recomputed from item quantities. Setting QtdeEntregarItem leaves this total
                // unchanged.
                if ((this._QtdeEntregarTotal != value))
                {
                    this.ValidateProperty("QtdeEntregarTotal", value);
                    this.RaiseDataMemberChanging("QtdeEntregarTotal");
                    this._QtdeEntregarTotal = value;
                    this.RaiseDataMemberChanged("QtdeEntregarTotal");
                }
            }
        }

        /// <summary>
        /// There are no comments for QtdeLiquidaTotal in the schema.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeLiquidaTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Liquida Total", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeas" +
            "ure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_LIQUIDA_TOTAL")]
        public decimal QtdeLiquidaTotal
        {
            get
            {
                return _QtdeLiquidaTotal;
            }
            set
            {
                // Default 0m. It is kept only through this setter.
                if ((this._QtdeLiquidaTotal != value))
                {
                    this.ValidateProperty("QtdeLiquidaTotal", value);
                    this.RaiseDataMemberChanging("QtdeLiquidaTotal");
                    this._QtdeLiquidaTotal = value;
                    this.RaiseDataMemberChanged("QtdeLiquidaTotal");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorDesconto in the schema.
        /// </summary>
        [DataMember(Name="ValorDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Desconto", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.VALOR_DESCONTO];IsMeasure" +
            "[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_DESCONTO")]
        public System.Nullable<decimal> ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }
            set
            {
                // Nullable. Null and 0m are different values for the guard.
                if ((this._ValorDesconto != value))
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorTotalBruto in the schema.
        /// </summary>
        [DataMember(Name="ValorTotalBruto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Total Bruto", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasu" +
            "re[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_BRUTO")]
        public System.Nullable<decimal> ValorTotalBruto
        {
            get
            {
                return _ValorTotalBruto;
            }
            set
            {
                // Stored as given and never derived from ValorItem.
                if ((this._ValorTotalBruto != value))
                {
                    this.ValidateProperty("ValorTotalBruto", value);
                    this.RaiseDataMemberChanging("ValorTotalBruto");
                    this._ValorTotalBruto = value;
                    this.RaiseDataMemberChanged("ValorTotalBruto");
                }
            }
        }

        /// <summary>
        /// There are no comments for ValorTotalLiquido in the schema.
        /// </summary>
        [DataMember(Name="ValorTotalLiquido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Total Liquido", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[LJV_PEDIDO_ITEM.LJV_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMea" +
            "sure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_LIQUIDO")]
        public System.Nullable<decimal> ValorTotalLiquido
        {
            get
            {
                return _ValorTotalLiquido;
            }
            set
            {
                // Not computed from the other totals. With ValorTotalBruto at 100 and
                // ValorDesconto at 10, this stays at whatever was last assigned, not 90.
                if ((this._ValorTotalLiquido != value))
                {
                    this.ValidateProperty("ValorTotalLiquido", value);
                    this.RaiseDataMemberChanging("ValorTotalLiquido");
                    this._ValorTotalLiquido = value;
                    this.RaiseDataMemberChanged("ValorTotalLiquido");
                }
            }
        }
        
        /// <summary>
        /// Create meta data maps for entity framework query filters. Inject here if necesary.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Receives either the entry already present in the base list or a new one. Every later
            // Add writes into this object.
            EdmEntityMetaData mapAditional;
            // The base list is built first, so base entries keep their positions and any new entry
            // goes after them.
            List<EdmEntityMetaData> retValue = base.CreateMetaDataMaps();
            // Matches the entity-set name by exact, case-sensitive string equality. If several
            // entries share the name, only the first one receives the property maps below.
            mapAditional = retValue.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_ITEM").FirstOrDefault();
            // Null means the base list had no LJV_PEDIDO_ITEM entry. In that case one is created
            // so the property maps always have somewhere to go.
            if (mapAditional == null)
            {
                // A created entry sets CheckExistence to false and ties the set name to the
                // LJV_PEDIDO_ITEM type. An entry found in the base list keeps its own settings.
                mapAditional = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJV_PEDIDO_ITEM),
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM"
                }
                ;
                // The new entry is appended to the returned list, so callers see it alongside the
                // base entries.
                retValue.Add(mapAditional);
            }
            // Each call appends property maps to the entry found or created above. No check is
            // made for an entry with the same EdmKey already present. Every EdmKey here matches
            // the one in the property's BeltaroPublicationField attribute, so a rename must change
            // both.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.ID_SKU",
                    Source = "IdSku",
                    Target = "ID_SKU",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            // Source is the property name as a plain string, so renaming SeqItem in code does not
            // update this map. Target is the column name.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.SEQ_ITEM",
                    Source = "SeqItem",
                    Target = "SEQ_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            // All twenty-four maps set NoUpdatable to false, and all but the ID_PEDIDO one use
            // LJV_PEDIDO_ITEM as both set name and relation name.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.URL_SITE",
                    Source = "UrlSite",
                    Target = "URL_SITE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.COD_BARRA",
                    Source = "CodBarra",
                    Target = "COD_BARRA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.URL_IMAGEM",
                    Source = "UrlImagem",
                    Target = "URL_IMAGEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            // Maps are added in a different order from the property declarations. Nothing in this
            // method depends on that order.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.VALOR_ITEM",
                    Source = "ValorItem",
                    Target = "VALOR_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.VALOR_FRETE",
                    Source = "ValorFrete",
                    Target = "VALOR_FRETE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ITEM",
                    Source = "LxTipoItem",
                    Target = "LX_TIPO_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.NUMERO_SERIE",
                    Source = "NumeroSerie",
                    Target = "NUMERO_SERIE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.DESCONTO_ITEM",
                    Source = "DescontoItem",
                    Target = "DESCONTO_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.TAXA_MANUSEIO",
                    Source = "TaxaManuseio",
                    Target = "TAXA_MANUSEIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            // The only map with IsKey set to true, matching the Key attribute on IdPedidoItem. It
            // is one of two maps that set TargetKeyName, here to an empty string.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM",
                    Source = "IdPedidoItem",
                    Target = "ID_PEDIDO_ITEM",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA",
                    Source = "IdSeqEntrega",
                    Target = "ID_SEQ_ENTREGA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.ITEM_CANCELADO",
                    Source = "ItemCancelado",
                    Target = "ITEM_CANCELADO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.COD_LOJA_DESTINO",
                    Source = "CodLojaDestino",
                    Target = "COD_LOJA_DESTINO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM",
                    Source = "DocumentoOrigem",
                    Target = "DOCUMENTO_ORIGEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM",
                    Source = "PrecoBrutoItem",
                    Target = "PRECO_BRUTO_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM",
                    Source = "QtdeLiquidaItem",
                    Target = "QTDE_LIQUIDA_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO",
                    Source = "IdMotivoDesconto",
                    Target = "ID_MOTIVO_DESCONTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM",
                    Source = "QtdeEntregarItem",
                    Target = "QTDE_ENTREGAR_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO",
                    Source = "LxTipoAtendimento",
                    Target = "LX_TIPO_ATENDIMENTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            // The only foreign-key map. Its EdmKey has three segments, and its set and relation
            // names point at LJV_PEDIDO, yet it is still added to the LJV_PEDIDO_ITEM entry.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.LJV_PEDIDO.ID_PEDIDO",
                    Source = "IdPedido",
                    Target = "ID_PEDIDO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO",
                    RelationPropertyName = "LJV_PEDIDO"
            }
            );
            // An ordinary column map on the item entity, like the others apart from the key and
            // foreign-key entries.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO",
                    Source = "IdMotivoCancelamento",
                    Target = "ID_MOTIVO_CANCELAMENTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            // Last of the twenty-four maps, one for each item-level property. No LJV_PEDIDO header
            // property such as ChannelId or DataPedido receives a map here.
            mapAditional.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                    EdmKey = "LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE",
                    Source = "IndicaEmbrulhaPresente",
                    Target = "INDICA_EMBRULHA_PRESENTE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ITEM",
                    RelationPropertyName = "LJV_PEDIDO_ITEM"
            }
            );
            // Returns the same list the base produced, extended in place.
            return retValue;
        }
    }
}
