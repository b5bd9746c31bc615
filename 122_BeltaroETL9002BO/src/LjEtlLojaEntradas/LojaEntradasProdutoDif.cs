/*
 * Defines one row of LOJA_ENTRADAS_PRODUTO_DIF as a change-tracked entity: sixty-four data
 * properties, each backed by a private field, a reference to the parent LojaEntradasDif row, and
 * one visual state rule per data property. Every data setter acts only when the new value differs
 * from the stored field, and then validates, raises a changing notice, stores and raises a changed
 * notice, in that order. The getters of the four key strings CorProduto, Filial, Produto and
 * RomaneioProduto put string.Empty in place of a field that ObjectExtension.IsNullOrEmpty flags,
 * and keep it there. CreateMetaDataMaps pairs every property name with its column in the POS9503
 * entity set, and the parent link joins on Filial and RomaneioProduto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    /// <summary>
    /// Marks the class for binary and data-contract serialization and carries the framework
    /// descriptors. The FunctionalPoint string names LOJA_ENTRADAS_DIF as the parent and matches
    /// child rows to a parent on FILIAL and ROMANEIO_PRODUTO. The view attribute lists the four
    /// composite-key columns. The injected GetIdentity snippet turns null key fields into
    /// String.Empty, as the key getters below do. PRODUTO and COR_PRODUTO, the two key columns
    /// outside the parent join, tell apart rows that share one parent. With IsReference = false,
    /// the data contract writes instances by value and does not keep shared references.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_ENTRADAS_PRODUTO_DIF as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO];EdmEntityName[LOJA_ENTRADAS_PRODUTO_DIF];EdmParentEntityName[LOJA_ENTRADAS_DIF];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_ENTRADAS_PRODUTO_DIF.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO_DIF.FILIAL,LOJA_ENTRADAS_PRODUTO_DIF.PRODUTO,LOJA_ENTRADAS_PRODUTO_DIF.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName=@"Beltaro.POS9503.EDM.POS9503")]
    [DataContract(IsReference = false, Name="LojaEntradasProdutoDif")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    public class LojaEntradasProdutoDif : Beltaro.Data.Entity
    {
        #region Object Members
    
        /// <summary>
        /// Predefined value from property CorProduto
        /// </summary>
        private string _corProduto;
        
        /// <summary>
        /// Backs CorSortidaTrocada. Its getter has no fallback, unlike the key strings, so a stored
        /// null is returned as null.
        /// </summary>
        private string _CorSortidaTrocada;
        /// <summary>
        /// Backs DataParaTransferencia. As a nullable DateTime it starts as null, not
        /// DateTime.MinValue, so an absent date stays distinguishable from a real one.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// _En1 through _En48 are forty-eight nullable int fields, declared in text order (_En1,
        /// _En10 ... _En19, _En2, _En20 ...). In this class each one is read and written only
        /// through the En property with the same number, which maps to column EN plus that number.
        /// </summary>
        private int? _En1;
        private int? _En10;
        private int? _En11;
        private int? _En12;
        private int? _En13;
        private int? _En14;
        private int? _En15;
        private int? _En16;
        private int? _En17;
        private int? _En18;
        private int? _En19;
        private int? _En2;
        private int? _En20;
        private int? _En21;
        private int? _En22;
        private int? _En23;
        private int? _En24;
        private int? _En25;
        private int? _En26;
        private int? _En27;
        private int? _En28;
        private int? _En29;
        private int? _En3;
        private int? _En30;
        private int? _En31;
        private int? _En32;
        private int? _En33;
        private int? _En34;
        private int? _En35;
        private int? _En36;
        private int? _En37;
        private int? _En38;
        private int? _En39;
        private int? _En4;
        private int? _En40;
        private int? _En41;
        private int? _En42;
        private int? _En43;
        private int? _En44;
        private int? _En45;
        private int? _En46;
        private int? _En47;
        private int? _En48;
        private int? _En5;
        private int? _En6;
        private int? _En7;
        private int? _En8;
        private int? _En9;
        /// <summary>
        /// Backs EntregaPedido. It is null until a value is assigned.
        /// </summary>
        private DateTime? _EntregaPedido;
        
        /// <summary>
        /// Predefined value from property Filial
        /// </summary>
        private string _filial;
        
        /// <summary>
        /// Backs LjItemPedido as a nullable short, so it holds null or a value from -32,768 to
        /// 32,767.
        /// </summary>
        private short? _LjItemPedido;
        /// <summary>
        /// Backs Pedido. The property attribute caps it at 8 characters, and the getter returns
        /// null as stored.
        /// </summary>
        private string _Pedido;
        /// <summary>
        /// Backs PedidoCompra. Its attribute also caps it at 8 characters, and the getter has no
        /// null fallback.
        /// </summary>
        private string _PedidoCompra;
        /// <summary>
        /// _Preco1 to _Preco4 are nullable decimals for PRECO1 to PRECO4. A decimal keeps the scale
        /// it was given, so 10.5m and 10.50m are stored differently even though the setters treat
        /// them as equal.
        /// </summary>
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        
        /// <summary>
        /// Predefined value from property Produto
        /// </summary>
        private string _produto;
        
        /// <summary>
        /// Backs QtdeEntrada, mapped to QTDE_ENTRADA. A null here stays distinct from zero.
        /// </summary>
        private int? _QtdeEntrada;
        
        /// <summary>
        /// Predefined value from property RomaneioProduto
        /// </summary>
        private string _romaneioProduto;
        
        /// <summary>
        /// Backs Valor, mapped to VALOR. It is a nullable decimal, like the four price fields.
        /// </summary>
        private decimal? _Valor;
        
        /// <summary>
        /// The parent LojaEntradasDif entity.
        /// </summary>
        private LojaEntradasDif _LojaEntradasDif;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to CorProduto.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to CorSortidaTrocada.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorSortidaTrocadaStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to DataParaTransferencia.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En1.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En1StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En10.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En10StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En11.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En11StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En12.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En12StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En13.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En13StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En14.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En14StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En15.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En15StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En16.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En16StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En17.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En17StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En18.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En18StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En19.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En19StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En2.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En2StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En20.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En20StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En21.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En21StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En22.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En22StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En23.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En23StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En24.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En24StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En25.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En25StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En26.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En26StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En27.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En27StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En28.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En28StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En29.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En29StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En3.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En3StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En30.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En30StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En31.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En31StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En32.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En32StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En33.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En33StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En34.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En34StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En35.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En35StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En36.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En36StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En37.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En37StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En38.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En38StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En39.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En39StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En4.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En4StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En40.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En40StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En41.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En41StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En42.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En42StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En43.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En43StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En44.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En44StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En45.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En45StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En46.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En46StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En47.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En47StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En48.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En48StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En5.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En5StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En6.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En6StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En7.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En7StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En8.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En8StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to En9.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _En9StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to EntregaPedido.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _EntregaPedidoStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Filial.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to LjItemPedido.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LjItemPedidoStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Pedido.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PedidoStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to PedidoCompra.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PedidoCompraStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Preco1.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco1StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Preco2.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco2StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Preco3.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco3StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Preco4.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco4StateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Produto.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to QtdeEntrada.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _QtdeEntradaStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to RomaneioProduto.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        
        /// <summary>
        /// The VisualStateRule object which applies state attributes to Valor.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ValorStateRule;
        #endregion

        #region Entity properties

        /// <summary>
        /// First of the four key properties, marked by Key, DataMember IsRequired and
        /// BeltaroRequired, and first in display order (Order = 1). BeltaroStringLength caps it at
        /// 10 characters, and the metadata map sends it to COR_PRODUTO with IsKey = true. Together
        /// with Produto, it tells apart rows that share one parent.
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.COR_PRODUTO")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.COR_PRODUTO]")]
        public string CorProduto
        {
            // This read has a side effect: a field that the helper flags is overwritten with
            // string.Empty before it is returned.
            get
            {
                // ObjectExtension.IsNullOrEmpty decides whether the fallback applies. An empty
                // string is replaced by another empty string, which changes nothing visible.
                if (ObjectExtension.IsNullOrEmpty(_corProduto))
                {
                    // The fallback is written into the field, not only returned, so later setter
                    // comparisons start from an empty string rather than null. Trace on a new
                    // object: read CorProduto, then assign an empty string; the field already
                    // equals it, so no validation or notices run.
                    _corProduto = string.Empty;
                }
                // Returns the field, possibly replaced. A value such as AZ01 passes through
                // unchanged.
                return _corProduto;
            }
            // Assigning the stored text again does nothing. Any other value, null included, goes
            // through validation and both notices.
            set
            {
                // String != compares ordinally and is case-sensitive, so az01 replacing AZ01
                // counts as a change. After a read has stored an empty string, assigning null also
                // counts as a change and stores null, which the next read turns back into an empty
                // string.
                if (_corProduto != value)
                {
                    // Validation runs first, with the incoming value. If ValidateProperty throws,
                    // the field and all listeners stay as they were.
                    this.ValidateProperty("CorProduto", value);
                    // Raised before the store, so a handler that reads CorProduto at this point
                    // still sees the old value.
                    this.RaiseDataMemberChanging("CorProduto");
                    // Stores the value as given. A null is converted only on read, not on write.
                    _corProduto = value;
                    // Raised after the store, so handlers now read the new value.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Optional colour code, display order 2, capped at 10 characters by BeltaroStringLength
        /// and mapped to COR_SORTIDA_TROCADA. It is not part of the key and gets neither the
        /// required checks nor the null fallback of the key strings.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Sortida Trocada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CorSortidaTrocada", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.COR_SORTIDA_TROCADA")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.COR_SORTIDA_TROCADA]")]
        public string CorSortidaTrocada
        {
            // Returns the field exactly as stored, so a null comes back as null.
            get
            {
                return _CorSortidaTrocada;
            }
            set
            {
                // Trace: with the field null, assigning an empty string is a change (null != ""),
                // so validation and both notices run. Assigning the empty string a second time
                // finds the values equal, and nothing runs.
                if (_CorSortidaTrocada != value)
                {
                    // The property name is passed as a string literal here and in both notices. A
                    // rename of the property must change all three literals and the metadata
                    // Source value too.
                    this.ValidateProperty("CorSortidaTrocada", value);
                    this.RaiseDataMemberChanging("CorSortidaTrocada");
                    // Stored as given. An over-long string is not trimmed here, and the
                    // 10-character limit is left to ValidateProperty and the attributes.
                    _CorSortidaTrocada = value;
                    this.RaiseDataMemberChanged("CorSortidaTrocada");
                }
            }
        }

        /// <summary>
        /// Nullable date, display order 3, mapped to DATA_PARA_TRANSFERENCIA. The attribute string
        /// records format d, but the stored value keeps any time of day the setter received.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                // Returns the stored value unchanged. Null means no date was set.
                return _DataParaTransferencia;
            }
            set
            {
                // DateTime? equality compares ticks and ignores Kind. Assigning a Utc value whose
                // ticks equal those of the stored Local value therefore counts as no change, and
                // the old Kind stays.
                if (_DataParaTransferencia != value)
                {
                    // A null date reaches ValidateProperty as null. A set date arrives boxed.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    // Nothing truncates the value to a date, so 14:30 on the chosen day is kept as
                    // given.
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Display order 4. Order values follow the text sort of the names, so En1 (4) is followed
        /// by En10 (5), and En2 lands at 15. Mapped to column EN1 as a non-key nullable int.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En1", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN1")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN1]")]
        public int? En1
        {
            get
            {
                // Plain read with no side effect. Null and 0 come back as different values.
                return _En1;
            }
            set
            {
                // Nullable int comparison treats null and null as equal, but null and 0 as
                // different. With the field null, assigning 0 runs validation and both notices and
                // stores 0.
                if (_En1 != value)
                {
                    // A throw from validation leaves _En1 untouched, and no notice is raised.
                    this.ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    _En1 = value;
                    this.RaiseDataMemberChanged("En1");
                }
            }
        }

        /// <summary>
        /// Display order 5, right after En1 because of the text sort of the names. Maps to EN10,
        /// and its state rule is En10StateRule.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En10", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En10", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN10")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN10]")]
        public int? En10
        {
            get
            {
                return _En10;
            }
            set
            {
                // With the field at 7, assigning 7 again skips validation and notices. Assigning 8
                // runs the full sequence.
                if (_En10 != value)
                {
                    this.ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    _En10 = value;
                    this.RaiseDataMemberChanged("En10");
                }
            }
        }

        /// <summary>
        /// Display order 6, column EN11. RoundtripOriginal makes RIA Services send the value
        /// originally loaded back with an update, alongside the current one.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En11", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En11", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN11")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN11]")]
        public int? En11
        {
            get
            {
                return _En11;
            }
            set
            {
                // Assigning null when the field is 12 counts as a change and clears the field to
                // null.
                if (_En11 != value)
                {
                    this.ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    _En11 = value;
                    this.RaiseDataMemberChanged("En11");
                }
            }
        }

        /// <summary>
        /// Display order 7, column EN12. EmitDefaultValue = true on the DataMember means a null
        /// value is still written out, not omitted.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En12", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En12", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN12")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN12]")]
        public int? En12
        {
            get
            {
                return _En12;
            }
            set
            {
                // Negative numbers such as -3 pass the comparison and are stored. The setter
                // itself applies no range check, so any limit comes only from ValidateProperty.
                if (_En12 != value)
                {
                    this.ValidateProperty("En12", value);
                    this.RaiseDataMemberChanging("En12");
                    _En12 = value;
                    this.RaiseDataMemberChanged("En12");
                }
            }
        }

        /// <summary>
        /// Display order 8, column EN13. Editable(true) and AutoGenerateField = true leave the
        /// field open to generated editing forms.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En13", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En13", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN13")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN13]")]
        public int? En13
        {
            get
            {
                return _En13;
            }
            set
            {
                // When both values are non-null, the actual numbers are compared. Setting 0 over 0
                // does nothing, while 0 over 1 runs the sequence.
                if (_En13 != value)
                {
                    this.ValidateProperty("En13", value);
                    this.RaiseDataMemberChanging("En13");
                    _En13 = value;
                    this.RaiseDataMemberChanged("En13");
                }
            }
        }

        /// <summary>
        /// Display order 9, column EN14. The display name is the bare property name En14, with no
        /// spacing added.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En14", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En14", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN14")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN14]")]
        public int? En14
        {
            get
            {
                return _En14;
            }
            set
            {
                // Changing handlers raised after this check still read the old _En14. Only the
                // Changed handlers see the new value.
                if (_En14 != value)
                {
                    this.ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    _En14 = value;
                    this.RaiseDataMemberChanged("En14");
                }
            }
        }

        /// <summary>
        /// Display order 10, column EN15. Like every En property, it is a nullable int with no key
        /// or foreign-key role in the metadata map.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En15", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En15", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN15")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN15]")]
        public int? En15
        {
            get
            {
                return _En15;
            }
            set
            {
                // Trace: field 5, assign 5, the comparison is false, and nothing happens. Assign
                // null, the comparison is true, and the field becomes null after validation.
                if (_En15 != value)
                {
                    this.ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    _En15 = value;
                    this.RaiseDataMemberChanged("En15");
                }
            }
        }

        /// <summary>
        /// Display order 11, column EN16. XmlAttribute asks XmlSerializer to write it as an
        /// attribute of the element.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En16", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En16", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN16")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN16]")]
        public int? En16
        {
            get
            {
                return _En16;
            }
            set
            {
                // The largest storable value is int.MaxValue, 2,147,483,647. A value beyond that
                // cannot reach this setter as an int.
                if (_En16 != value)
                {
                    this.ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    _En16 = value;
                    this.RaiseDataMemberChanged("En16");
                }
            }
        }

        /// <summary>
        /// Display order 12, column EN17.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En17", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En17", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN17")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN17]")]
        public int? En17
        {
            get
            {
                return _En17;
            }
            set
            {
                // Validation is skipped entirely for a value equal to the stored one. A value that
                // would fail is never rechecked by assigning it twice.
                if (_En17 != value)
                {
                    this.ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    _En17 = value;
                    this.RaiseDataMemberChanged("En17");
                }
            }
        }

        /// <summary>
        /// Display order 13, column EN18.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En18", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En18", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN18")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN18]")]
        public int? En18
        {
            get
            {
                return _En18;
            }
            set
            {
                // From null to 1 is a change. The Changing notice reports En18 while the property
                // still reads null.
                if (_En18 != value)
                {
                    this.ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    _En18 = value;
                    this.RaiseDataMemberChanged("En18");
                }
            }
        }

        /// <summary>
        /// Display order 14, column EN19, the last of the En1x group before En2 in the text sort.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En19", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En19", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN19")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN19]")]
        public int? En19
        {
            get
            {
                return _En19;
            }
            set
            {
                // The equality test decides whether listeners hear anything. If a handler relies
                // on En19 notices, it gets none for a repeated value.
                if (_En19 != value)
                {
                    this.ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    _En19 = value;
                    this.RaiseDataMemberChanged("En19");
                }
            }
        }

        /// <summary>
        /// Display order 15. En2 follows En19 because the names are sorted as text, not by number.
        /// Column EN2.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En2", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En2", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN2")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN2]")]
        public int? En2
        {
            get
            {
                return _En2;
            }
            set
            {
                // Trace: field null, assign 2, change; assign 2 again, no change. The field ends
                // at 2 after exactly one pair of notices.
                if (_En2 != value)
                {
                    this.ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    _En2 = value;
                    this.RaiseDataMemberChanged("En2");
                }
            }
        }

        /// <summary>
        /// Display order 16, column EN20.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En20", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En20", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN20")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN20]")]
        public int? En20
        {
            get
            {
                return _En20;
            }
            set
            {
                // The comparison also matches null with null, so clearing an already empty En20
                // raises nothing.
                if (_En20 != value)
                {
                    this.ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    _En20 = value;
                    this.RaiseDataMemberChanged("En20");
                }
            }
        }

        /// <summary>
        /// Display order 17, column EN21.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En21", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En21", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN21")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN21]")]
        public int? En21
        {
            get
            {
                return _En21;
            }
            set
            {
                // With the field at -1, assigning 1 counts as a change. The sign is part of the
                // comparison.
                if (_En21 != value)
                {
                    this.ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    _En21 = value;
                    this.RaiseDataMemberChanged("En21");
                }
            }
        }

        /// <summary>
        /// Display order 18, column EN22.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En22", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En22", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN22")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN22]")]
        public int? En22
        {
            get
            {
                return _En22;
            }
            set
            {
                // ValidateProperty receives the new value before the store. A handler on the
                // Changing notice can therefore assume validation did not throw.
                if (_En22 != value)
                {
                    this.ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    _En22 = value;
                    this.RaiseDataMemberChanged("En22");
                }
            }
        }

        /// <summary>
        /// Display order 19, column EN23.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En23", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En23", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN23")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN23]")]
        public int? En23
        {
            get
            {
                return _En23;
            }
            set
            {
                // From 100 to 101 triggers the full sequence once. Setting 101 afterwards is
                // ignored.
                if (_En23 != value)
                {
                    this.ValidateProperty("En23", value);
                    this.RaiseDataMemberChanging("En23");
                    _En23 = value;
                    this.RaiseDataMemberChanged("En23");
                }
            }
        }

        /// <summary>
        /// Display order 20, column EN24.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En24", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En24", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN24")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN24]")]
        public int? En24
        {
            get
            {
                return _En24;
            }
            set
            {
                // The En24 literal in the calls below must match the property name, or notices and
                // validation refer to a different member name.
                if (_En24 != value)
                {
                    this.ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    _En24 = value;
                    this.RaiseDataMemberChanged("En24");
                }
            }
        }

        /// <summary>
        /// Display order 21, column EN25.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En25", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En25", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN25")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN25]")]
        public int? En25
        {
            get
            {
                return _En25;
            }
            set
            {
                // Assigning 0 when the field is null is a change, so a zero entered over an empty
                // value is recorded and announced.
                if (_En25 != value)
                {
                    this.ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    _En25 = value;
                    this.RaiseDataMemberChanged("En25");
                }
            }
        }

        /// <summary>
        /// Display order 22, column EN26.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En26", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En26", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN26")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN26]")]
        public int? En26
        {
            get
            {
                return _En26;
            }
            set
            {
                // Equal values skip everything, including the Changing notice. Listeners never see
                // a Changing without a matching Changed from a repeated value.
                if (_En26 != value)
                {
                    this.ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    _En26 = value;
                    this.RaiseDataMemberChanged("En26");
                }
            }
        }

        /// <summary>
        /// Display order 23, column EN27.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En27", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En27", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN27")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN27]")]
        public int? En27
        {
            get
            {
                return _En27;
            }
            set
            {
                // Trace: field 4, assign null, change, field null; assign null again, no change.
                if (_En27 != value)
                {
                    this.ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    _En27 = value;
                    this.RaiseDataMemberChanged("En27");
                }
            }
        }

        /// <summary>
        /// Display order 24, column EN28.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En28", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En28", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN28")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN28]")]
        public int? En28
        {
            get
            {
                return _En28;
            }
            set
            {
                // The comparison is the only guard. Two quick assignments of 9 and then 3 each
                // raise their own pair of notices.
                if (_En28 != value)
                {
                    this.ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    _En28 = value;
                    this.RaiseDataMemberChanged("En28");
                }
            }
        }

        /// <summary>
        /// Display order 25, column EN29, the last of the En2x group before En3.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En29", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En29", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN29")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN29]")]
        public int? En29
        {
            get
            {
                return _En29;
            }
            set
            {
                // A setter that throws in ValidateProperty leaves _En29 at its earlier value. The
                // caller sees the exception, and listeners see nothing.
                if (_En29 != value)
                {
                    this.ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    _En29 = value;
                    this.RaiseDataMemberChanged("En29");
                }
            }
        }

        /// <summary>
        /// Display order 26. En3 follows En29 in the text sort. Column EN3.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En3", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En3", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN3")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN3]")]
        public int? En3
        {
            get
            {
                return _En3;
            }
            set
            {
                // From 3 to 30 is a change. The comparison is numeric, so the text order of the
                // names plays no part here.
                if (_En3 != value)
                {
                    this.ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    _En3 = value;
                    this.RaiseDataMemberChanged("En3");
                }
            }
        }

        /// <summary>
        /// Display order 27, column EN30.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En30", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En30", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN30")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN30]")]
        public int? En30
        {
            get
            {
                return _En30;
            }
            set
            {
                // Clearing a value (15 to null) goes through validation like any other change.
                if (_En30 != value)
                {
                    this.ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    _En30 = value;
                    this.RaiseDataMemberChanged("En30");
                }
            }
        }

        /// <summary>
        /// Display order 28, column EN31.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En31", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En31", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN31")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN31]")]
        public int? En31
        {
            get
            {
                return _En31;
            }
            set
            {
                // Assigning the stored value again produces no Changing or Changed notice, so no
                // data-member change is raised for En31.
                if (_En31 != value)
                {
                    this.ValidateProperty("En31", value);
                    this.RaiseDataMemberChanging("En31");
                    _En31 = value;
                    this.RaiseDataMemberChanged("En31");
                }
            }
        }

        /// <summary>
        /// Display order 29, column EN32.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En32", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En32", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN32")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN32]")]
        public int? En32
        {
            get
            {
                return _En32;
            }
            set
            {
                // Trace: field null, assign -5, change, stored -5. Nothing here rejects negative
                // values.
                if (_En32 != value)
                {
                    this.ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    _En32 = value;
                    this.RaiseDataMemberChanged("En32");
                }
            }
        }

        /// <summary>
        /// Display order 30, column EN33.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En33", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En33", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN33")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN33]")]
        public int? En33
        {
            get
            {
                return _En33;
            }
            set
            {
                // The comparison runs before any side effect. Reading En33 in a Changing handler
                // shows the old value.
                if (_En33 != value)
                {
                    this.ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    _En33 = value;
                    this.RaiseDataMemberChanged("En33");
                }
            }
        }

        /// <summary>
        /// Display order 31, column EN34.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En34", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En34", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN34")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN34]")]
        public int? En34
        {
            get
            {
                return _En34;
            }
            set
            {
                // From 0 to null is a change, and so is null to 0. Both run validation.
                if (_En34 != value)
                {
                    this.ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    _En34 = value;
                    this.RaiseDataMemberChanged("En34");
                }
            }
        }

        /// <summary>
        /// Display order 32, column EN35.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En35", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En35", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN35")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN35]")]
        public int? En35
        {
            get
            {
                return _En35;
            }
            set
            {
                // Equal non-null values such as 42 and 42 short-circuit the setter.
                if (_En35 != value)
                {
                    this.ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    _En35 = value;
                    this.RaiseDataMemberChanged("En35");
                }
            }
        }

        /// <summary>
        /// Display order 33, column EN36.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En36", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En36", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN36")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN36]")]
        public int? En36
        {
            get
            {
                return _En36;
            }
            set
            {
                // A different value always passes this check. Whether it is accepted is then up to
                // ValidateProperty alone.
                if (_En36 != value)
                {
                    this.ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    _En36 = value;
                    this.RaiseDataMemberChanged("En36");
                }
            }
        }

        /// <summary>
        /// Display order 34, column EN37.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En37", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En37", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN37")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN37]")]
        public int? En37
        {
            get
            {
                return _En37;
            }
            set
            {
                // Trace: field 6, assign 6, nothing; assign 60, change, one Changing and one
                // Changed for En37.
                if (_En37 != value)
                {
                    this.ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    _En37 = value;
                    this.RaiseDataMemberChanged("En37");
                }
            }
        }

        /// <summary>
        /// Display order 35, column EN38.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En38", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En38", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN38")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN38]")]
        public int? En38
        {
            get
            {
                return _En38;
            }
            set
            {
                // The nullable comparison never throws on null, so clearing and setting work
                // without a null check in the caller.
                if (_En38 != value)
                {
                    this.ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    _En38 = value;
                    this.RaiseDataMemberChanged("En38");
                }
            }
        }

        /// <summary>
        /// Display order 36, column EN39, the last of the En3x group before En4.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En39", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En39", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN39")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN39]")]
        public int? En39
        {
            get
            {
                return _En39;
            }
            set
            {
                // Setting null over null does nothing, which keeps repeated clears quiet.
                if (_En39 != value)
                {
                    this.ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    _En39 = value;
                    this.RaiseDataMemberChanged("En39");
                }
            }
        }

        /// <summary>
        /// Display order 37. En4 follows En39 in the text sort. Column EN4.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En4", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En4", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN4")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN4]")]
        public int? En4
        {
            get
            {
                return _En4;
            }
            set
            {
                // From 4 to 40 is a change. Only the numeric values matter in the comparison.
                if (_En4 != value)
                {
                    this.ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    _En4 = value;
                    this.RaiseDataMemberChanged("En4");
                }
            }
        }

        /// <summary>
        /// Display order 38, column EN40.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En40", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En40", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN40")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN40]")]
        public int? En40
        {
            get
            {
                return _En40;
            }
            set
            {
                // Trace: field null, assign 1, change; assign null, change; the field ends null
                // after two notice pairs.
                if (_En40 != value)
                {
                    this.ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    _En40 = value;
                    this.RaiseDataMemberChanged("En40");
                }
            }
        }

        /// <summary>
        /// Display order 39, column EN41.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En41", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En41", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN41")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN41]")]
        public int? En41
        {
            get
            {
                return _En41;
            }
            set
            {
                // The same validate, changing, store, changed order as the other data setters.
                // Only the name literal differs.
                if (_En41 != value)
                {
                    this.ValidateProperty("En41", value);
                    this.RaiseDataMemberChanging("En41");
                    _En41 = value;
                    this.RaiseDataMemberChanged("En41");
                }
            }
        }

        /// <summary>
        /// Display order 40, column EN42.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En42", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En42", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN42")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN42]")]
        public int? En42
        {
            get
            {
                return _En42;
            }
            set
            {
                // Assigning the current value is a cheap no-op, so bulk copies that set unchanged
                // values raise nothing for En42.
                if (_En42 != value)
                {
                    this.ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    _En42 = value;
                    this.RaiseDataMemberChanged("En42");
                }
            }
        }

        /// <summary>
        /// Display order 41, column EN43.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En43", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En43", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN43")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN43]")]
        public int? En43
        {
            get
            {
                return _En43;
            }
            set
            {
                // From 10 to -10 is a change. The setter stores the sign as given.
                if (_En43 != value)
                {
                    this.ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    _En43 = value;
                    this.RaiseDataMemberChanged("En43");
                }
            }
        }

        /// <summary>
        /// Display order 42, column EN44.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En44", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En44", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN44")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN44]")]
        public int? En44
        {
            get
            {
                return _En44;
            }
            set
            {
                // A failed validation after this check still leaves both notices unraised, because
                // the notices come after ValidateProperty.
                if (_En44 != value)
                {
                    this.ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    _En44 = value;
                    this.RaiseDataMemberChanged("En44");
                }
            }
        }

        /// <summary>
        /// Display order 43, column EN45.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En45", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En45", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN45")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN45]")]
        public int? En45
        {
            get
            {
                return _En45;
            }
            set
            {
                // Trace: field 2, assign 3, change and store; a later read returns 3 with no
                // conversion.
                if (_En45 != value)
                {
                    this.ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    _En45 = value;
                    this.RaiseDataMemberChanged("En45");
                }
            }
        }

        /// <summary>
        /// Display order 44, column EN46.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En46", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En46", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN46")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN46]")]
        public int? En46
        {
            get
            {
                return _En46;
            }
            set
            {
                // A null field and an assigned 0 differ, so the zero is recorded as a real value.
                if (_En46 != value)
                {
                    this.ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    _En46 = value;
                    this.RaiseDataMemberChanged("En46");
                }
            }
        }

        /// <summary>
        /// Display order 45, column EN47.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En47", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En47", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN47")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN47]")]
        public int? En47
        {
            get
            {
                return _En47;
            }
            set
            {
                // Repeating the same assignment never reaches ValidateProperty a second time.
                if (_En47 != value)
                {
                    this.ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    _En47 = value;
                    this.RaiseDataMemberChanged("En47");
                }
            }
        }

        /// <summary>
        /// Display order 46, column EN48, the highest-numbered En and the last of the En4x group
        /// before En5.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En48", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En48", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN48")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN48]")]
        public int? En48
        {
            get
            {
                return _En48;
            }
            set
            {
                // From null to int.MaxValue is a change and is stored as is.
                if (_En48 != value)
                {
                    this.ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    _En48 = value;
                    this.RaiseDataMemberChanged("En48");
                }
            }
        }

        /// <summary>
        /// Display order 47. En5 follows En48 in the text sort. Column EN5.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En5", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En5", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN5")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN5]")]
        public int? En5
        {
            get
            {
                return _En5;
            }
            set
            {
                // Trace: field 5, assign 5, nothing; assign 50, full sequence.
                if (_En5 != value)
                {
                    this.ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    _En5 = value;
                    this.RaiseDataMemberChanged("En5");
                }
            }
        }

        /// <summary>
        /// Display order 48, column EN6.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En6", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En6", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN6")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN6]")]
        public int? En6
        {
            get
            {
                return _En6;
            }
            set
            {
                // Clearing 6 to null counts as a change and is validated.
                if (_En6 != value)
                {
                    this.ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    _En6 = value;
                    this.RaiseDataMemberChanged("En6");
                }
            }
        }

        /// <summary>
        /// Display order 49, column EN7.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En7", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En7", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN7")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN7]")]
        public int? En7
        {
            get
            {
                return _En7;
            }
            set
            {
                // Equal values short-circuit, so a Changed handler that writes En7 back with the
                // same value does not trigger itself again.
                if (_En7 != value)
                {
                    this.ValidateProperty("En7", value);
                    this.RaiseDataMemberChanging("En7");
                    _En7 = value;
                    this.RaiseDataMemberChanged("En7");
                }
            }
        }

        /// <summary>
        /// Display order 50, column EN8.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En8", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En8", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN8")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN8]")]
        public int? En8
        {
            get
            {
                return _En8;
            }
            set
            {
                // From 8 to 0 is a change. Zero is a real value here, not a clear.
                if (_En8 != value)
                {
                    this.ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    _En8 = value;
                    this.RaiseDataMemberChanged("En8");
                }
            }
        }

        /// <summary>
        /// Display order 51, column EN9, the last En in display order.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "En9", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "En9", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN9")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN9]")]
        public int? En9
        {
            get
            {
                return _En9;
            }
            set
            {
                // Trace: field null, assign 9, change; field 9, assign null, change. Two
                // assignments give two notice pairs.
                if (_En9 != value)
                {
                    this.ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    _En9 = value;
                    this.RaiseDataMemberChanged("En9");
                }
            }
        }

        /// <summary>
        /// Nullable date, display order 52, mapped to ENTREGA_PEDIDO. The attribute string records
        /// format d, like DataParaTransferencia.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Entrega Pedido", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "EntregaPedido", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.ENTREGA_PEDIDO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.ENTREGA_PEDIDO]")]
        public DateTime? EntregaPedido
        {
            get
            {
                // Returns the stored date, time of day included, with no conversion.
                return _EntregaPedido;
            }
            set
            {
                // DateTime equality compares ticks only. The same instant with a different Kind is
                // not a change, while one extra tick is.
                if (_EntregaPedido != value)
                {
                    this.ValidateProperty("EntregaPedido", value);
                    this.RaiseDataMemberChanging("EntregaPedido");
                    // Stored as given. Any time part of the date stays in the field.
                    _EntregaPedido = value;
                    this.RaiseDataMemberChanged("EntregaPedido");
                }
            }
        }

        /// <summary>
        /// Key property, display order 53, capped at 25 characters and mapped to FILIAL with IsKey
        /// = true. It is also one of the two fields the Association attribute and SubQueryInfo join
        /// on, so it links this row to the parent row with equal Filial and RomaneioProduto.
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.FILIAL")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.FILIAL]")]
        public string Filial
        {
            get
            {
                // Same fallback as the other key strings: a flagged field becomes string.Empty and
                // stays so.
                if (ObjectExtension.IsNullOrEmpty(_filial))
                {
                    // Writing the empty string back means a later assignment of an empty string is
                    // treated as no change. Before the first read, the same assignment compares
                    // against null and runs the full sequence.
                    _filial = string.Empty;
                }
                // Returns the field, possibly just replaced. A stored value is not trimmed or
                // padded.
                return _filial;
            }
            set
            {
                // Ordinal, case-sensitive comparison, so changing only the letter case of the text
                // still counts as a change.
                if (_filial != value)
                {
                    // Validation sees the raw incoming value, null included, before the key field
                    // changes.
                    this.ValidateProperty("Filial", value);
                    // Listeners see the old key while this notice runs. Handlers that track rows
                    // by key can read it here before it moves.
                    this.RaiseDataMemberChanging("Filial");
                    // Changing Filial does not touch LojaEntradasDif, so the parent reference can
                    // end up with a different Filial than this row.
                    _filial = value;
                    // After this notice, the getter reads the new value. A null assignment still
                    // reads back as an empty string.
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Nullable short, display order 54, mapped to LJ_ITEM_PEDIDO. Callers holding an int must
        /// cast, and an unchecked (short)40000 gives -25,536, which this setter would store as is.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lj Item Pedido", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "LjItemPedido", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.LJ_ITEM_PEDIDO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.LJ_ITEM_PEDIDO]")]
        public short? LjItemPedido
        {
            get
            {
                // Returns null or a value from -32,768 to 32,767.
                return _LjItemPedido;
            }
            set
            {
                // Nullable short comparison: null and 0 differ, and equal numbers short-circuit.
                if (_LjItemPedido != value)
                {
                    this.ValidateProperty("LjItemPedido", value);
                    this.RaiseDataMemberChanging("LjItemPedido");
                    // Stored as given, with no range or sign check in the setter.
                    _LjItemPedido = value;
                    this.RaiseDataMemberChanged("LjItemPedido");
                }
            }
        }

        /// <summary>
        /// Optional text, display order 55, capped at 8 characters and mapped to PEDIDO. It has no
        /// key role and no null fallback.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Pedido", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Pedido", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO")]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO]")]
        public string Pedido
        {
            get
            {
                // Returns the field unchanged, so null stays null.
                return _Pedido;
            }
            set
            {
                // Trace: field ABC, assign abc, change because of case; assign abc again, no
                // change.
                if (_Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    // Stored as given. Any trimming or length enforcement is left to
                    // ValidateProperty.
                    _Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Optional text, display order 56, capped at 8 characters and mapped to PEDIDO_COMPRA.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Pedido Compra", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "PedidoCompra", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO_COMPRA")]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO_COMPRA]")]
        public string PedidoCompra
        {
            get
            {
                // Returns the field unchanged, including null.
                return _PedidoCompra;
            }
            set
            {
                // Null and empty string differ here. Replacing null with an empty string runs
                // validation and both notices.
                if (_PedidoCompra != value)
                {
                    this.ValidateProperty("PedidoCompra", value);
                    this.RaiseDataMemberChanging("PedidoCompra");
                    // Stored as given, with no conversion between null and empty.
                    _PedidoCompra = value;
                    this.RaiseDataMemberChanged("PedidoCompra");
                }
            }
        }

        /// <summary>
        /// Nullable decimal, display order 57, mapped to PRECO1. The attribute string records two
        /// decimal places and format N2.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco1", Description = "", Order = 57, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Preco1", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO1")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO1]")]
        public decimal? Preco1
        {
            get
            {
                // Returns the value with the scale it was stored with. A field holding 10.5m reads
                // back as 10.5m, not 10.50m.
                return _Preco1;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 10.50m over 10.5m counts as no
                // change and the field keeps 10.5m. Assigning 10.51m is a change.
                if (_Preco1 != value)
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    // Stored without rounding. A value with more than two decimals, such as
                    // 1.005m, is kept as given.
                    _Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Nullable decimal, display order 58, mapped to PRECO2.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco2", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Preco2", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO2")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO2]")]
        public decimal? Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                // Trace: field null, assign 0m, change; assign 0.00m, equal to 0m, no change.
                if (_Preco2 != value)
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    // No rounding here. Any precision limit comes from validation or the column,
                    // not from the setter.
                    _Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Nullable decimal, display order 59, mapped to PRECO3.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco3", Description = "", Order = 59, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Preco3", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO3")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO3]")]
        public decimal? Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                // Negative prices such as -1.25m pass this check like any other different value.
                if (_Preco3 != value)
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Nullable decimal, display order 60, mapped to PRECO4, the last of the four price
        /// properties.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco4", Description = "", Order = 60, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Preco4", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO4")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO4]")]
        public decimal? Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                // From 99.9m to null is a change and is validated like any other.
                if (_Preco4 != value)
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// Key property, display order 61, capped at 12 characters and mapped to PRODUTO with IsKey
        /// = true. Together with CorProduto, it tells apart the rows under one parent.
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 61, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRODUTO")]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRODUTO]")]
        public string Produto
        {
            get
            {
                // Replaces a flagged field with string.Empty and keeps it, so reads of Produto do
                // not return a value the helper flags.
                if (ObjectExtension.IsNullOrEmpty(_produto))
                {
                    // The replacement is written to the field, so it also changes what later
                    // setter comparisons start from.
                    _produto = string.Empty;
                }
                // Returns the current text, for example P-1001 unchanged.
                return _produto;
            }
            set
            {
                // Trace: new object, assign an empty string with no prior read, change because the
                // field is null; after one read, the same assignment is no change.
                if (_produto != value)
                {
                    // A null assignment is validated as null. BeltaroRequired on this property
                    // marks it as required.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    // A null value is stored as null and only turned into an empty string on the
                    // next read.
                    _produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Nullable int, display order 62, mapped to QTDE_ENTRADA. The property name and the column
        /// differ in form, as the metadata map shows.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Entrada", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.QTDE_ENTRADA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.QTDE_ENTRADA]")]
        public int? QtdeEntrada
        {
            get
            {
                // Returns the stored quantity, and null stays null.
                return _QtdeEntrada;
            }
            set
            {
                // From 0 to 12 is a change. Setting 12 again is ignored.
                if (_QtdeEntrada != value)
                {
                    this.ValidateProperty("QtdeEntrada", value);
                    this.RaiseDataMemberChanging("QtdeEntrada");
                    // Stored as given. Negative quantities are not rejected by the setter itself.
                    _QtdeEntrada = value;
                    this.RaiseDataMemberChanged("QtdeEntrada");
                }
            }
        }

        /// <summary>
        /// Key property, display order 63, capped at 8 characters and mapped to ROMANEIO_PRODUTO
        /// with IsKey = true. With Filial, it forms the pair that links this row to its
        /// LojaEntradasDif parent.
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Romaneio Produto", Description = "", Order = 63, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.ROMANEIO_PRODUTO")]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.ROMANEIO_PRODUTO]")]
        public string RomaneioProduto
        {
            get
            {
                // Same fallback as the other key strings. A flagged field is replaced by
                // string.Empty.
                if (ObjectExtension.IsNullOrEmpty(_romaneioProduto))
                {
                    // Kept in the field, so identity values built from the key see an empty
                    // string, matching what the injected GetIdentity snippet does for null fields.
                    _romaneioProduto = string.Empty;
                }
                // Returns the field as it is after any replacement.
                return _romaneioProduto;
            }
            set
            {
                // Ordinal comparison. Changing R0001 to R0002 is a change even though only one
                // character differs.
                if (_romaneioProduto != value)
                {
                    // Validated before the key moves, so a rejected value never becomes part of
                    // this row's key.
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    // The parent reference is not updated here. The join values and
                    // LojaEntradasDif can differ after this assignment.
                    _romaneioProduto = value;
                    // Handlers raised here see the new key value through the getter.
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        /// <summary>
        /// Nullable decimal, display order 64 and the last data property, mapped to VALOR.
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 64, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Valor", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.VALOR")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.VALOR]")]
        public decimal? Valor
        {
            get
            {
                // Returns the value with its stored scale.
                return _Valor;
            }
            set
            {
                // Scale-insensitive decimal equality: 100m and 100.00m are equal, so the second
                // assignment is ignored.
                if (_Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    // Stored without rounding or range check.
                    _Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// The parent entity of this item.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LojaEntradasDif_LojaEntradasProdutoDif", "Filial,RomaneioProduto", "Filial,RomaneioProduto", IsForeignKey = true)]
        [DataMember(Name = "LojaEntradasDif", EmitDefaultValue = true)]
        [XmlAttribute]
        public LojaEntradasDif LojaEntradasDif
        {
            // Returns the parent reference held in memory. The Include and Association attributes,
            // with Filial and RomaneioProduto on both ends and IsForeignKey = true, let RIA
            // Services send the parent with this row and resolve it by those two keys. XmlIgnore
            // keeps XmlSerializer from writing it.
            get
            {
                return _LojaEntradasDif;
            }
            set
            {
                // Plain != on the parent type. There is no ValidateProperty and no changing
                // notice, unlike the data properties.
                if (_LojaEntradasDif != value)
                {
                    // Only the reference is stored. Filial and RomaneioProduto are not copied from
                    // the parent, so keeping them equal to the parent's keys is left to the
                    // caller.
                    _LojaEntradasDif = value;
                    // Uses RaisePropertyChanged, the call the state rule setters also use, rather
                    // than the RaiseDataMemberChanging and RaiseDataMemberChanged pair of the data
                    // properties.
                    this.RaisePropertyChanged("LojaEntradasDif");
                }
            }
        }

        #endregion
        
        #region Metadata
        /// <summary>
        /// Adds the mappings of this entity to the entity meta data list.
        /// </summary>
        /// <returns>The list of entity meta data with the maps of this entity.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class list, so any maps it built are kept and this override
            // only adds to them.
            List<EdmEntityMetaData> metadataMaps = base.CreateMetaDataMaps();
            
            // Looks up the entry for this entity set by exact, case-sensitive name. FirstOrDefault
            // returns null when there is none, and the first match when there are several.
            EdmEntityMetaData pOS9503LojaEntradasProdutoDif = metadataMaps.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_ENTRADAS_PRODUTO_DIF").FirstOrDefault();
            // No entry yet: create one tied to the generated LOJA_ENTRADAS_PRODUTO_DIF entity type
            // with CheckExistence set, and add it to the list.
            if (pOS9503LojaEntradasProdutoDif == null)
            {
                // The entry's QualifiedEntitySetName matches the lookup string above exactly, so
                // another call on the same list finds it instead of adding a second one.
                pOS9503LojaEntradasProdutoDif = new EdmEntityMetaData
                {
                    CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_ENTRADAS_PRODUTO_DIF), QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF"
                };
                // The entry is added before its maps are filled, so the list holds the same object
                // that the following calls keep appending to.
                metadataMaps.Add(pOS9503LojaEntradasProdutoDif);
            }

            // One map per data property, sixty-four in all. Source is the C# property name and
            // Target the column name, for example En1 to EN1. The En maps run in numeric order
            // here, unlike the text order of the fields and Display Order values.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // Add appends without looking for an existing map with the same Source. An entry
            // reused from the base list keeps any maps it already had and gains these as well.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // From En10 on, the suffix keeps two digits, so En10 maps to EN10, not to any padded
            // form.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // Source must equal the property name exactly. Renaming En24 without changing this
            // literal leaves the map pointing at a name that no longer exists.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // Last of the forty-eight En maps, En48 to EN48. The non-En columns follow in their
            // own order.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // Valor to VALOR, a non-key, non-foreign-key column.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // First of the four key maps. IsKey = true and an empty TargetKeyName are set only on
            // Filial, Produto, CorProduto and RomaneioProduto.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // Pedido to PEDIDO, an optional column with no key role.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // The four price maps follow in numeric order, Preco1 to PRECO1 through Preco4 to
            // PRECO4.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // Produto to PRODUTO, a key map, matching the Key attribute on the property.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // CorProduto to COR_PRODUTO, a key map. The Pascal-case name turns into upper case
            // with an underscore between the words.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // QtdeEntrada to QTDE_ENTRADA, the same naming rule: each capitalised word becomes an
            // upper-case part joined by an underscore.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntrada", Target = "QTDE_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // LjItemPedido to LJ_ITEM_PEDIDO, three words and two underscores.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LjItemPedido", Target = "LJ_ITEM_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // RomaneioProduto to ROMANEIO_PRODUTO, the last key map and one of the two parent-join
            // columns.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorSortidaTrocada", Target = "COR_SORTIDA_TROCADA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});
            // Last map, the sixty-fourth, matching the sixty-four data properties one for one.
            // IsFK is false on every map, including the two join columns.
            pOS9503LojaEntradasProdutoDif.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = @"POS9503.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = @"LOJA_ENTRADAS_PRODUTO_DIF"});

            // Returns the same list object the base class produced, now with this entity's entry
            // and maps added.
            return metadataMaps;
        }
    
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked after of method Add completion.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// This method is invoked before the execution of the method Delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Business Context Control Members
        
        /// <summary>
        /// Business Context Control
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Returns null here. Callers of BusinessControl get no business context control
                // from this class.
                return null;
            }
        }

        #endregion
        
        #region Entity state rule properties
        /// <summary>
        /// Defines a state rule for CorProduto.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            // Returns whatever rule was last assigned, null until one is.
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                // Reference comparison with !=. Assigning the same VisualStateRule instance again
                // raises nothing, and any other instance, or null, counts as a change.
                if ((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    // The notice names CorProdutoStateRule, not CorProduto, so listeners bound
                    // only to the value are not told.
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for CorSortidaTrocada.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule CorSortidaTrocadaStateRule
        {
            get
            {
                // XmlIgnore and IgnoreDataMember keep this rule out of XmlSerializer and
                // data-contract output. After such a round trip it reads as null.
                return this._CorSortidaTrocadaStateRule;
            }
            set
            {
                // There is no validation on rule setters. Any instance, null included, is stored
                // once it differs from the current one.
                if ((this._CorSortidaTrocadaStateRule != value))
                {
                    this._CorSortidaTrocadaStateRule = value;
                    this.RaisePropertyChanged("CorSortidaTrocadaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for DataParaTransferencia.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                // Returns the rule for DataParaTransferencia. It has no effect on the date value
                // itself.
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // Setting null over an existing rule counts as a change and clears it.
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En1StateRule
        {
            get
            {
                return this._En1StateRule;
            }
            set
            {
                // Same reference check as the other rule setters. Only the property name in the
                // notice differs.
                if ((this._En1StateRule != value))
                {
                    this._En1StateRule = value;
                    // The notice string must match the property name En1StateRule for bindings to
                    // pick it up by name.
                    this.RaisePropertyChanged("En1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En10.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En10StateRule
        {
            get
            {
                return this._En10StateRule;
            }
            set
            {
                // Trace: rule A stored, assign A, nothing; assign B, store B and raise
                // En10StateRule.
                if ((this._En10StateRule != value))
                {
                    this._En10StateRule = value;
                    this.RaisePropertyChanged("En10StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En11.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En11StateRule
        {
            get
            {
                return this._En11StateRule;
            }
            set
            {
                if ((this._En11StateRule != value))
                {
                    // Stores the instance itself. Later changes made to that instance are not
                    // reported by this setter.
                    this._En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En12.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En12StateRule
        {
            get
            {
                return this._En12StateRule;
            }
            set
            {
                // Null over null does nothing, so clearing an unset rule is silent.
                if ((this._En12StateRule != value))
                {
                    this._En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En13.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En13StateRule
        {
            get
            {
                return this._En13StateRule;
            }
            set
            {
                if ((this._En13StateRule != value))
                {
                    // The rule lives only on this object and is not included in the metadata maps.
                    this._En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En14.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En14StateRule
        {
            get
            {
                return this._En14StateRule;
            }
            set
            {
                // A rule assignment does not go through RaiseDataMemberChanging, unlike a change
                // to En14 itself.
                if ((this._En14StateRule != value))
                {
                    this._En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En15.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En15StateRule
        {
            get
            {
                return this._En15StateRule;
            }
            set
            {
                // Two different rule objects with identical settings still count as a change,
                // unless the rule type defines its own != operator.
                if ((this._En15StateRule != value))
                {
                    this._En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En16.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En16StateRule
        {
            get
            {
                return this._En16StateRule;
            }
            set
            {
                // Rule changes do not touch _En16, so replacing a rule never alters the data.
                if ((this._En16StateRule != value))
                {
                    this._En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En17.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En17StateRule
        {
            get
            {
                return this._En17StateRule;
            }
            set
            {
                // Same pattern. The comparison, store and notice run in that order, with no
                // validation step.
                if ((this._En17StateRule != value))
                {
                    this._En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En18.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En18StateRule
        {
            get
            {
                return this._En18StateRule;
            }
            set
            {
                // Assigning null removes the rule for En18 and raises one notice.
                if ((this._En18StateRule != value))
                {
                    this._En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En19.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En19StateRule
        {
            get
            {
                return this._En19StateRule;
            }
            set
            {
                // The notice is raised only after the store, so handlers read the new rule.
                if ((this._En19StateRule != value))
                {
                    this._En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En2.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En2StateRule
        {
            get
            {
                return this._En2StateRule;
            }
            set
            {
                // Pairs with En2 by name only. Nothing in this class ties the rule to the value
                // beyond the shared name.
                if ((this._En2StateRule != value))
                {
                    this._En2StateRule = value;
                    this.RaisePropertyChanged("En2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En20.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En20StateRule
        {
            get
            {
                return this._En20StateRule;
            }
            set
            {
                // Same reference check. Repeating the assignment is silent.
                if ((this._En20StateRule != value))
                {
                    this._En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En21.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En21StateRule
        {
            get
            {
                return this._En21StateRule;
            }
            set
            {
                // Stores the rule for En21 without copying it.
                if ((this._En21StateRule != value))
                {
                    this._En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En22.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En22StateRule
        {
            get
            {
                return this._En22StateRule;
            }
            set
            {
                // Trace: null, assign R, change; assign R again, no change.
                if ((this._En22StateRule != value))
                {
                    this._En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En23.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En23StateRule
        {
            get
            {
                return this._En23StateRule;
            }
            set
            {
                // Rule setters share the reference-equality rule, so caching and reassigning one
                // rule object costs nothing.
                if ((this._En23StateRule != value))
                {
                    this._En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En24.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En24StateRule
        {
            get
            {
                return this._En24StateRule;
            }
            set
            {
                // Not serialized by XmlSerializer or data contracts, so a client receives this
                // entity without it.
                if ((this._En24StateRule != value))
                {
                    this._En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En25.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En25StateRule
        {
            get
            {
                return this._En25StateRule;
            }
            set
            {
                // A change raises En25StateRule only. Listeners on En25 hear nothing.
                if ((this._En25StateRule != value))
                {
                    this._En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En26.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En26StateRule
        {
            get
            {
                return this._En26StateRule;
            }
            set
            {
                // Null clears the rule.
                if ((this._En26StateRule != value))
                {
                    this._En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En27.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En27StateRule
        {
            get
            {
                return this._En27StateRule;
            }
            set
            {
                // Reference comparison, then store, then notice.
                if ((this._En27StateRule != value))
                {
                    this._En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En28.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En28StateRule
        {
            get
            {
                return this._En28StateRule;
            }
            set
            {
                // A different instance is a change, whatever its contents.
                if ((this._En28StateRule != value))
                {
                    this._En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En29.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En29StateRule
        {
            get
            {
                return this._En29StateRule;
            }
            set
            {
                // Same pattern as the other rule setters.
                if ((this._En29StateRule != value))
                {
                    this._En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En3.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En3StateRule
        {
            get
            {
                return this._En3StateRule;
            }
            set
            {
                // Stores the rule for En3. The En3 value is unaffected.
                if ((this._En3StateRule != value))
                {
                    this._En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En30.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En30StateRule
        {
            get
            {
                return this._En30StateRule;
            }
            set
            {
                // Trace: A stored, assign B, change; assign B, no change.
                if ((this._En30StateRule != value))
                {
                    this._En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En31.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En31StateRule
        {
            get
            {
                return this._En31StateRule;
            }
            set
            {
                // No validation step for rules.
                if ((this._En31StateRule != value))
                {
                    this._En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En32.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En32StateRule
        {
            get
            {
                return this._En32StateRule;
            }
            set
            {
                // A repeated assignment of the same rule is ignored.
                if ((this._En32StateRule != value))
                {
                    this._En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En33.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En33StateRule
        {
            get
            {
                return this._En33StateRule;
            }
            set
            {
                // The notice names En33StateRule.
                if ((this._En33StateRule != value))
                {
                    this._En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En34.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En34StateRule
        {
            get
            {
                return this._En34StateRule;
            }
            set
            {
                // Null over a rule is a change.
                if ((this._En34StateRule != value))
                {
                    this._En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En35.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En35StateRule
        {
            get
            {
                return this._En35StateRule;
            }
            set
            {
                // Same reference check as the others.
                if ((this._En35StateRule != value))
                {
                    this._En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En36.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En36StateRule
        {
            get
            {
                return this._En36StateRule;
            }
            set
            {
                // The stored instance is shared with the caller. Later edits to it are not
                // reported here.
                if ((this._En36StateRule != value))
                {
                    this._En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En37.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En37StateRule
        {
            get
            {
                return this._En37StateRule;
            }
            set
            {
                // Rule changes never raise the data-member notices.
                if ((this._En37StateRule != value))
                {
                    this._En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En38.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En38StateRule
        {
            get
            {
                return this._En38StateRule;
            }
            set
            {
                // Trace: null, assign null, no change.
                if ((this._En38StateRule != value))
                {
                    this._En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En39.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En39StateRule
        {
            get
            {
                return this._En39StateRule;
            }
            set
            {
                // Same pattern, with the En39StateRule name in the notice.
                if ((this._En39StateRule != value))
                {
                    this._En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En4.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En4StateRule
        {
            get
            {
                return this._En4StateRule;
            }
            set
            {
                // The rule for En4, kept in memory only.
                if ((this._En4StateRule != value))
                {
                    this._En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En40.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En40StateRule
        {
            get
            {
                return this._En40StateRule;
            }
            set
            {
                // Different instances count as changes.
                if ((this._En40StateRule != value))
                {
                    this._En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En41.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En41StateRule
        {
            get
            {
                return this._En41StateRule;
            }
            set
            {
                // Same pattern.
                if ((this._En41StateRule != value))
                {
                    this._En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En42.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En42StateRule
        {
            get
            {
                return this._En42StateRule;
            }
            set
            {
                // Same pattern. Null clears.
                if ((this._En42StateRule != value))
                {
                    this._En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En43.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En43StateRule
        {
            get
            {
                return this._En43StateRule;
            }
            set
            {
                // Reference comparison only.
                if ((this._En43StateRule != value))
                {
                    this._En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En44.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En44StateRule
        {
            get
            {
                return this._En44StateRule;
            }
            set
            {
                // A repeated assignment is silent.
                if ((this._En44StateRule != value))
                {
                    this._En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En45.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En45StateRule
        {
            get
            {
                return this._En45StateRule;
            }
            set
            {
                // Same pattern, with the En45StateRule notice.
                if ((this._En45StateRule != value))
                {
                    this._En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En46.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En46StateRule
        {
            get
            {
                return this._En46StateRule;
            }
            set
            {
                // A rule change does not touch _En46.
                if ((this._En46StateRule != value))
                {
                    this._En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En47.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En47StateRule
        {
            get
            {
                return this._En47StateRule;
            }
            set
            {
                // Same pattern.
                if ((this._En47StateRule != value))
                {
                    this._En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En48.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En48StateRule
        {
            get
            {
                return this._En48StateRule;
            }
            set
            {
                // The rule for the highest-numbered En, same handling as the rest.
                if ((this._En48StateRule != value))
                {
                    this._En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En5.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En5StateRule
        {
            get
            {
                return this._En5StateRule;
            }
            set
            {
                // Same reference check.
                if ((this._En5StateRule != value))
                {
                    this._En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En6.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En6StateRule
        {
            get
            {
                return this._En6StateRule;
            }
            set
            {
                // Same pattern.
                if ((this._En6StateRule != value))
                {
                    this._En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En7.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En7StateRule
        {
            get
            {
                return this._En7StateRule;
            }
            set
            {
                // Same pattern. Null clears.
                if ((this._En7StateRule != value))
                {
                    this._En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En8.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule En8StateRule
        {
            get
            {
                return this._En8StateRule;
            }
            set
            {
                // Same pattern.
                if ((this._En8StateRule != value))
                {
                    this._En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for En9.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En9StateRule
        {
            get
            {
                return this._En9StateRule;
            }
            set
            {
                // The rule for En9, the last En in display order.
                if ((this._En9StateRule != value))
                {
                    this._En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for EntregaPedido.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule EntregaPedidoStateRule
        {
            get
            {
                return this._EntregaPedidoStateRule;
            }
            set
            {
                // The rule for EntregaPedido, same handling as the En rules.
                if ((this._EntregaPedidoStateRule != value))
                {
                    this._EntregaPedidoStateRule = value;
                    this.RaisePropertyChanged("EntregaPedidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Filial.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                // The rule for the Filial key. Changing it does not affect the key value or the
                // parent link.
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for LjItemPedido.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LjItemPedidoStateRule
        {
            get
            {
                return this._LjItemPedidoStateRule;
            }
            set
            {
                // The rule for LjItemPedido.
                if ((this._LjItemPedidoStateRule != value))
                {
                    this._LjItemPedidoStateRule = value;
                    this.RaisePropertyChanged("LjItemPedidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Pedido.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                // The rule for Pedido.
                if ((this._PedidoStateRule != value))
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for PedidoCompra.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PedidoCompraStateRule
        {
            get
            {
                return this._PedidoCompraStateRule;
            }
            set
            {
                // The rule for PedidoCompra.
                if ((this._PedidoCompraStateRule != value))
                {
                    this._PedidoCompraStateRule = value;
                    this.RaisePropertyChanged("PedidoCompraStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Preco1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Preco1StateRule
        {
            get
            {
                return this._Preco1StateRule;
            }
            set
            {
                // The rule for Preco1. The Preco2 to Preco4 rules below follow the same pattern.
                if ((this._Preco1StateRule != value))
                {
                    this._Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Preco2.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule Preco2StateRule
        {
            get
            {
                return this._Preco2StateRule;
            }
            set
            {
                // Same pattern as Preco1StateRule.
                if ((this._Preco2StateRule != value))
                {
                    this._Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Preco3.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Preco3StateRule
        {
            get
            {
                return this._Preco3StateRule;
            }
            set
            {
                // Same pattern.
                if ((this._Preco3StateRule != value))
                {
                    this._Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Preco4.
        /// </summary>
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule Preco4StateRule
        {
            get
            {
                return this._Preco4StateRule;
            }
            set
            {
                // Same pattern.
                if ((this._Preco4StateRule != value))
                {
                    this._Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Produto.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                // The rule for the Produto key. It is not part of identity or serialization.
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for QtdeEntrada.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule QtdeEntradaStateRule
        {
            get
            {
                return this._QtdeEntradaStateRule;
            }
            set
            {
                // The rule for QtdeEntrada.
                if ((this._QtdeEntradaStateRule != value))
                {
                    this._QtdeEntradaStateRule = value;
                    this.RaisePropertyChanged("QtdeEntradaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for RomaneioProduto.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return this._RomaneioProdutoStateRule;
            }
            set
            {
                // The rule for the RomaneioProduto key. It plays no part in the parent join.
                if ((this._RomaneioProdutoStateRule != value))
                {
                    this._RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Defines a state rule for Valor.
        /// </summary>
        [IgnoreDataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Beltaro.Tools.VisualStateRule ValorStateRule
        {
            get
            {
                return this._ValorStateRule;
            }
            set
            {
                // The rule for Valor, the last of the sixty-four state rules, one for each data
                // property.
                if ((this._ValorStateRule != value))
                {
                    this._ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        #endregion
    }
}
