/*
 * Declares part of a partial entity class that holds the item-level fields of an order record, one
 * public property per column of POS_PEDIDO_ITEM as named by each EdmKey and FilterDataKey. Each
 * property keeps its value in a private backing field of the class. Every setter runs the same
 * steps: compare, ValidateProperty, RaiseDataMemberChanging, assign, RaiseDataMemberChanged.
 * Attributes on each property carry DataContract and XML serialization settings, display order and
 * label, and a descriptor string of Key[Value] pairs that other code reads for editing and
 * filtering. Only the IdChavePedidoItem getter does more than return its field.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class PosPedidoItemParentComposition : Beltaro.Data.Entity
    {

        /// <summary>
        /// EmitDefaultValue = true makes a DataContract serializer write this member even when it
        /// is null. The descriptor's IsNull[true] agrees with the Nullable&lt;DateTime&gt; type,
        /// and FilterDataKey ties the property to the DATA_ENTREGA column.
        /// </summary>
        [DataMember(Name = "DataEntrega", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Entrega", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DATA_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DATA_ENTREGA")]
        public System.Nullable<System.DateTime> DataEntrega
        {
            // Returns the stored value as is, with no fallback: a date never set reads as null.
            get
            {
                return this._DataEntrega;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null versus
                // any date as different. Assigning the value already held therefore does nothing
                // and raises no change events.
                if ((this._DataEntrega != value))
                {
                    // Validation runs before anything else. If ValidateProperty throws, neither
                    // the changing notice nor the assignment happens, so the old value stays in
                    // place.
                    this.ValidateProperty("DataEntrega", value);
                    // The changing notice fires while the field still holds the old value, so a
                    // handler can still read the value about to be replaced.
                    this.RaiseDataMemberChanging("DataEntrega");
                    this._DataEntrega = value;
                    // The changed notice fires only after the assignment, so a handler that reads
                    // the property sees the new value.
                    this.RaiseDataMemberChanged("DataEntrega");
                }
            }
        }

        /// <summary>
        /// Nullable like DataEntrega, with the same descriptor settings apart from its column key
        /// (DATA_HORA_TEF) and display Order 10. A serializer emits null here as well.
        /// </summary>
        [DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Tef", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DATA_HORA_TEF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DATA_HORA_TEF")]
        public System.Nullable<System.DateTime> DataHoraTef
        {
            get
            {
                return this._DataHoraTef;
            }
            set
            {
                // As in the other setters, assigning null over null, or the same date and time
                // over itself, is skipped before validation and notification.
                if ((this._DataHoraTef != value))
                {
                    this.ValidateProperty("DataHoraTef", value);
                    this.RaiseDataMemberChanging("DataHoraTef");
                    this._DataHoraTef = value;
                    this.RaiseDataMemberChanged("DataHoraTef");
                }
            }
        }

        /// <summary>
        /// The descriptor makes this a lookup field. It names LookUpPosPrecoEstoque with its query
        /// member executeLookUpPosPrecoEstoque and finalize member finalizeLookUpPosPrecoEstoque,
        /// shows the CodSku, DescArtigo and DescSku columns, and points LookUpInfo at
        /// POS_PRECO_ESTOQUE. DescSku names the same lookup and members, so renaming any of them
        /// means changing both properties.
        /// </summary>
        [DataMember(Name = "DescArtigo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "DescArtigo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPosPrecoEstoque];LookUpTitle[Seleção de (DescArtigo)];LookUpQuery[executeLookUpPosPrecoEstoque];LookUpFinalize[finalizeLookUpPosPrecoEstoque];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescArtigo\" : \"DescArtigo\", \"DescSku\" : \"Desc Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescArtigo\" : true, \"DescSku\" : true}];FilterDataKey[POS_PEDIDO_ITEM.DESC_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescArtigo#false##40:0##DescArtigo#1#true##::LookUpPosPrecoEstoque##false#false#POS_PRECO_ESTOQUE#POS_PRECO_ESTOQUE#Beltaro.AppPedido.BV.Pedido#IQueryable###true#false", EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO")]
        public string DescArtigo
        {
            get
            {
                return this._DescArtigo;
            }
            set
            {
                // string != compares by value, ordinally and case-sensitively. "abc" to "ABC"
                // counts as a change, and so does null to "", so each of those runs validation and
                // both notifications.
                if ((this._DescArtigo != value))
                {
                    this.ValidateProperty("DescArtigo", value);
                    this.RaiseDataMemberChanging("DescArtigo");
                    this._DescArtigo = value;
                    this.RaiseDataMemberChanged("DescArtigo");
                }
            }
        }

        /// <summary>
        /// Precision[14:2] and DataFormatString[N2] describe a value with two decimal places, but
        /// the setter does not round. Whatever scale the caller passes is stored as given.
        /// </summary>
        [DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desconto Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DESCONTO_ITEM")]
        public System.Nullable<decimal> DescontoItem
        {
            get
            {
                return this._DescontoItem;
            }
            set
            {
                // decimal equality compares numeric value, not scale. If 5.0m is stored and 5.00m
                // is assigned, != is false, the setter skips the update, and the field keeps 5.0m.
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
        /// IsRequired = true means DataContract deserialization fails when the DescSku element is
        /// absent from the input. The descriptor's IsNull[false] states the same thing for the
        /// column. The setter itself still accepts null.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Sku", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(40)]
        [FunctionalPointAttribute("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPosPrecoEstoque];LookUpTitle[Seleção de (Desc Sku)];LookUpQuery[executeLookUpPosPrecoEstoque];LookUpFinalize[finalizeLookUpPosPrecoEstoque];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescArtigo\" : \"DescArtigo\", \"DescSku\" : \"Desc Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescArtigo\" : true, \"DescSku\" : true}];FilterDataKey[POS_PEDIDO_ITEM.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "string#DescSku#false##120:0##Desc Sku#2#true##::LookUpPosPrecoEstoque##false#false#POS_PRECO_ESTOQUE#POS_PRECO_ESTOQUE#Beltaro.AppPedido.BV.Pedido#IQueryable###true#false", EdmKey = "POS_PEDIDO_ITEM.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                // A null DescSku can still be assigned. It passes through this comparison and on
                // to ValidateProperty like any other string.
                if ((this._DescSku != value))
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// The property name and the column differ here: both FilterDataKey and EdmKey point to
        /// DESC_VARIANTE_RESUMIDO_02. Queries or mappings written by column name must use that key,
        /// not DescTamanho.
        /// </summary>
        [DataMember(Name = "DescTamanho", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "DescTamanho", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02")]
        public string DescTamanho
        {
            get
            {
                return this._DescTamanho;
            }
            set
            {
                if ((this._DescTamanho != value))
                {
                    this.ValidateProperty("DescTamanho", value);
                    this.RaiseDataMemberChanging("DescTamanho");
                    this._DescTamanho = value;
                    this.RaiseDataMemberChanged("DescTamanho");
                }
            }
        }

        /// <summary>
        /// Precision[0:0], no BeltaroStringLengthAttribute and ObjectClass[EditBox] set this apart
        /// from the other strings in this part of the class, where a length is given. Nothing here
        /// limits how long the text may be.
        /// </summary>
        [DataMember(Name = "DocumentoOrigem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Documento Origem", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM")]
        public string DocumentoOrigem
        {
            get
            {
                return this._DocumentoOrigem;
            }
            set
            {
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
        /// A non-nullable bool whose descriptor default is DefaultValue[false]. Because
        /// EmitDefaultValue = true, false is still written out when serialized, and IsRequired
        /// makes the member mandatory on deserialization.
        /// </summary>
        [DataMember(Name = "EmbrulhaPresente", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Embrulha Presente", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.EMBRULHA_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.EMBRULHA_PRESENTE")]
        public bool EmbrulhaPresente
        {
            get
            {
                return this._EmbrulhaPresente;
            }
            set
            {
                // With a plain bool there are only two states, so this comparison lets through
                // just real toggles, true to false or false to true.
                if ((this._EmbrulhaPresente != value))
                {
                    this.ValidateProperty("EmbrulhaPresente", value);
                    this.RaiseDataMemberChanging("EmbrulhaPresente");
                    this._EmbrulhaPresente = value;
                    this.RaiseDataMemberChanged("EmbrulhaPresente");
                }
            }
        }

        /// <summary>
        /// ObjectClass is LookUpTextBox, but unlike DescArtigo the descriptor names no LookUpName,
        /// query or finalize member, and LookUpInfo is empty. The same holds for Griffe and
        /// GrupoProduto.
        /// </summary>
        [DataMember(Name = "Fabricante", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Fabricante", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(25)]
        [FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.FABRICANTE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.FABRICANTE")]
        public string Fabricante
        {
            get
            {
                return this._Fabricante;
            }
            set
            {
                if ((this._Fabricante != value))
                {
                    this.ValidateProperty("Fabricante", value);
                    this.RaiseDataMemberChanging("Fabricante");
                    this._Fabricante = value;
                    this.RaiseDataMemberChanged("Fabricante");
                }
            }
        }

        /// <summary>
        /// Nullable text limited to 10 by BeltaroStringLengthAttribute, with IsNull[true], so
        /// unlike the IsRequired strings it may be absent from serialized input.
        /// </summary>
        [DataMember(Name = "Fulfillmentid", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Fulfillmentid", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(10)]
        [FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.FULFILLMENTID];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.FULFILLMENTID")]
        public string Fulfillmentid
        {
            get
            {
                return this._Fulfillmentid;
            }
            set
            {
                if ((this._Fulfillmentid != value))
                {
                    this.ValidateProperty("Fulfillmentid", value);
                    this.RaiseDataMemberChanging("Fulfillmentid");
                    this._Fulfillmentid = value;
                    this.RaiseDataMemberChanged("Fulfillmentid");
                }
            }
        }

        /// <summary>
        /// Required, with a length of 25. Display Order 28 is also used by IdArtigo.
        /// </summary>
        [DataMember(Name = "Griffe", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Griffe", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(25)]
        [FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.GRIFFE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.GRIFFE")]
        public string Griffe
        {
            get
            {
                return this._Griffe;
            }
            set
            {
                if ((this._Griffe != value))
                {
                    this.ValidateProperty("Griffe", value);
                    this.RaiseDataMemberChanging("Griffe");
                    this._Griffe = value;
                    this.RaiseDataMemberChanged("Griffe");
                }
            }
        }

        /// <summary>
        /// Required, with a length of 25 and display Order 25. Its attributes and setter follow the
        /// same pattern as Fabricante and Griffe.
        /// </summary>
        [DataMember(Name = "GrupoProduto", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Produto", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(25)]
        [FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.GRUPO_PRODUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.GRUPO_PRODUTO")]
        public string GrupoProduto
        {
            get
            {
                return this._GrupoProduto;
            }
            set
            {
                if ((this._GrupoProduto != value))
                {
                    this.ValidateProperty("GrupoProduto", value);
                    this.RaiseDataMemberChanging("GrupoProduto");
                    this._GrupoProduto = value;
                    this.RaiseDataMemberChanged("GrupoProduto");
                }
            }
        }

        /// <summary>
        /// A nullable int edited through a LookUpTextBox with no lookup named in its descriptor.
        /// Null means no article id is set.
        /// </summary>
        [DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Artigo", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_ARTIGO")]
        public System.Nullable<int> IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // Lifted != on Nullable<int>: 7 to 7 is skipped, and null to 0 counts as a change
                // because null and 0 differ.
                if ((this._IdArtigo != value))
                {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        /// <summary>
        /// The order-level key, required and up to 100 characters. Unlike IdChavePedidoItem it has
        /// no KeyAttribute, so it is a plain data field of this entity.
        /// </summary>
        [DataMember(Name = "IdChavePedido", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Chave Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(100)]
        [FunctionalPointAttribute("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO")]
        public string IdChavePedido
        {
            get
            {
                return this._IdChavePedido;
            }
            set
            {
                if ((this._IdChavePedido != value))
                {
                    this.ValidateProperty("IdChavePedido", value);
                    this.RaiseDataMemberChanging("IdChavePedido");
                    this._IdChavePedido = value;
                    this.RaiseDataMemberChanged("IdChavePedido");
                }
            }
        }

        /// <summary>
        /// KeyAttribute makes this the entity's key. The descriptor flags IsAutomaticSequency[true]
        /// for it alone among the properties in this part of the class.
        /// </summary>
        [DataMember(Name = "IdChavePedidoItem", EmitDefaultValue = true, IsRequired = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Chave Pedido Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(100)]
        [FunctionalPointAttribute("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM")]
        public string IdChavePedidoItem
        {
            // The getter normalizes before it returns, so callers never get null from this
            // property.
            get
            {
                // When IsNullOrEmpty reports the stored key as null or empty, the field itself is
                // overwritten with string.Empty. This write goes straight to the field, so no
                // validation or change notices come with it.
                if (this._IdChavePedidoItem.IsNullOrEmpty()) this._IdChavePedidoItem = string.Empty;
                return this._IdChavePedidoItem;
            }
            set
            {
                // The comparison uses the raw field, not the normalized getter. If the field is
                // still null and "" is assigned, they differ and both notifications fire. If the
                // getter was read first, the field already holds "" and the same assignment is
                // skipped.
                if ((this._IdChavePedidoItem != value))
                {
                    this.ValidateProperty("IdChavePedidoItem", value);
                    this.RaiseDataMemberChanging("IdChavePedidoItem");
                    this._IdChavePedidoItem = value;
                    this.RaiseDataMemberChanged("IdChavePedidoItem");
                }
            }
        }

        /// <summary>
        /// Nullable int edited with a NumericTextBox, mapped to ID_ESTOQUE_SALDO. It has no lookup
        /// and no length limit.
        /// </summary>
        [DataMember(Name = "IdEstoqueSaldo", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Estoque Saldo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO")]
        public System.Nullable<int> IdEstoqueSaldo
        {
            get
            {
                return this._IdEstoqueSaldo;
            }
            set
            {
                // As with IdArtigo, only a real change of value or of null-ness gets past this
                // check to validation and the two notices.
                if ((this._IdEstoqueSaldo != value))
                {
                    this.ValidateProperty("IdEstoqueSaldo", value);
                    this.RaiseDataMemberChanging("IdEstoqueSaldo");
                    this._IdEstoqueSaldo = value;
                    this.RaiseDataMemberChanged("IdEstoqueSaldo");
                }
            }
        }
    }
}
