/*
 * Defines the LojaCompraProduto entity, mapped to LOJA_COMPRA_PRODUTO, as a partial class derived
 * from Beltaro.Data.Entity. Private backing fields hold the column values. A parallel set of
 * VisualStateRule fields sits beside them, and public properties expose the values. Every property
 * setter here runs the same steps: skip when the new value equals the stored one, call
 * ValidateProperty, raise the changing notification, store, then raise the changed notification.
 * Inherited Entity members therefore see each real change before and after it lands. Attribute
 * strings on the class and on each property carry metadata in key[value] form, including
 * precision, display order, format, filter key and the PEDIDO link to the parent LOJA_COMPRA
 * entity.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    #region auto-generated code
    #region Using directives
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    #endregion

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [InjectClientsideCode("GetIdentity", @"
            if (_pedido == null) _pedido =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_COMPRA_PRODUTO as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_COMPRA_PRODUTO];EdmParentEntityName[LOJA_COMPRA];IsIQueryable[true]")]
    public partial class LojaCompraProduto : Beltaro.Data.Entity
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private Nullable<decimal> _Ce1;
    
        /// <summary>
        /// Unlike _Ce1, which is a nullable decimal, this and the other Ce fields after it are
        /// nullable ints, so they can hold only whole numbers. A new instance starts with every one
        /// of them null.
        /// </summary>
        private Nullable<int> _Ce10;
    
        private Nullable<int> _Ce11;
    
        private Nullable<int> _Ce12;
    
        private Nullable<int> _Ce13;
    
        private Nullable<int> _Ce14;
    
        private Nullable<int> _Ce15;
    
        private Nullable<int> _Ce16;
    
        private Nullable<int> _Ce17;
    
        private Nullable<int> _Ce18;
    
        private Nullable<int> _Ce19;
    
        /// <summary>
        /// Fields follow an ordinal string sort of their names, so _Ce2 comes after _Ce19 rather
        /// than after _Ce1. The properties' Display Order values follow the same sequence: Ce1 is
        /// Order 1, Ce10 is Order 2 and Ce18 is Order 10, so Ce2 would be listed after all of Ce10
        /// to Ce19.
        /// </summary>
        private Nullable<int> _Ce2;
    
        private Nullable<int> _Ce20;
    
        private Nullable<int> _Ce21;
    
        private Nullable<int> _Ce22;
    
        private Nullable<int> _Ce23;
    
        private Nullable<int> _Ce24;
    
        private Nullable<int> _Ce25;
    
        private Nullable<int> _Ce26;
    
        private Nullable<int> _Ce27;
    
        private Nullable<int> _Ce28;
    
        private Nullable<int> _Ce29;
    
        private Nullable<int> _Ce3;
    
        private Nullable<int> _Ce30;
    
        private Nullable<int> _Ce31;
    
        private Nullable<int> _Ce32;
    
        private Nullable<int> _Ce33;
    
        private Nullable<int> _Ce34;
    
        private Nullable<int> _Ce35;
    
        private Nullable<int> _Ce36;
    
        private Nullable<int> _Ce37;
    
        private Nullable<int> _Ce38;
    
        private Nullable<int> _Ce39;
    
        private Nullable<int> _Ce4;
    
        private Nullable<int> _Ce40;
    
        private Nullable<int> _Ce41;
    
        private Nullable<int> _Ce42;
    
        private Nullable<int> _Ce43;
    
        private Nullable<int> _Ce44;
    
        private Nullable<int> _Ce45;
    
        private Nullable<int> _Ce46;
    
        private Nullable<int> _Ce47;
    
        private Nullable<int> _Ce48;
    
        private Nullable<int> _Ce5;
    
        private Nullable<int> _Ce6;
    
        private Nullable<int> _Ce7;
    
        private Nullable<int> _Ce8;
    
        private Nullable<int> _Ce9;
    
        /// <summary>
        /// The Co series mirrors the Ce series one for one. _Co1 is a nullable decimal, and _Co2 to
        /// _Co48 are nullable ints, in the same ordinal name order.
        /// </summary>
        private Nullable<decimal> _Co1;
    
        private Nullable<int> _Co10;
    
        private Nullable<int> _Co11;
    
        private Nullable<int> _Co12;
    
        private Nullable<int> _Co13;
    
        private Nullable<int> _Co14;
    
        private Nullable<int> _Co15;
    
        private Nullable<int> _Co16;
    
        private Nullable<int> _Co17;
    
        private Nullable<int> _Co18;
    
        private Nullable<int> _Co19;
    
        private Nullable<int> _Co2;
    
        private Nullable<int> _Co20;
    
        private Nullable<int> _Co21;
    
        private Nullable<int> _Co22;
    
        private Nullable<int> _Co23;
    
        private Nullable<int> _Co24;
    
        private Nullable<int> _Co25;
    
        private Nullable<int> _Co26;
    
        private Nullable<int> _Co27;
    
        private Nullable<int> _Co28;
    
        private Nullable<int> _Co29;
    
        private Nullable<int> _Co3;
    
        private Nullable<int> _Co30;
    
        private Nullable<int> _Co31;
    
        private Nullable<int> _Co32;
    
        private Nullable<int> _Co33;
    
        private Nullable<int> _Co34;
    
        private Nullable<int> _Co35;
    
        private Nullable<int> _Co36;
    
        private Nullable<int> _Co37;
    
        private Nullable<int> _Co38;
    
        private Nullable<int> _Co39;
    
        private Nullable<int> _Co4;
    
        private Nullable<int> _Co40;
    
        private Nullable<int> _Co41;
    
        private Nullable<int> _Co42;
    
        private Nullable<int> _Co43;
    
        private Nullable<int> _Co44;
    
        private Nullable<int> _Co45;
    
        private Nullable<int> _Co46;
    
        private Nullable<int> _Co47;
    
        private Nullable<int> _Co48;
    
        private Nullable<int> _Co5;
    
        private Nullable<int> _Co6;
    
        private Nullable<int> _Co7;
    
        private Nullable<int> _Co8;
    
        private Nullable<int> _Co9;
    
        /// <summary>
        /// As a string this starts as null rather than an empty string until it is assigned.
        /// </summary>
        private string _CorProduto;
    
        /// <summary>
        /// The four Custo values are nullable decimals, so a missing value stays distinct from a
        /// value of zero.
        /// </summary>
        private Nullable<decimal> _Custo1;
    
        private Nullable<decimal> _Custo2;
    
        private Nullable<decimal> _Custo3;
    
        private Nullable<decimal> _Custo4;
    
        /// <summary>
        /// This date is nullable. _Entrega below is a plain DateTime that cannot hold null.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
    
        private Nullable<decimal> _DescontoItem;
    
        /// <summary>
        /// As a non-nullable struct, this starts as default(DateTime), which is DateTime.MinValue,
        /// on a new instance until something assigns it.
        /// </summary>
        private System.DateTime _Entrega;
    
        /// <summary>
        /// A non-nullable short, so it starts at 0 and can only hold values from -32768 to 32767.
        /// </summary>
        private short _ItemPedido;
    
        /// <summary>
        /// The class-level SubQueryInfo matches this entity's PEDIDO column to the parent's PEDIDO.
        /// The injected client-side GetIdentity snippet replaces a null pedido with String.Empty
        /// before it is used.
        /// </summary>
        private string _Pedido;
    
        private string _Produto;
    
        /// <summary>
        /// The Qtde fields are separate nullable decimals, and each one can be null on its own,
        /// independent of the others.
        /// </summary>
        private Nullable<decimal> _QtdeEntregar;
    
        private Nullable<decimal> _QtdeEntregue;
    
        private Nullable<decimal> _QtdeOriginal;
    
        /// <summary>
        /// The Valor fields follow the same pattern as the Qtde fields: three separate nullable
        /// decimals, each starting null.
        /// </summary>
        private Nullable<decimal> _ValorEntregar;
    
        private Nullable<decimal> _ValorEntregue;
    
        private Nullable<decimal> _ValorOriginal;
    
        /// <summary>
        /// Holds a LojaCompra instance. The class attribute names LOJA_COMPRA as this entity's
        /// parent, and no accessor for this field appears alongside it.
        /// </summary>
        private LojaCompra _LojaCompra;
    
        /// <summary>
        /// Static, so a single delegate value is shared by every LojaCompraProduto instance rather
        /// than kept per row.
        /// </summary>
        private static System.Func<EdmEntityMetaData, bool> criterion;
    
        /// <summary>
        /// From here on each scalar data field has a matching VisualStateRule field named after it
        /// with a StateRule suffix. Like the data fields, they follow the ordinal name order.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Ce1StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce10StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce11StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce12StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce13StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce14StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce15StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce16StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce17StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce18StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce19StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce2StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce20StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce21StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce22StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce23StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce24StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce25StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce26StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce27StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce28StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce29StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce3StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce30StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce31StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce32StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce33StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce34StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce35StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce36StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce37StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce38StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce39StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce4StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce40StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce41StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce42StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce43StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce44StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce45StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce46StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce47StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce48StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce5StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce6StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce7StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce8StateRule;
    
        private Beltaro.Tools.VisualStateRule _Ce9StateRule;
    
        /// <summary>
        /// The Co state rules follow the Ce ones in the same ordinal order, one per Co field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Co1StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co10StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co11StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co12StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co13StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co14StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co15StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co16StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co17StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co18StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co19StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co2StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co20StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co21StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co22StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co23StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co24StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co25StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co26StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co27StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co28StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co29StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co3StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co30StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co31StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co32StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co33StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co34StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co35StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co36StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co37StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co38StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co39StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co4StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co40StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co41StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co42StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co43StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co44StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co45StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co46StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co47StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co48StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co5StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co6StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co7StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co8StateRule;
    
        private Beltaro.Tools.VisualStateRule _Co9StateRule;
    
        /// <summary>
        /// The remaining state rules cover the other scalar fields, from CorProduto through
        /// ValorOriginal. Neither _LojaCompra nor criterion has a counterpart.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
    
        private Beltaro.Tools.VisualStateRule _Custo1StateRule;
    
        private Beltaro.Tools.VisualStateRule _Custo2StateRule;
    
        private Beltaro.Tools.VisualStateRule _Custo3StateRule;
    
        private Beltaro.Tools.VisualStateRule _Custo4StateRule;
    
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
    
        private Beltaro.Tools.VisualStateRule _DescontoItemStateRule;
    
        private Beltaro.Tools.VisualStateRule _EntregaStateRule;
    
        private Beltaro.Tools.VisualStateRule _ItemPedidoStateRule;
    
        private Beltaro.Tools.VisualStateRule _PedidoStateRule;
    
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
    
        private Beltaro.Tools.VisualStateRule _QtdeEntregarStateRule;
    
        private Beltaro.Tools.VisualStateRule _QtdeEntregueStateRule;
    
        private Beltaro.Tools.VisualStateRule _QtdeOriginalStateRule;
    
        private Beltaro.Tools.VisualStateRule _ValorEntregarStateRule;
    
        private Beltaro.Tools.VisualStateRule _ValorEntregueStateRule;
    
        /// <summary>
        /// This is the last state-rule field. Its metadata counterpart is the ValorOriginal
        /// property, not shown in this block.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ValorOriginalStateRule;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE1]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce1", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE1")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<decimal> Ce1
        {
            // Returns the stored field directly, with no lazy load or conversion, so reading never
            // triggers validation or notifications. The N3 format above renders, for example,
            // 1234.5 as 1,234.500 under an en-US culture.
            get
            {
                return this._Ce1;
            }
            // The setter changes state only through the guarded sequence below. Assigning the same
            // value twice leaves the second call a no-op with no notifications.
            set
            {
                // This uses the lifted decimal? comparison: null against null counts as equal, and
                // null against 0 counts as different. Decimal equality ignores scale, so assigning
                // 1.50 while 1.5 is stored is skipped and the stored 1.5 keeps its scale.
                if ((this._Ce1 != value))
                {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and neither notification fires.
                    this.ValidateProperty("Ce1", value);
                    // Raised while the old value is still in the field, so listeners can read the
                    // prior state before it is replaced.
                    this.RaiseDataMemberChanging("Ce1");
                    this._Ce1 = value;
                    // Raised only after the assignment, so listeners read the new value. The name
                    // is a literal that must match the property name exactly, because it is not
                    // derived from the property.
                    this.RaiseDataMemberChanged("Ce1");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE10]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce10", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce10", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE10")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce10
        {
            // The metadata above declares Precision[12:0] with an empty DataFormatString, whereas
            // Ce1 has Precision[10:3] and N3. The int? type already limits values to whole
            // numbers.
            get
            {
                return this._Ce10;
            }
            set
            {
                // Trace with stored null and new value 0: null != 0 is true, so validation and
                // both notifications run and 0 is stored. Assigning 0 again is then skipped.
                if ((this._Ce10 != value))
                {
                    // The int? value is passed to ValidateProperty along with the literal name
                    // Ce10, which is the same string used in both notifications below.
                    this.ValidateProperty("Ce10", value);
                    this.RaiseDataMemberChanging("Ce10");
                    this._Ce10 = value;
                    this.RaiseDataMemberChanged("Ce10");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE11]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce11", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce11", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE11")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce11
        {
            // Display Order 3 comes from this property's position in the ordinal name sequence,
            // following Ce1 and Ce10.
            get
            {
                return this._Ce11;
            }
            set
            {
                // Assigning null while 5 is stored counts as a change, so the full sequence runs
                // and the field becomes null.
                if ((this._Ce11 != value))
                {
                    this.ValidateProperty("Ce11", value);
                    this.RaiseDataMemberChanging("Ce11");
                    this._Ce11 = value;
                    // Changing and Changed always come in a pair around the assignment. If
                    // ValidateProperty throws, neither is raised.
                    this.RaiseDataMemberChanged("Ce11");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE12]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce12", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce12", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE12")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce12
        {
            // Reading returns whatever was last stored, including null. No default is substituted
            // for a missing value.
            get
            {
                return this._Ce12;
            }
            set
            {
                // The check is on the value only, so re-assigning the current value never re-runs
                // validation. Validation happens only when the value actually differs.
                if ((this._Ce12 != value))
                {
                    this.ValidateProperty("Ce12", value);
                    this.RaiseDataMemberChanging("Ce12");
                    this._Ce12 = value;
                    this.RaiseDataMemberChanged("Ce12");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE13]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce13", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce13", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE13")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce13
        {
            // This property shares the same metadata shape as Ce10: nullable, editable,
            // Precision[12:0] and the NumericTextBox object class, with FilterDataKey
            // LOJA_COMPRA_PRODUTO.CE13.
            get
            {
                return this._Ce13;
            }
            set
            {
                if ((this._Ce13 != value))
                {
                    // Because validation precedes the changing notification, a rejected value
                    // produces no notifications at all rather than a Changing event without a
                    // matching Changed.
                    this.ValidateProperty("Ce13", value);
                    this.RaiseDataMemberChanging("Ce13");
                    this._Ce13 = value;
                    this.RaiseDataMemberChanged("Ce13");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE14]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce14", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce14", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE14")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce14
        {
            // Display Order 6: Ce14 is the sixth name in the ordinal sequence Ce1, Ce10, Ce11,
            // Ce12, Ce13, Ce14.
            get
            {
                return this._Ce14;
            }
            set
            {
                if ((this._Ce14 != value))
                {
                    this.ValidateProperty("Ce14", value);
                    this.RaiseDataMemberChanging("Ce14");
                    // The write happens between the two notifications, so a listener on Changing
                    // reads the old value and a listener on Changed reads the new one.
                    this._Ce14 = value;
                    this.RaiseDataMemberChanged("Ce14");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE15]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce15", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce15", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE15")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce15
        {
            // Like the other int properties here, this one has no mask or default value in its
            // metadata, so a new row shows null until a value is assigned.
            get
            {
                return this._Ce15;
            }
            set
            {
                // With stored 7 and new value 7 the comparison is false, so the whole block is
                // skipped and nothing downstream sees an edit.
                if ((this._Ce15 != value))
                {
                    this.ValidateProperty("Ce15", value);
                    this.RaiseDataMemberChanging("Ce15");
                    this._Ce15 = value;
                    this.RaiseDataMemberChanged("Ce15");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE16]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce16", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce16", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE16")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce16
        {
            // FilterDataKey LOJA_COMPRA_PRODUTO.CE16 matches the EdmKey in the publication
            // attribute, so both refer to the same column.
            get
            {
                return this._Ce16;
            }
            set
            {
                if ((this._Ce16 != value))
                {
                    this.ValidateProperty("Ce16", value);
                    this.RaiseDataMemberChanging("Ce16");
                    // The backing field is written only here. Code that sets _Ce16 directly would
                    // bypass validation and both notifications.
                    this._Ce16 = value;
                    this.RaiseDataMemberChanged("Ce16");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE17]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce17", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce17", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE17")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce17
        {
            // Order 9 in display, placed between Ce16 and Ce18 by the ordinal name sort.
            get
            {
                return this._Ce17;
            }
            set
            {
                // This is the same lifted int? comparison as the other Ce setters: two nulls
                // compare equal, and a null against any number compares different.
                if ((this._Ce17 != value))
                {
                    this.ValidateProperty("Ce17", value);
                    this.RaiseDataMemberChanging("Ce17");
                    this._Ce17 = value;
                    // The changed notification uses the literal Ce17. Renaming the property
                    // without updating this string would report a name that no longer exists.
                    this.RaiseDataMemberChanged("Ce17");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE18]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce18", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Ce18", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE18")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> Ce18
        {
            // This is the last property in this block, with Display Order 10, the tenth name in
            // the ordinal sequence starting at Ce1.
            get
            {
                return this._Ce18;
            }
            set
            {
                // As in every setter here, equality stops the work early. An unchanged value costs
                // only this comparison.
                if ((this._Ce18 != value))
                {
                    // The validation call receives the proposed value before it is stored. If it
                    // throws, the field keeps its prior value and the two notifications below are
                    // not raised.
                    this.ValidateProperty("Ce18", value);
                    this.RaiseDataMemberChanging("Ce18");
                    this._Ce18 = value;
                    // Raised after _Ce18 holds the new value, which completes the same Changing,
                    // assign, Changed sequence used by every property in this class.
                    this.RaiseDataMemberChanged("Ce18");
                }
            }
        }
    }
    #endregion
}
