/*
 * Holds one row of the LOJA_PEDIDO_PRODUTO table as a serializable entity. The row is identified
 * by CodigoFilialOrigem, Pedido and Item, and it is tied to its parent LojaPedido through
 * CodigoFilialOrigem and Pedido. Each scalar column has a property whose setter skips equal
 * values. When the value does differ, the setter calls ValidateProperty, raises
 * RaiseDataMemberChanging, stores the value and raises RaiseDataMemberChanged, always in that
 * order. CreateMetaDataMaps adds a map from every scalar property to its column onto the base
 * class's metadata list, and OnAfterAdd gives a new row a random non-negative Item. A parallel set
 * of VisualStateRule properties is kept out of serialization; these only raise plain
 * property-changed notifications.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using System.Xml;
using System.Collections.Generic;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    /// <summary>
    /// The three PrimaryKeys columns match the [Key] properties CodigoFilialOrigem, Item and Pedido
    /// and the three IsKey entries in CreateMetaDataMaps, so any change to the key has to be made
    /// in all three places. SubQueryInfo links a row to its LOJA_PEDIDO parent through
    /// CODIGO_FILIAL_ORIGEM and PEDIDO only, so within one parent it is Item that tells lines
    /// apart. The injected GetIdentity snippet sets the branch code to an empty string when it is
    /// null, which is close to the rule the CodigoFilialOrigem getter applies here.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_PRODUTO.ITEM,LOJA_PEDIDO_PRODUTO.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [Serializable()]
    [DataContract(IsReference=false,Name="LojaPedidoProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_PRODUTO as #Alias#  where #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM && #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[LOJA_PEDIDO_PRODUTO];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    public class LojaPedidoProduto : Entity
    {
        #region Declaracao de Variaveis

        /// <summary>
        /// Backing fields for the scalar properties. The non-nullable ones start at 0 or false on a
        /// new instance, so a fresh row already holds a value for Aliquota, Cancelado, IdVendedor,
        /// IndicaEntregaFutura, IndicaItemEcommerce, Item and Pedido. The Nullable fields start
        /// null, and the strings start null until assigned.
        /// </summary>
        private decimal _Aliquota;
        private bool _Cancelado;
        private string _CodigoBarra;
        /// <summary>
        /// Starts null. The CodigoFilialOrigem getter replaces null or empty with String.Empty on
        /// read, so this field is null only before that getter first runs or after the setter has
        /// stored null.
        /// </summary>
        private string _CodigoFilialOrigem;
        private Nullable<System.Boolean> _Conferido;
        private string _CorProduto;
        private string _DadosAdicionais;
        private Nullable<System.DateTime> _DataEntrega;
        private Nullable<System.DateTime> _DataInclusao;
        private Nullable<System.DateTime> _DataParaTransferencia;
        private Nullable<System.Byte> _DecimaisPrecUnit;
        private Nullable<System.Byte> _DecimaisQtde;
        private Nullable<System.Decimal> _DescontoItem;
        private string _DescrProduto;
        private Nullable<System.Boolean> _EmbrulhaPresente;
        /// <summary>
        /// Non-nullable Int16, unlike Tamanho, so a new row reads 0 here until something assigns a
        /// seller id.
        /// </summary>
        private System.Int16 _IdVendedor;
        private bool _IndicaEntregaFutura;
        private bool _IndicaItemEcommerce;
        /// <summary>
        /// Assigned on insert by OnAfterAdd through the Item property, so that assignment is
        /// validated and raises change events like any other edit.
        /// </summary>
        private System.Int32 _Item;
        /// <summary>
        /// Holds an array reference. The LxHash setter compares references, so the bytes inside the
        /// array can change without any notification.
        /// </summary>
        private System.Byte[] _LxHash;
        private string _MotivoCancelamento;
        private Nullable<System.Decimal> _OutrasDespesas;
        /// <summary>
        /// Key column that is also one of the two association columns to the parent. The LojaPedido
        /// setter does not write it, so it has to be assigned on its own.
        /// </summary>
        private System.Int32 _Pedido;
        private Nullable<System.Decimal> _PrecoLiquido;
        private string _Produto;
        private Nullable<System.Decimal> _Qtde;
        private Nullable<System.Decimal> _QtdeCancelada;
        private Nullable<System.Decimal> _QtdeConferida;
        private Nullable<System.Decimal> _QtdeDevolvida;
        private Nullable<System.Decimal> _QtdeEntregue;
        private Nullable<System.Decimal> _QtdePendenteDeRemessa;
        private Nullable<System.Decimal> _QtdeTerceiro;
        private Nullable<System.Decimal> _QtdeVenda;
        private Nullable<System.Byte> _SeqEntrega;
        private string _SituacaoTributaria;
        /// <summary>
        /// Nullable Int16, so for the setter's comparison null and 0 are distinct states.
        /// </summary>
        private Nullable<System.Int16> _Tamanho;
        private string _Unidade;
        /// <summary>
        /// Reference to the parent order. It has no entry in CreateMetaDataMaps and changes only
        /// through the LojaPedido property, which raises a plain property-changed notification.
        /// </summary>
        private LojaPedido _LojaPedido;

        /// <summary>
        /// One VisualStateRule per scalar property, 37 in all, named after the backing fields
        /// above. Nothing in this class assigns them, so each stays null until a caller sets the
        /// matching StateRule property.
        /// </summary>
        private VisualStateRule _AliquotaStateRule;
        private VisualStateRule _CanceladoStateRule;
        private VisualStateRule _CodigoBarraStateRule;
        private VisualStateRule _CodigoFilialOrigemStateRule;
        private VisualStateRule _ConferidoStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DadosAdicionaisStateRule;
        private VisualStateRule _DataEntregaStateRule;
        private VisualStateRule _DataInclusaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DecimaisPrecUnitStateRule;
        private VisualStateRule _DecimaisQtdeStateRule;
        private VisualStateRule _DescontoItemStateRule;
        private VisualStateRule _DescrProdutoStateRule;
        private VisualStateRule _EmbrulhaPresenteStateRule;
        private VisualStateRule _IdVendedorStateRule;
        private VisualStateRule _IndicaEntregaFuturaStateRule;
        private VisualStateRule _IndicaItemEcommerceStateRule;
        private VisualStateRule _ItemStateRule;
        private VisualStateRule _LxHashStateRule;
        private VisualStateRule _MotivoCancelamentoStateRule;
        private VisualStateRule _OutrasDespesasStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _PrecoLiquidoStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QtdeStateRule;
        private VisualStateRule _QtdeCanceladaStateRule;
        private VisualStateRule _QtdeConferidaStateRule;
        private VisualStateRule _QtdeDevolvidaStateRule;
        private VisualStateRule _QtdeEntregueStateRule;
        private VisualStateRule _QtdePendenteDeRemessaStateRule;
        private VisualStateRule _QtdeTerceiroStateRule;
        private VisualStateRule _QtdeVendaStateRule;
        private VisualStateRule _SeqEntregaStateRule;
        private VisualStateRule _SituacaoTributariaStateRule;
        private VisualStateRule _TamanhoStateRule;
        private VisualStateRule _UnidadeStateRule;
        #endregion

        #region Manutencao de Propriedades

        /// <summary>
        /// Aliquota
        /// </summary>
        [DataMember(Name = "Aliquota", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Aliquota", Description = "", GroupName = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[4:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.ALIQUOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.ALIQUOTA")]
        public decimal Aliquota
        {
            // Plain read of the field with no defaulting, so a new row reads 0.
            get { return _Aliquota; }
            set 
            {
                // Guard so that assigning an equal value does nothing. Decimal equality ignores
                // scale, so setting 18.00 over a stored 18 compares equal and raises no events.
                if (_Aliquota != value)
                {
                    // Validation runs on the incoming value before anything is announced or
                    // stored. If it throws, the field keeps its old value and neither change event
                    // fires.
                    ValidateProperty("Aliquota", value);
                    // Raised before the assignment, so handlers of the changing notification still
                    // read the old Aliquota.
                    RaiseDataMemberChanging("Aliquota");
                    _Aliquota = value;
                    // Raised after the store, so handlers read the new value. Every data-member
                    // setter in the class follows this validate, Changing, store, Changed order.
                    RaiseDataMemberChanged("Aliquota");
                }
            }
        }
        
        /// <summary>
        /// Cancelado
        /// </summary>
        [DataMember(Name = "Cancelado", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cancelado", Description = "", GroupName = "", Order = 6, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CANCELADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.CANCELADO")]
        public bool Cancelado
        {
            // A new instance reads false, the default for bool.
            get { return _Cancelado; }
            set 
            {
                // On a fresh row, assigning false matches the default, so the whole block is
                // skipped: no validation and no events.
                if (_Cancelado != value)
                {
                    // ValidateProperty receives the new flag, not the old one, before the Changing
                    // event is raised.
                    ValidateProperty("Cancelado", value);
                    RaiseDataMemberChanging("Cancelado");
                    _Cancelado = value;
                    RaiseDataMemberChanged("Cancelado");
                }
            }
        }

        /// <summary>
        /// CodigoBarra
        /// </summary>
        [DataMember(Name = "CodigoBarra", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Barra", Description = "", GroupName = "", Order = 7, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(25)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CODIGO_BARRA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.CODIGO_BARRA")]
        public string CodigoBarra
        {
            // Returns null on a new row. Unlike CodigoFilialOrigem, there is no empty-string
            // defaulting here.
            get { return _CodigoBarra; }
            set 
            {
                // String != compares contents ordinally. "abc" to "ABC" counts as a change, and so
                // does null to the empty string or back again.
                if (_CodigoBarra != value)
                {
                    // The 25-character limit is declared by BeltaroStringLength. Whatever
                    // ValidateProperty checks runs here, before the new code is stored.
                    ValidateProperty("CodigoBarra", value);
                    RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }
        
        /// <summary>
        /// CodigoFilialOrigem
        /// </summary>
        [DataMember(Name = "CodigoFilialOrigem", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Codigo Filial Origem", Description = "", GroupName = "", Order = 8, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM")]
        public string CodigoFilialOrigem
        {
            get
            {
                // Normalizes on read: when the extension reports the field null or empty, the
                // field is overwritten with String.Empty. This happens without validation or
                // change events, so merely reading the property can alter the field.
                if (_CodigoFilialOrigem.IsNullOrEmpty())
                    _CodigoFilialOrigem = String.Empty;
                
                // Never returns null through this path. A fresh row reads an empty string.
                return _CodigoFilialOrigem; 
            }
            set 
            {
                // Compares against the raw field, not the normalized getter. With the field at ""
                // after a read, assigning null still counts as a difference, so null is validated,
                // stored and announced, and the next read turns it back into "".
                if (_CodigoFilialOrigem != value)
                {
                    // Runs before the Changing event. If validation throws, this key part stays as
                    // it was and no event reports a change.
                    ValidateProperty("CodigoFilialOrigem", value);
                    RaiseDataMemberChanging("CodigoFilialOrigem");
                    _CodigoFilialOrigem = value;
                    // The Association on LojaPedido pairs this value and Pedido with the parent's
                    // properties of the same names.
                    RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }
        
        /// <summary>
        /// Conferido
        /// </summary>
        [DataMember(Name = "Conferido", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Conferido", Description = "", GroupName = "", Order = 9, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CONFERIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.CONFERIDO")]
        public Nullable<System.Boolean> Conferido
        {
            // Three-state flag: null, false or true.
            get { return _Conferido; }
            set 
            {
                 // Lifted comparison on bool?. Null to null counts as equal and is skipped, while
                 // null to false and false to null both count as changes.
                 if (_Conferido != value)
                {
                    ValidateProperty("Conferido", value);
                    RaiseDataMemberChanging("Conferido");
                    _Conferido = value;
                    RaiseDataMemberChanged("Conferido");
                }
            }
        }
        
        /// <summary>
        /// CorProduto
        /// </summary>
        [DataMember(Name = "CorProduto", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cor Produto", Description = "", GroupName = "", Order = 10, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.COR_PRODUTO")]
        public string CorProduto
        {
            // Returns the stored text as is, null on a new row.
            get { return _CorProduto; }
            set
            {
                // Same ordinal string test as CodigoBarra. The declared limit here is 10
                // characters.
                if (_CorProduto != value)
                {
                    // Validation gets the new value before the Changing event, so a check that
                    // throws blocks both events.
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// DadosAdicionais
        /// </summary>
        [DataMember(Name = "DadosAdicionais", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Dados Adicionais", Description = "", GroupName = "", Order = 11, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(1024)]
        [FunctionalPoint("Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DADOS_ADICIONAIS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DADOS_ADICIONAIS")]
        public string DadosAdicionais
        {
            // Largest text column, at 1024 characters. Its FunctionalPoint metadata names EditBox
            // as the object class instead of TextBox.
            get { return _DadosAdicionais; }
            set 
            {
                 // Content comparison, so replacing the text with an equal string built elsewhere
                 // raises nothing.
                 if (_DadosAdicionais != value)
                {
                    ValidateProperty("DadosAdicionais", value);
                    RaiseDataMemberChanging("DadosAdicionais");
                    _DadosAdicionais = value;
                    RaiseDataMemberChanged("DadosAdicionais");
                }
            }
        }
        
        /// <summary>
        /// DataEntrega
        /// </summary>
        [DataMember(Name = "DataEntrega", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Entrega", Description = "", GroupName = "", Order = 12, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DATA_ENTREGA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DATA_ENTREGA")]
        public Nullable<System.DateTime> DataEntrega
        {
            // Nullable DateTime, for which null is a valid stored state.
            get { return _DataEntrega; }
            set 
            {
                 // Uses a two-clause change test instead of !=. The first clause catches null to a
                 // value. The second catches a stored date replaced by a different one or by null,
                 // because Equals on a non-null Nullable returns false for null. When both are
                 // null, the test falls through and nothing happens.
                 if ((_DataEntrega == null && value != null) ||
                        (_DataEntrega != null && (!_DataEntrega.Equals(value))))
                {
                    // Reached only when the test above found a difference, so an unchanged date is
                    // never revalidated.
                    ValidateProperty("DataEntrega", value);
                    RaiseDataMemberChanging("DataEntrega");
                    _DataEntrega = value;
                    RaiseDataMemberChanged("DataEntrega");
                }
            }
        }
        
        /// <summary>
        /// DataInclusao
        /// </summary>
        [DataMember(Name = "DataInclusao", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Inclusao", Description = "", GroupName = "", Order = 13, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DATA_INCLUSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DATA_INCLUSAO")]
        public Nullable<System.DateTime> DataInclusao
        {
            // Returns the stored date unchanged; no time-of-day or Kind conversion happens here.
            get { return _DataInclusao; }
            set 
            {
                 // Equals on the underlying DateTime compares ticks only. Replacing a Local value
                 // with a Utc value of the same ticks therefore counts as unchanged and raises no
                 // events.
                 if ((_DataInclusao == null && value != null) ||
                        (_DataInclusao != null && (!_DataInclusao.Equals(value))))
                {
                    // Validation sees the same Nullable value that will be stored, including null
                    // when the date is being cleared.
                    ValidateProperty("DataInclusao", value);
                    RaiseDataMemberChanging("DataInclusao");
                    _DataInclusao = value;
                    RaiseDataMemberChanged("DataInclusao");
                }
            }
        }
        
        /// <summary>
        /// DataParaTransferencia
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", GroupName = "", Order = 14, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            // Same nullable-date pattern as DataEntrega and DataInclusao.
            get { return _DataParaTransferencia; }
            set 
            {
                 // Worked cases: field null and value null skips the block. Field null and value
                 // set passes the first clause. Field set and value null passes the second, since
                 // the stored date's Equals(null) is false.
                 if ((_DataParaTransferencia == null && value != null) ||
                        (_DataParaTransferencia != null && (!_DataParaTransferencia.Equals(value))))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    // Stored only after the Changing event, so its handlers still see the previous
                    // transfer date.
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// DecimaisPrecUnit
        /// </summary>
        [DataMember(Name = "DecimaisPrecUnit", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Decimais Prec Unit", Description = "", GroupName = "", Order = 15, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DECIMAIS_PREC_UNIT]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DECIMAIS_PREC_UNIT")]
        public Nullable<System.Byte> DecimaisPrecUnit
        {
            // Nullable byte: 0 to 255, or null.
            get { return _DecimaisPrecUnit; }
            set 
            {
                 // Lifted byte comparison, so null and 0 are different values and switching
                 // between them raises events.
                 if (_DecimaisPrecUnit != value)
                {
                    ValidateProperty("DecimaisPrecUnit", value);
                    RaiseDataMemberChanging("DecimaisPrecUnit");
                    _DecimaisPrecUnit = value;
                    RaiseDataMemberChanged("DecimaisPrecUnit");
                }
            }
        }
        
        /// <summary>
        /// DecimaisQtde
        /// </summary>
        [DataMember(Name = "DecimaisQtde", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Decimais Qtde", Description = "", GroupName = "", Order = 16, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DECIMAIS_QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DECIMAIS_QTDE")]
        public Nullable<System.Byte> DecimaisQtde
        {
            // Same nullable byte shape as DecimaisPrecUnit, with its own events and its own state
            // rule.
            get { return _DecimaisQtde; }
            set 
            {
                 // Equal values, including both null, skip validation and events.
                 if (_DecimaisQtde != value)
                {
                    ValidateProperty("DecimaisQtde", value);
                    RaiseDataMemberChanging("DecimaisQtde");
                    _DecimaisQtde = value;
                    RaiseDataMemberChanged("DecimaisQtde");
                }
            }
        }
        
        /// <summary>
        /// DescontoItem
        /// </summary>
        [DataMember(Name = "DescontoItem", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desconto Item", Description = "", GroupName = "", Order = 17, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DESCONTO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DESCONTO_ITEM")]
        public Nullable<System.Decimal> DescontoItem
        {
            // Nullable decimal declared with two decimal places (Precision 14:2, N2 format in its
            // metadata).
            get { return _DescontoItem; }
            set 
            {
                 // Lifted decimal comparison: 5 and 5.0 are equal, while null and 0 are not. Only
                 // a real difference reaches validation.
                 if (_DescontoItem != value)
                {
                    ValidateProperty("DescontoItem", value);
                    RaiseDataMemberChanging("DescontoItem");
                    _DescontoItem = value;
                    RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        
        /// <summary>
        /// DescrProduto
        /// </summary>
        [DataMember(Name = "DescrProduto", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descr Produto", Description = "", GroupName = "", Order = 18, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DESCR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.DESCR_PRODUTO")]
        public string DescrProduto
        {
            // Returns the stored description unchanged, null on a new row.
            get { return _DescrProduto; }
            set 
            {
                // Ordinal comparison, so a change of letter case or an added trailing space counts
                // as a new value.
                if (_DescrProduto != value)
                {
                    // The declared limit for this text is 100 characters.
                    ValidateProperty("DescrProduto", value);
                    RaiseDataMemberChanging("DescrProduto");
                    _DescrProduto = value;
                    RaiseDataMemberChanged("DescrProduto");
                }
            }
        }
        
        /// <summary>
        /// EmbrulhaPresente
        /// </summary>
        [DataMember(Name = "EmbrulhaPresente", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Embrulha Presente", Description = "", GroupName = "", Order = 19, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.EMBRULHA_PRESENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.EMBRULHA_PRESENTE")]
        public Nullable<System.Boolean> EmbrulhaPresente
        {
            // Nullable flag like Conferido, where null means no value has been stored.
            get { return _EmbrulhaPresente; }
            set 
            {
                 // The lifted comparison treats null to false and false to null as changes.
                 if (_EmbrulhaPresente != value)
                {
                    ValidateProperty("EmbrulhaPresente", value);
                    RaiseDataMemberChanging("EmbrulhaPresente");
                    _EmbrulhaPresente = value;
                    RaiseDataMemberChanged("EmbrulhaPresente");
                }
            }
        }
        
        /// <summary>
        /// IdVendedor
        /// </summary>
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", GroupName = "", Order = 20, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.ID_VENDEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.ID_VENDEDOR")]
        public System.Int16 IdVendedor
        {
            // Non-nullable Int16, so a new row reads 0.
            get { return _IdVendedor; }
            set 
            {
                // On a fresh row, assigning 0 matches the default and is skipped.
                if (_IdVendedor != value)
                {
                    // Same order as the other setters: validate, Changing, store, Changed.
                    ValidateProperty("IdVendedor", value);
                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        
        /// <summary>
        /// IndicaEntregaFutura
        /// </summary>
        [DataMember(Name = "IndicaEntregaFutura", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Entrega Futura", Description = "", GroupName = "", Order = 21, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.INDICA_ENTREGA_FUTURA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.INDICA_ENTREGA_FUTURA")]
        public bool IndicaEntregaFutura
        {
            // Plain bool, marked required in the data contract, defaulting to false.
            get { return _IndicaEntregaFutura; }
            set 
            {
                 // Only a flip between false and true gets past this test.
                 if (_IndicaEntregaFutura != value)
                {
                    ValidateProperty("IndicaEntregaFutura", value);
                    RaiseDataMemberChanging("IndicaEntregaFutura");
                    _IndicaEntregaFutura = value;
                    RaiseDataMemberChanged("IndicaEntregaFutura");
                }
            }
        }
        
        /// <summary>
        /// IndicaItemEcommerce
        /// </summary>
        [DataMember(Name = "IndicaItemEcommerce", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Item Ecommerce", Description = "", GroupName = "", Order = 22, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.INDICA_ITEM_ECOMMERCE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.INDICA_ITEM_ECOMMERCE")]
        public bool IndicaItemEcommerce
        {
            // A separate flag from IndicaEntregaFutura, with its own column, events and state
            // rule.
            get { return _IndicaItemEcommerce; }
            set 
            {
                 // Same flip-only guard, so setting true twice raises events once.
                 if (_IndicaItemEcommerce != value)
                {
                    ValidateProperty("IndicaItemEcommerce", value);
                    RaiseDataMemberChanging("IndicaItemEcommerce");
                    _IndicaItemEcommerce = value;
                    RaiseDataMemberChanged("IndicaItemEcommerce");
                }
            }
        }
        
        /// <summary>
        /// Item
        /// </summary>
        [DataMember(Name = "Item", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Item", Description = "", GroupName = "", Order = 23, ResourceType = null, AutoGenerateField = true)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.ITEM")]
        public System.Int32 Item
        {
            // Part of the composite key. On a new row it reads 0 until OnAfterAdd assigns a random
            // non-negative value.
            get { return _Item; }
            set 
            {
                // If the value OnAfterAdd produces happens to equal the current Item, this guard
                // skips validation and events.
                if (_Item != value)
                {
                    // Validation and both events also run for the key assignment OnAfterAdd makes,
                    // so listeners see a new row receive its Item.
                    ValidateProperty("Item", value);
                    RaiseDataMemberChanging("Item");
                    _Item = value;
                    RaiseDataMemberChanged("Item");
                }
            }
        }
        
        /// <summary>
        /// LxHash
        /// </summary>
        [DataMember(Name = "LxHash", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Hash", Description = "", GroupName = "", Order = 24, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.LX_HASH]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.LX_HASH")]
        public System.Byte[] LxHash
        {
            // Returns the stored array instance itself, so a caller that writes into it changes
            // this entity's bytes directly.
            get { return _LxHash; }
            set 
            {
                // Reference comparison on arrays: a new array with identical bytes counts as a
                // change and raises events, while assigning the same instance again does not.
                if (_LxHash != value)
                {
                    // Validation receives the array reference, which may be null because the
                    // column is declared nullable.
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }
        
        /// <summary>
        /// MotivoCancelamento
        /// </summary>
        [DataMember(Name = "MotivoCancelamento", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Motivo Cancelamento", Description = "", GroupName = "", Order = 25, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(255)]
        [FunctionalPoint("Precision[255:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.MOTIVO_CANCELAMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.MOTIVO_CANCELAMENTO")]
        public string MotivoCancelamento
        {
            // Up to 255 characters, nullable. Nothing in this class reads or sets it together with
            // the Cancelado flag.
            get { return _MotivoCancelamento; }
            set 
            {
                // Ordinal content comparison, as in the other string setters.
                if (_MotivoCancelamento != value)
                {
                    ValidateProperty("MotivoCancelamento", value);
                    RaiseDataMemberChanging("MotivoCancelamento");
                    _MotivoCancelamento = value;
                    RaiseDataMemberChanged("MotivoCancelamento");
                }
            }
        }
        
        /// <summary>
        /// OutrasDespesas
        /// </summary>
        [DataMember(Name = "OutrasDespesas", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Outras Despesas", Description = "", GroupName = "", Order = 26, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.OUTRAS_DESPESAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.OUTRAS_DESPESAS")]
        public Nullable<System.Decimal> OutrasDespesas
        {
            // Nullable decimal with two declared decimal places, like DescontoItem.
            get { return _OutrasDespesas; }
            set 
            {
                 // Null versus 0 differs, while 1.5 versus 1.50 does not.
                 if (_OutrasDespesas != value)
                {
                    ValidateProperty("OutrasDespesas", value);
                    RaiseDataMemberChanging("OutrasDespesas");
                    _OutrasDespesas = value;
                    RaiseDataMemberChanged("OutrasDespesas");
                }
            }
        }
        
        /// <summary>
        /// Pedido
        /// </summary>
        [DataMember(Name = "Pedido", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Pedido", Description = "", GroupName = "", Order = 27, ResourceType = null, AutoGenerateField = true)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.PEDIDO")]
        public System.Int32 Pedido
        {
            // Second part of the composite key, and one of the two association columns to
            // LojaPedido.
            get { return _Pedido; }
            set 
            {
                // Guard on the raw Int32; a new row holds 0.
                if (_Pedido != value)
                {
                    // Validated before the Changing event, as for the other key properties
                    // CodigoFilialOrigem and Item.
                    ValidateProperty("Pedido", value);
                    RaiseDataMemberChanging("Pedido");
                    _Pedido = value;
                    RaiseDataMemberChanged("Pedido");
                }
            }
        }
        
        /// <summary>
        /// PrecoLiquido
        /// </summary>
        [DataMember(Name = "PrecoLiquido", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco Liquido", Description = "", GroupName = "", Order = 28, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.PRECO_LIQUIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.PRECO_LIQUIDO")]
        public Nullable<System.Decimal> PrecoLiquido
        {
            // Nullable decimal, declared with two decimal places in its metadata.
            get { return _PrecoLiquido; }
            set 
            {
                 // Value comparison of decimal?, so equal amounts with a different scale are not
                 // treated as changes.
                 if (_PrecoLiquido != value)
                {
                    ValidateProperty("PrecoLiquido", value);
                    RaiseDataMemberChanging("PrecoLiquido");
                    _PrecoLiquido = value;
                    RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }
        
        /// <summary>
        /// Produto
        /// </summary>
        [DataMember(Name = "Produto", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", GroupName = "", Order = 29, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.PRODUTO")]
        public string Produto
        {
            // Text column of up to 12 characters. It is nullable, and unlike CodigoFilialOrigem it
            // has no empty-string defaulting.
            get { return _Produto; }
            set 
            {
                // Ordinal comparison, so the empty string and null are different values here.
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Qtde
        /// </summary>
        [DataMember(Name = "Qtde", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde", Description = "", GroupName = "", Order = 30, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE")]
        public Nullable<System.Decimal> Qtde
        {
            // Nullable decimal with three declared decimal places (Precision 10:3, N3 format).
            get { return _Qtde; }
            set 
            {
                 // Example: stored 2.000 and new 2 compare equal and are skipped, while stored
                 // null and new 0 differ and are stored.
                 if (_Qtde != value)
                {
                    ValidateProperty("Qtde", value);
                    RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
                    RaiseDataMemberChanged("Qtde");
                }
            }
        }
        
        /// <summary>
        /// QtdeCancelada
        /// </summary>
        [DataMember(Name = "QtdeCancelada", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Cancelada", Description = "", GroupName = "", Order = 31, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_CANCELADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE_CANCELADA")]
        public Nullable<System.Decimal> QtdeCancelada
        {
            // Each Qtde-prefixed quantity is stored independently; no setter here keeps them
            // consistent with Qtde or with each other.
            get { return _QtdeCancelada; }
            set 
            {
                 // Lifted comparison, so only a real change reaches validation.
                 if (_QtdeCancelada != value)
                {
                    ValidateProperty("QtdeCancelada", value);
                    RaiseDataMemberChanging("QtdeCancelada");
                    _QtdeCancelada = value;
                    RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
        
        /// <summary>
        /// QtdeConferida
        /// </summary>
        [DataMember(Name = "QtdeConferida", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Conferida", Description = "", GroupName = "", Order = 32, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_CONFERIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE_CONFERIDA")]
        public Nullable<System.Decimal> QtdeConferida
        {
            // No code here ties this quantity to the Conferido flag; either can change without the
            // other.
            get { return _QtdeConferida; }
            set 
            {
                 // Null to 0 counts as a change, while 3 to 3.000 does not.
                 if (_QtdeConferida != value)
                {
                    ValidateProperty("QtdeConferida", value);
                    RaiseDataMemberChanging("QtdeConferida");
                    _QtdeConferida = value;
                    RaiseDataMemberChanged("QtdeConferida");
                }
            }
        }
        
        /// <summary>
        /// QtdeDevolvida
        /// </summary>
        [DataMember(Name = "QtdeDevolvida", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Devolvida", Description = "", GroupName = "", Order = 33, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_DEVOLVIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE_DEVOLVIDA")]
        public Nullable<System.Decimal> QtdeDevolvida
        {
            // Three declared decimals, like the other quantity columns.
            get { return _QtdeDevolvida; }
            set 
            {
                 // Equal values, including both null, raise nothing.
                 if (_QtdeDevolvida != value)
                {
                    ValidateProperty("QtdeDevolvida", value);
                    RaiseDataMemberChanging("QtdeDevolvida");
                    _QtdeDevolvida = value;
                    RaiseDataMemberChanged("QtdeDevolvida");
                }
            }
        }
        
        /// <summary>
        /// QtdeEntregue
        /// </summary>
        [DataMember(Name = "QtdeEntregue", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Entregue", Description = "", GroupName = "", Order = 34, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_ENTREGUE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE_ENTREGUE")]
        public Nullable<System.Decimal> QtdeEntregue
        {
            // Stored as given; nothing in this class derives it from Qtde.
            get { return _QtdeEntregue; }
            set 
            {
                 // Same lifted-decimal guard as the other quantities.
                 if (_QtdeEntregue != value)
                {
                    ValidateProperty("QtdeEntregue", value);
                    RaiseDataMemberChanging("QtdeEntregue");
                    _QtdeEntregue = value;
                    RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }
        
        /// <summary>
        /// QtdePendenteDeRemessa
        /// </summary>
        [DataMember(Name = "QtdePendenteDeRemessa", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Pendente De Remessa", Description = "", GroupName = "", Order = 35, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_PENDENTE_DE_REMESSA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE_PENDENTE_DE_REMESSA")]
        public Nullable<System.Decimal> QtdePendenteDeRemessa
        {
            // Stored as given, not computed from Qtde or QtdeEntregue anywhere in this class.
            get { return _QtdePendenteDeRemessa; }
            set 
            {
                 // Only a real difference is validated and announced.
                 if (_QtdePendenteDeRemessa != value)
                {
                    ValidateProperty("QtdePendenteDeRemessa", value);
                    RaiseDataMemberChanging("QtdePendenteDeRemessa");
                    _QtdePendenteDeRemessa = value;
                    RaiseDataMemberChanged("QtdePendenteDeRemessa");
                }
            }
        }
        
        /// <summary>
        /// QtdeTerceiro
        /// </summary>
        [DataMember(Name = "QtdeTerceiro", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Terceiro", Description = "", GroupName = "", Order = 36, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE_TERCEIRO")]
        public Nullable<System.Decimal> QtdeTerceiro
        {
            // Another independent nullable quantity with three declared decimals.
            get { return _QtdeTerceiro; }
            set 
            {
                 // Null and 0 are different values for this guard.
                 if (_QtdeTerceiro != value)
                {
                    ValidateProperty("QtdeTerceiro", value);
                    RaiseDataMemberChanging("QtdeTerceiro");
                    _QtdeTerceiro = value;
                    RaiseDataMemberChanged("QtdeTerceiro");
                }
            }
        }
        
        /// <summary>
        /// QtdeVenda
        /// </summary>
        [DataMember(Name = "QtdeVenda", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Venda", Description = "", GroupName = "", Order = 37, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_VENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.QTDE_VENDA")]
        public Nullable<System.Decimal> QtdeVenda
        {
            // Nullable quantity with three declared decimals, independent of Qtde.
            get { return _QtdeVenda; }
            set 
            {
                 // Equal amounts with a different scale compare equal and are skipped.
                 if (_QtdeVenda != value)
                {
                    ValidateProperty("QtdeVenda", value);
                    RaiseDataMemberChanging("QtdeVenda");
                    _QtdeVenda = value;
                    RaiseDataMemberChanged("QtdeVenda");
                }
            }
        }
        
        /// <summary>
        /// SeqEntrega
        /// </summary>
        [DataMember(Name = "SeqEntrega", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Seq Entrega", Description = "", GroupName = "", Order = 38, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.SEQ_ENTREGA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.SEQ_ENTREGA")]
        public Nullable<System.Byte> SeqEntrega
        {
            // Nullable byte: 0 to 255, or null.
            get { return _SeqEntrega; }
            set 
            {
                 // Lifted byte comparison, so clearing the value to null counts as a change.
                 if (_SeqEntrega != value)
                {
                    ValidateProperty("SeqEntrega", value);
                    RaiseDataMemberChanging("SeqEntrega");
                    _SeqEntrega = value;
                    RaiseDataMemberChanged("SeqEntrega");
                }
            }
        }
        
        /// <summary>
        /// SituacaoTributaria
        /// </summary>
        [DataMember(Name = "SituacaoTributaria", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Situacao Tributaria", Description = "", GroupName = "", Order = 39, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.SITUACAO_TRIBUTARIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.SITUACAO_TRIBUTARIA")]
        public string SituacaoTributaria
        {
            // Single-character text column per BeltaroStringLength(1), nullable.
            get { return _SituacaoTributaria; }
            set 
            {
                // Ordinal comparison, so a change of case alone counts as a change.
                if (_SituacaoTributaria != value)
                {
                    ValidateProperty("SituacaoTributaria", value);
                    RaiseDataMemberChanging("SituacaoTributaria");
                    _SituacaoTributaria = value;
                    RaiseDataMemberChanged("SituacaoTributaria");
                }
            }
        }
        
        /// <summary>
        /// Tamanho
        /// </summary>
        [DataMember(Name = "Tamanho", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tamanho", Description = "", GroupName = "", Order = 40, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.TAMANHO")]
        public Nullable<System.Int16> Tamanho
        {
            // Nullable Int16, so 0 and null are distinct.
            get { return _Tamanho; }
            set 
            {
                 // Switching between null and 0 passes the guard and raises events.
                 if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }
        
        /// <summary>
        /// Unidade
        /// </summary>
        [DataMember(Name = "Unidade", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Unidade", Description = "", GroupName = "", Order = 41, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.UNIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO_PRODUTO.UNIDADE")]
        public string Unidade
        {
            // Up to three characters, nullable.
            get { return _Unidade; }
            set 
            {
                // Ordinal comparison, as in the other string setters.
                if (_Unidade != value)
                {
                    ValidateProperty("Unidade", value);
                    RaiseDataMemberChanging("Unidade");
                    _Unidade = value;
                    RaiseDataMemberChanged("Unidade");
                }
            }
        }
        
        /// <summary>
        /// LojaPedido
        /// </summary>
        [DataMember(Name = "LojaPedido", EmitDefaultValue = true, IsRequired = false)]
        [Include()]
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaPedido_LojaPedidoProduto", "CodigoFilialOrigem,Pedido", "CodigoFilialOrigem,Pedido", IsForeignKey = true)]
        public LojaPedido LojaPedido
        {
            // Returns the parent order object, or null when it has never been set.
            get { return _LojaPedido; }
            set
            {
                // Uses ReferenceEquals, not value equality, so a different LojaPedido instance
                // with the same key values still counts as a change.
                if (!ReferenceEquals(_LojaPedido, value))
                {
                    // Unlike the scalar setters, there is no ValidateProperty and no Changing
                    // event here, and CodigoFilialOrigem and Pedido are left as they are.
                    _LojaPedido = value;                    
                    // Raises RaisePropertyChanged, the same plain notification the StateRule
                    // properties use.
                    RaisePropertyChanged("LojaPedido");
                }
            }
        }
        #endregion        

        #region Inicializacao EntityAdapter

        /// <summary>
        /// Builds the column mapping for this entity. It takes the base class's metadata list,
        /// finds or creates the entry for POS9508.LOJA_PEDIDO_PRODUTO, appends one property map per
        /// scalar property, and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the list built by the base Entity; this override only adds to it.
            var baseEntityMetaData = base.CreateMetaDataMaps();

            #region Aliases

            // Looks for an existing entry for POS9508.LOJA_PEDIDO_PRODUTO. FirstOrDefault yields
            // null when there is none and the first match when there are several.
            var metaDataLojaPedidoProduto = baseEntityMetaData.Where
            (
                e => e.QualifiedEntitySetName == "POS9508.LOJA_PEDIDO_PRODUTO"
            )
            .FirstOrDefault();

            // A new entry is created only when none was found, so an entry coming from the base
            // keeps its own settings.
            if (metaDataLojaPedidoProduto == null)
            {
                // The new entry binds the set name to the LOJA_PEDIDO_PRODUTO EDM type, with
                // CheckExistence set to false.
                metaDataLojaPedidoProduto = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LOJA_PEDIDO_PRODUTO),
                    QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO"
                };
                // Added to the list so that the returned metadata includes it.
                baseEntityMetaData.Add(metaDataLojaPedidoProduto);
            }

            // Source names a property of this class and Target its column. The strings must match
            // exactly, so renaming a property without updating its Source leaves the map pointing
            // at a name the class does not have. Item is the first of three IsKey entries.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            // Non-key entries carry IsKey false and set no TargetKeyName.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            // Second key entry. Together with Item and CodigoFilialOrigem it matches the
            // PrimaryKeys list on the class.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            // The byte-array column is mapped the same way as the scalar columns.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            // Text column; the map records only the name pairing, not the 12-character limit.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Unidade", Target = "UNIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Aliquota", Target = "ALIQUOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            // Bool column mapped like the others; the map carries no default value.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cancelado", Target = "CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Conferido", Target = "CONFERIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeVenda", Target = "QTDE_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SeqEntrega", Target = "SEQ_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			// Dates map straight to their columns, and no conversion is declared in the map.
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEntrega", Target = "DATA_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataInclusao", Target = "DATA_INCLUSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DecimaisQtde", Target = "DECIMAIS_QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrProduto", Target = "DESCR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            // Decimal column; precision lives in the property's FunctionalPoint metadata, not in
            // this map.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntregue", Target = "QTDE_ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTerceiro", Target = "QTDE_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeConferida", Target = "QTDE_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeDevolvida", Target = "QTDE_DEVOLVIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OutrasDespesas", Target = "OUTRAS_DESPESAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DadosAdicionais", Target = "DADOS_ADICIONAIS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EmbrulhaPresente", Target = "EMBRULHA_PRESENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DecimaisPrecUnit", Target = "DECIMAIS_PREC_UNIT", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SituacaoTributaria", Target = "SITUACAO_TRIBUTARIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
            // Third and last key entry. Every entry in this method has IsFK false, so in this
            // class the parent link appears only in the Association attribute on LojaPedido.
            metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilialOrigem", Target = "CODIGO_FILIAL_ORIGEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaItemEcommerce", Target = "INDICA_ITEM_ECOMMERCE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			// With this entry, all 37 scalar properties are mapped exactly once. A new scalar
			// property needs its own line here as well.
			metaDataLojaPedidoProduto.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdePendenteDeRemessa", Target = "QTDE_PENDENTE_DE_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_PEDIDO_PRODUTO", RelationPropertyName = "LOJA_PEDIDO_PRODUTO" });
			#endregion

			#region Relations



			#endregion

			// Returns the base list, now holding this entity's property maps.
			return baseEntityMetaData;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Sets nothing, so every field starts at its type default. XmlSerializer requires a public
        /// parameterless constructor like this one.
        /// </summary>
        public LojaPedidoProduto(){}

        #endregion
        
        #region Implementação de EventHandlers

        /// <summary>
        /// OnAfterAdd
        /// </summary>
        public void OnAfterAdd()
        {
			// Item is one of the three key columns and is flagged as automatically sequenced, so a
			// new line gets a random non-negative key here instead of a sequence number. The first
			// four bytes of a new Guid are read as an Int32 in little-endian order; for example,
			// FF FF FF FF reads as -1 and masking off the sign bit turns it into 2147483647.
			// Two values that differ only in the sign bit collapse to the same key.
			Item = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// OnBeforeDelete
        /// </summary>
        public void OnBeforeDelete(){}
        #endregion

        #region IBusinessControl
        /// <summary>
        /// Contexto de negócio.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null in this class, so callers get no business context from a row.
            get { return null; }
        }
        #endregion
        
        #region States
       
        
        /// <summary>
        /// Display rule for Aliquota. XmlIgnore and IgnoreDataMember keep it out of both
        /// serializers, so it never travels with the row and a deserialized instance starts with
        /// null here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AliquotaStateRule
        {
            get { return _AliquotaStateRule; }
            set
            {
                // Changes raise only RaisePropertyChanged, with no validation. They never go
                // through the RaiseDataMemberChanging/RaiseDataMemberChanged pair the data columns
                // use.
                if (_AliquotaStateRule != value)
                {
                    _AliquotaStateRule = value;
                    RaisePropertyChanged("AliquotaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for Cancelado, following the same non-serialized pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CanceladoStateRule
        {
            get { return _CanceladoStateRule; }
            set
            {
                // The != guard means that setting the same rule twice notifies once.
                if (_CanceladoStateRule != value)
                {
                    _CanceladoStateRule = value;
                    RaisePropertyChanged("CanceladoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for CodigoBarra, held only in memory.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoBarraStateRule
        {
            get { return _CodigoBarraStateRule; }
            set
            {
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the key part CodigoFilialOrigem. Setting it does not touch the key value
        /// itself.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialOrigemStateRule
        {
            get { return _CodigoFilialOrigemStateRule; }
            set
            {
                if (_CodigoFilialOrigemStateRule != value)
                {
                    _CodigoFilialOrigemStateRule = value;
                    RaisePropertyChanged("CodigoFilialOrigemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for Conferido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ConferidoStateRule
        {
            get { return _ConferidoStateRule; }
            set
            {
                if (_ConferidoStateRule != value)
                {
                    _ConferidoStateRule = value;
                    RaisePropertyChanged("ConferidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for CorProduto.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule
        {
            get { return _CorProdutoStateRule; }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DadosAdicionais.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DadosAdicionaisStateRule
        {
            get { return _DadosAdicionaisStateRule; }
            set
            {
                if (_DadosAdicionaisStateRule != value)
                {
                    _DadosAdicionaisStateRule = value;
                    RaisePropertyChanged("DadosAdicionaisStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DataEntrega. It is independent of the date's nullable change test.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEntregaStateRule
        {
            get { return _DataEntregaStateRule; }
            set
            {
                if (_DataEntregaStateRule != value)
                {
                    _DataEntregaStateRule = value;
                    RaisePropertyChanged("DataEntregaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DataInclusao.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataInclusaoStateRule
        {
            get { return _DataInclusaoStateRule; }
            set
            {
                if (_DataInclusaoStateRule != value)
                {
                    _DataInclusaoStateRule = value;
                    RaisePropertyChanged("DataInclusaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DataParaTransferencia.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DecimaisPrecUnit.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DecimaisPrecUnitStateRule
        {
            get { return _DecimaisPrecUnitStateRule; }
            set
            {
                if (_DecimaisPrecUnitStateRule != value)
                {
                    _DecimaisPrecUnitStateRule = value;
                    RaisePropertyChanged("DecimaisPrecUnitStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DecimaisQtde.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DecimaisQtdeStateRule
        {
            get { return _DecimaisQtdeStateRule; }
            set
            {
                if (_DecimaisQtdeStateRule != value)
                {
                    _DecimaisQtdeStateRule = value;
                    RaisePropertyChanged("DecimaisQtdeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DescontoItem.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoItemStateRule
        {
            get { return _DescontoItemStateRule; }
            set
            {
                if (_DescontoItemStateRule != value)
                {
                    _DescontoItemStateRule = value;
                    RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for DescrProduto.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrProdutoStateRule
        {
            get { return _DescrProdutoStateRule; }
            set
            {
                if (_DescrProdutoStateRule != value)
                {
                    _DescrProdutoStateRule = value;
                    RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for EmbrulhaPresente.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmbrulhaPresenteStateRule
        {
            get { return _EmbrulhaPresenteStateRule; }
            set
            {
                if (_EmbrulhaPresenteStateRule != value)
                {
                    _EmbrulhaPresenteStateRule = value;
                    RaisePropertyChanged("EmbrulhaPresenteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for IdVendedor.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdVendedorStateRule
        {
            get { return _IdVendedorStateRule; }
            set
            {
                if (_IdVendedorStateRule != value)
                {
                    _IdVendedorStateRule = value;
                    RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for IndicaEntregaFutura.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaEntregaFuturaStateRule
        {
            get { return _IndicaEntregaFuturaStateRule; }
            set
            {
                if (_IndicaEntregaFuturaStateRule != value)
                {
                    _IndicaEntregaFuturaStateRule = value;
                    RaisePropertyChanged("IndicaEntregaFuturaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for IndicaItemEcommerce.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaItemEcommerceStateRule
        {
            get { return _IndicaItemEcommerceStateRule; }
            set
            {
                if (_IndicaItemEcommerceStateRule != value)
                {
                    _IndicaItemEcommerceStateRule = value;
                    RaisePropertyChanged("IndicaItemEcommerceStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the key part Item. OnAfterAdd does not set it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemStateRule
        {
            get { return _ItemStateRule; }
            set
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for LxHash.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxHashStateRule
        {
            get { return _LxHashStateRule; }
            set
            {
                if (_LxHashStateRule != value)
                {
                    _LxHashStateRule = value;
                    RaisePropertyChanged("LxHashStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for MotivoCancelamento.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MotivoCancelamentoStateRule
        {
            get { return _MotivoCancelamentoStateRule; }
            set
            {
                if (_MotivoCancelamentoStateRule != value)
                {
                    _MotivoCancelamentoStateRule = value;
                    RaisePropertyChanged("MotivoCancelamentoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for OutrasDespesas.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OutrasDespesasStateRule
        {
            get { return _OutrasDespesasStateRule; }
            set
            {
                if (_OutrasDespesasStateRule != value)
                {
                    _OutrasDespesasStateRule = value;
                    RaisePropertyChanged("OutrasDespesasStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the key part Pedido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PedidoStateRule
        {
            get { return _PedidoStateRule; }
            set
            {
                if (_PedidoStateRule != value)
                {
                    _PedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for PrecoLiquido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquidoStateRule
        {
            get { return _PrecoLiquidoStateRule; }
            set
            {
                if (_PrecoLiquidoStateRule != value)
                {
                    _PrecoLiquidoStateRule = value;
                    RaisePropertyChanged("PrecoLiquidoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for Produto.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for Qtde.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeStateRule
        {
            get { return _QtdeStateRule; }
            set
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value;
                    RaisePropertyChanged("QtdeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for QtdeCancelada.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeCanceladaStateRule
        {
            get { return _QtdeCanceladaStateRule; }
            set
            {
                if (_QtdeCanceladaStateRule != value)
                {
                    _QtdeCanceladaStateRule = value;
                    RaisePropertyChanged("QtdeCanceladaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for QtdeConferida.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeConferidaStateRule
        {
            get { return _QtdeConferidaStateRule; }
            set
            {
                if (_QtdeConferidaStateRule != value)
                {
                    _QtdeConferidaStateRule = value;
                    RaisePropertyChanged("QtdeConferidaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for QtdeDevolvida.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeDevolvidaStateRule
        {
            get { return _QtdeDevolvidaStateRule; }
            set
            {
                if (_QtdeDevolvidaStateRule != value)
                {
                    _QtdeDevolvidaStateRule = value;
                    RaisePropertyChanged("QtdeDevolvidaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for QtdeEntregue.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeEntregueStateRule
        {
            get { return _QtdeEntregueStateRule; }
            set
            {
                if (_QtdeEntregueStateRule != value)
                {
                    _QtdeEntregueStateRule = value;
                    RaisePropertyChanged("QtdeEntregueStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for QtdePendenteDeRemessa.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdePendenteDeRemessaStateRule
        {
            get { return _QtdePendenteDeRemessaStateRule; }
            set
            {
                if (_QtdePendenteDeRemessaStateRule != value)
                {
                    _QtdePendenteDeRemessaStateRule = value;
                    RaisePropertyChanged("QtdePendenteDeRemessaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for QtdeTerceiro.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeTerceiroStateRule
        {
            get { return _QtdeTerceiroStateRule; }
            set
            {
                if (_QtdeTerceiroStateRule != value)
                {
                    _QtdeTerceiroStateRule = value;
                    RaisePropertyChanged("QtdeTerceiroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for QtdeVenda.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeVendaStateRule
        {
            get { return _QtdeVendaStateRule; }
            set
            {
                if (_QtdeVendaStateRule != value)
                {
                    _QtdeVendaStateRule = value;
                    RaisePropertyChanged("QtdeVendaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for SeqEntrega.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SeqEntregaStateRule
        {
            get { return _SeqEntregaStateRule; }
            set
            {
                if (_SeqEntregaStateRule != value)
                {
                    _SeqEntregaStateRule = value;
                    RaisePropertyChanged("SeqEntregaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for SituacaoTributaria.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SituacaoTributariaStateRule
        {
            get { return _SituacaoTributariaStateRule; }
            set
            {
                if (_SituacaoTributariaStateRule != value)
                {
                    _SituacaoTributariaStateRule = value;
                    RaisePropertyChanged("SituacaoTributariaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for Tamanho.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TamanhoStateRule
        {
            get { return _TamanhoStateRule; }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for Unidade, the last of the 37 StateRule properties. Each one mirrors a backing
        /// field declared at the top of the class.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UnidadeStateRule
        {
            get { return _UnidadeStateRule; }
            set
            {
                // Same guard as every other StateRule setter. Only a different rule raises the
                // notification.
                if (_UnidadeStateRule != value)
                {
                    _UnidadeStateRule = value;
                    RaisePropertyChanged("UnidadeStateRule");
                }
            }
        }
        #endregion        
    }
}
