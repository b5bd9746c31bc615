/*
 * Holds one row of the discount set SolsaDex.LJV_ATENDIMENTO_DESCONTO, flattened with many columns
 * of its parent LJV_ATENDIMENTO row into one Entity subclass whose data contract is named
 * Etl02_LjvAtendimentoDesconto. Thirteen properties carry EdmKeys in the discount table. The other
 * forty-six carry EdmKeys of the form LJV_ATENDIMENTO.COLUMN and are marked
 * ExcludedAsFilter[true]. Every property wraps a private field in the same setter sequence: skip
 * if equal, call ValidateProperty with the incoming value, raise the changing notification, write
 * the field, raise the changed notification. CreateMetaDataMaps extends the base class's metadata
 * list with property-to-column entries for the thirteen discount-table properties only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;


namespace SolsaDex.BV.LjvEtlAtendimento
{
    /// <summary/>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoDesconto];ReadOnly[false];Entities[LJV_ATENDIMENTO_DESCONTO:IdAtendimentoDesconto|LJV_ATENDIMENTO_ITEM:IdAtendimentoItem|LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_DESCONTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_DESCONTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO_PGTO(LJV_ATENDIMENTO_PGTO)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [DataContract(Name=@"Etl02_LjvAtendimentoDesconto", IsReference=false)]
    public class Etl02_LjvAtendimentoDescontoParentComposition : Entity
    {
        #region Declaração das variáveis

        /// <summary>
        /// Each backing field is written only by its own setter, and the class keeps no other
        /// state. A field therefore holds either the last accepted assignment or its type's
        /// default: null for strings and nullable types, zero, false or Guid.Empty otherwise. The
        /// fields through _ValorDesconto correspond to the discount table's own columns. The fields
        /// from _AtendimentoCancelado onward correspond to parent LJV_ATENDIMENTO columns, and
        /// CreateMetaDataMaps gives those no map entry.
        /// </summary>
        private string _CupomDesconto;
        private string _Historico;
        private System.Nullable<Guid> _IdAtendimento;
        /// <summary>
        /// The key field starts as Guid.Empty on a new instance. Assigning Guid.Empty before any
        /// other value is therefore treated as no change: ValidateProperty and both notifications
        /// are skipped.
        /// </summary>
        private Guid _IdAtendimentoDesconto;
        private System.Nullable<Guid> _IdAtendimentoItem;
        private System.Nullable<Guid> _IdAtendimentoPgto;
        private System.Nullable<short> _IdMotivoDesconto;
        private System.Nullable<int> _IdPromocao;
        private string _IdPromoExterna;
        private System.Nullable<int> _IdVendedorAprovacao;
        private System.Nullable<byte> _LxOrigemDesconto;
        private decimal? _ValorAcrescimo;
        private decimal? _ValorDesconto;
        /// <summary>
        /// The parent-row fields begin here. Non-nullable bool fields such as this one start as
        /// false, so on a fresh entity only an assignment of true goes through the setter pipeline.
        /// </summary>
        private bool _AtendimentoCancelado;
        private bool _AtendimentoCanceladoEcf;
        private string _CnpjIntermediador;
        /// <summary>
        /// Starts at 0. Because the setter compares with !=, assigning 0 to a new instance neither
        /// validates nor notifies.
        /// </summary>
        private int _CodigoLoja;
        private string _CpfCnpj;
        /// <summary>
        /// A non-nullable DateTime starts as DateTime.MinValue, and the setter only reacts to a
        /// value whose ticks differ from that.
        /// </summary>
        private System.DateTime _DataAtendimento;
        private System.Nullable<DateTime> _DataHoraAlteracao;
        private System.Nullable<DateTime> _DataHoraCancelamento;
        private System.Nullable<DateTime> _HoraFim;
        private System.Nullable<DateTime> _HoraInicio;
        private System.Nullable<Guid> _IdAtendimentoDevolucao;
        /// <summary>
        /// Non-nullable Guid that starts as Guid.Empty, the same as the key field, even though its
        /// data member is marked IsRequired.
        /// </summary>
        private Guid _IdCaixaCtrl;
        private int? _IdCanalVendaLoja;
        private long? _IdCrmPfj;
        private System.Nullable<Guid> _IdEcfOperacao;
        private string _IdentificadorMobile;
        private int? _IdFilialPfj;
        private int _IdGpecon;
        private string _IdIntegracaoReshop;
        private System.Nullable<short> _IdMotivoCancelamento;
        private System.Nullable<short> _IdMotivoDevolucao;
        private int? _IdOperacaoVenda;
        private int? _IdTabPreco;
        private System.Nullable<bool> _IndicaFalhaOperacaoReshop;
        private System.Nullable<bool> _IndicaSomenteTroca;
        private bool _IndicaUpSell;
        /// <summary>
        /// The non-nullable byte fields from here through _LxTipoOms all start at 0 and can hold
        /// only 0 to 255.
        /// </summary>
        private byte _LxAtendimentoOrigem;
        private byte _LxPedidoOrigem;
        private byte _LxStatusAtendimento;
        private byte _LxStatusRegistro;
        private byte _LxTipoAtendimento;
        private byte _LxTipoFiscal;
        private byte _LxTipoOms;
        /// <summary>
        /// Starts as null even though its data member is IsRequired=true. The requirement applies
        /// to serialized input, not to a new object built in code.
        /// </summary>
        private string _NumeroAtendimento;
        private decimal? _QtdeMercadoriaServico;
        private int? _TempoTotal;
        private decimal? _ValorAcrescimoSubtotal;
        private decimal? _ValorCupomFiscal;
        private decimal? _ValorDescontoItens;
        private decimal? _ValorDescontoSubtotal;
        private decimal? _ValorImpostoAgregado;
        private decimal? _ValorItensPedido;
        private decimal? _ValorItensRecebimento;
        private decimal? _ValorItensValePresente;
        private decimal? _ValorMercadoriaServico;
        private decimal? _ValorTotal;
        
        #endregion /Declaração das variáveis

        #region Propriedades

        /// <summary/>
        [DataMember(Name=@"CupomDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Cupom Desconto"
            , Description=@""
            , Order=1
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO", IsSuggestion=false, LookUpInfo="")]
        public string CupomDesconto
        {
            // Every getter in this class returns its field directly, with no computation,
            // defaulting or lazy loading. Reading a property never raises a notification.
            get
            {
                return _CupomDesconto;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Changing "abc10" to
                // "ABC10" counts as a change and runs the whole pipeline, while assigning an equal
                // string held in a different instance does nothing. Moving from null to any
                // string, or back to null, also counts as a change.
                if (_CupomDesconto != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written. The validator therefore sees the incoming value while the field
                    // still holds the old one. BeltaroStringLength(100) on this property bounds
                    // its length.
                    ValidateProperty("CupomDesconto", value);
                    RaiseDataMemberChanging("CupomDesconto");
                    // The write comes after RaiseDataMemberChanging, so handlers of that
                    // notification still read the old value through the getter. Handlers of
                    // RaiseDataMemberChanged read the new one. If ValidateProperty or the changing
                    // call throws, this line never runs and the field keeps its old value.
                    _CupomDesconto = value;
                    // The changed notification is raised only after the write. If it throws, the
                    // new value is already stored and is not rolled back.
                    RaiseDataMemberChanged("CupomDesconto");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"Historico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Historico"
            , Description=@""
            , Order=2
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(300)]
        [FunctionalPoint(@"Precision[300:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.HISTORICO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.HISTORICO", IsSuggestion=false, LookUpInfo="")]
        public string Historico
        {
            get
            {
                return _Historico;
            }
            // Follows the same pipeline as CupomDesconto. Here BeltaroStringLength(300) declares a
            // bound three times larger, and the FunctionalPoint metadata names an EditBox object
            // class instead of a TextBox. CreateMetaDataMaps maps this property to the HISTORICO
            // column.
            set
            {
                if (_Historico != value)
                {
                    ValidateProperty("Historico", value);
                    RaiseDataMemberChanging("Historico");
                    _Historico = value;
                    // This runs after the field holds the new text. A changed handler that assigns
                    // Historico the same value again meets the inequality guard and returns, so
                    // the setter does not recurse.
                    RaiseDataMemberChanged("Historico");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Atendimento"
            , Description=@""
            , Order=8
            , AutoGenerateField=false
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ATENDIMENTO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<Guid> IdAtendimento
        {
            get
            {
                return _IdAtendimento;
            }
            set
            {
                if (_IdAtendimento != value)
                {
                    ValidateProperty("IdAtendimento", value);
                    RaiseDataMemberChanging("IdAtendimento");
                    _IdAtendimento = value;
                    RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"IdAtendimentoDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Atendimento Desconto"
            , Description=@""
            , Order=3
            , AutoGenerateField=false
            , GroupName=@""
            , ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO", IsSuggestion=false, LookUpInfo="")]
        public Guid IdAtendimentoDesconto
        {
            get
            {
                return _IdAtendimentoDesconto;
            }
            // Entity key: it carries [Key], IsKey=true in CreateMetaDataMaps, and IsRequired in
            // the data contract. The class metadata names it as TemporaryKeyName, and its
            // FunctionalPoint says IsAutomaticSequency[true]. Nothing in this class assigns it, so
            // a new instance keeps Guid.Empty until a caller or the framework sets it.
            set
            {
                if (_IdAtendimentoDesconto != value)
                {
                    // Because of IsRequired=true, DataContractSerializer rejects input that lacks
                    // this member. When the member is present, the serializer assigns it through
                    // this setter, so a non-empty key is validated here, while Guid.Empty is
                    // stopped by the guard above.
                    ValidateProperty("IdAtendimentoDesconto", value);
                    RaiseDataMemberChanging("IdAtendimentoDesconto");
                    _IdAtendimentoDesconto = value;
                    RaiseDataMemberChanged("IdAtendimentoDesconto");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdAtendimentoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Atendimento Item"
            , Description=@""
            , Order=6
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAtendimentoItem];LookUpTitle[Seleção de (Id Atendimento Item)];LookUpQuery[executeLookUpLjvAtendimentoItem];LookUpFinalize[finalizeLookUpLjvAtendimentoItem];LookUpDisplayColumns[{""IdAtendimentoItem"" : ""Id Atendimento Item""}];LookUpColumns[{""IdAtendimentoItem"" : true}];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", IsSuggestion=false, LookUpInfo="System.Nullable<System.Guid>#IdAtendimentoItem#true##36:0##Id Atendimento Item#0#true##::LookUpLjvAtendimentoItem##false#false#LJV_ATENDIMENTO_ITEM#LJV_ATENDIMENTO_ITEM#SolsaDex.BV.LjvEtlAtendimento#IQueryable###true#false")]
        public System.Nullable<Guid> IdAtendimentoItem
        {
            get
            {
                return _IdAtendimentoItem;
            }
            // Foreign key to SolsaDex.LJV_ATENDIMENTO_ITEM (IsFK=true in the map). Unlike
            // IdAtendimento, its FunctionalPoint names lookup members (LookUpLjvAtendimentoItem
            // plus execute and finalize names) and AutoGenerateField is true. Null means no item
            // link; assigning null over null does nothing.
            set
            {
                if (_IdAtendimentoItem != value)
                {
                    ValidateProperty("IdAtendimentoItem", value);
                    RaiseDataMemberChanging("IdAtendimentoItem");
                    _IdAtendimentoItem = value;
                    RaiseDataMemberChanged("IdAtendimentoItem");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdAtendimentoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Atendimento Pgto"
            , Description=@""
            , Order=9
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAtendimentoPgto];LookUpTitle[Seleção de (Id Atendimento Pgto)];LookUpQuery[executeLookUpLjvAtendimentoPgto];LookUpFinalize[finalizeLookUpLjvAtendimentoPgto];LookUpDisplayColumns[{""IdAtendimentoPgto"" : ""Id Atendimento Pgto""}];LookUpColumns[{""IdAtendimentoPgto"" : true}];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", IsSuggestion=false, LookUpInfo="System.Nullable<System.Guid>#IdAtendimentoPgto#true##36:0##Id Atendimento Pgto#0#true##::LookUpLjvAtendimentoPgto##false#false#LJV_ATENDIMENTO_PGTO#LJV_ATENDIMENTO_PGTO#SolsaDex.BV.LjvEtlAtendimento#IQueryable###true#false")]
        public System.Nullable<Guid> IdAtendimentoPgto
        {
            get
            {
                return _IdAtendimentoPgto;
            }
            // Foreign key to SolsaDex.LJV_ATENDIMENTO_PGTO, configured with a lookup like
            // IdAtendimentoItem. Neither setter reads the other property, so a row may hold an
            // item link, a payment link, both, or neither, and nothing here rejects any of those
            // combinations.
            set
            {
                if (_IdAtendimentoPgto != value)
                {
                    ValidateProperty("IdAtendimentoPgto", value);
                    RaiseDataMemberChanging("IdAtendimentoPgto");
                    _IdAtendimentoPgto = value;
                    RaiseDataMemberChanged("IdAtendimentoPgto");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdMotivoDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Motivo Desconto"
            , Description=@""
            , Order=8
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<short> IdMotivoDesconto
        {
            get
            {
                return _IdMotivoDesconto;
            }
            // Nullable short, with Precision[6:0] in its metadata. Values must fit -32768 to
            // 32767. In the default unchecked context, an int cast such as (short)40000 wraps to
            // -25536 before it reaches this setter, and the guard and validation see only the
            // wrapped value.
            set
            {
                if (_IdMotivoDesconto != value)
                {
                    ValidateProperty("IdMotivoDesconto", value);
                    RaiseDataMemberChanging("IdMotivoDesconto");
                    _IdMotivoDesconto = value;
                    RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdPromocao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Promocao"
            , Description=@""
            , Order=9
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<int> IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            // Nullable int stored in the ID_PROMOCAO column. It is separate from IdPromoExterna,
            // which holds text in ID_PROMO, and the two setters never touch each other's field.
            set
            {
                if (_IdPromocao != value)
                {
                    ValidateProperty("IdPromocao", value);
                    RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;
                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdPromoExterna", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Promo"
            , Description=@""
            , Order=5
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(50)]
        [FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_PROMO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_PROMO", IsSuggestion=false, LookUpInfo="")]
        public string IdPromoExterna
        {
            get
            {
                return _IdPromoExterna;
            }
            // The property name differs from its column: CreateMetaDataMaps maps Source
            // IdPromoExterna to Target ID_PROMO, and the display name is "Id Promo". Searches by
            // column name must use ID_PROMO. BeltaroStringLength(50) declares its text bound.
            set
            {
                if (_IdPromoExterna != value)
                {
                    ValidateProperty("IdPromoExterna", value);
                    RaiseDataMemberChanging("IdPromoExterna");
                    _IdPromoExterna = value;
                    RaiseDataMemberChanged("IdPromoExterna");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdVendedorAprovacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Vendedor Aprovacao"
            , Description=@""
            , Order=10
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<int> IdVendedorAprovacao
        {
            get
            {
                return _IdVendedorAprovacao;
            }
            // Nullable int for the ID_VENDEDOR_APROVACAO column. Its Display Order of 10 is also
            // used by ValorDesconto. The setter accepts any int, including zero and negatives,
            // leaving range decisions to ValidateProperty.
            set
            {
                if (_IdVendedorAprovacao != value)
                {
                    ValidateProperty("IdVendedorAprovacao", value);
                    RaiseDataMemberChanging("IdVendedorAprovacao");
                    _IdVendedorAprovacao = value;
                    RaiseDataMemberChanged("IdVendedorAprovacao");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"LxOrigemDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Origem Desconto"
            , Description=@""
            , Order=11
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<byte> LxOrigemDesconto
        {
            get
            {
                return _LxOrigemDesconto;
            }
            // Nullable byte, so only null or 0 to 255 can be stored. In the default unchecked
            // context, (byte)300 wraps to 44 before this setter sees it. Moving from null to 0 is
            // a change under lifted inequality, and 0 to 0 is not.
            set
            {
                if (_LxOrigemDesconto != value)
                {
                    ValidateProperty("LxOrigemDesconto", value);
                    RaiseDataMemberChanging("LxOrigemDesconto");
                    _LxOrigemDesconto = value;
                    RaiseDataMemberChanged("LxOrigemDesconto");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorAcrescimo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Acrescimo"
            , Description=@""
            , Order=9
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorAcrescimo
        {
            get
            {
                return _ValorAcrescimo;
            }
            // Decimal equality ignores scale: 5.0m and 5.00m are equal. Assigning 5.00m over a
            // stored 5.0m skips the setter entirely, and the stored value keeps scale 1. Its
            // metadata declares Precision[0:0] and DataFormatString N0.
            set
            {
                if (_ValorAcrescimo != value)
                {
                    ValidateProperty("ValorAcrescimo", value);
                    RaiseDataMemberChanging("ValorAcrescimo");
                    _ValorAcrescimo = value;
                    RaiseDataMemberChanged("ValorAcrescimo");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Desconto"
            , Description=@""
            , Order=10
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }
            // DataFormatString N0 rounds only when the value is formatted. In invariant culture
            // the standard N0 format shows 1234.6 as "1,235", but the field keeps 1234.6 exactly
            // as assigned. The setter neither rounds nor checks the sign.
            set
            {
                if (_ValorDesconto != value)
                {
                    ValidateProperty("ValorDesconto", value);
                    RaiseDataMemberChanging("ValorDesconto");
                    _ValorDesconto = value;
                    RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"AtendimentoCancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Atendimento Cancelado"
            , Description=@""
            , Order=1
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO", IsSuggestion=false, LookUpInfo="")]
        public bool AtendimentoCancelado
        {
            get
            {
                return _AtendimentoCancelado;
            }
            // First of the parent-row properties. The EdmKey is
            // LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO, while FilterDataKey goes through
            // LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO, and ExcludedAsFilter is true. It is a
            // required non-nullable bool, so a fresh entity only runs the pipeline when true is
            // assigned.
            set
            {
                if (_AtendimentoCancelado != value)
                {
                    ValidateProperty("AtendimentoCancelado", value);
                    RaiseDataMemberChanging("AtendimentoCancelado");
                    _AtendimentoCancelado = value;
                    RaiseDataMemberChanged("AtendimentoCancelado");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"AtendimentoCanceladoEcf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Atendimento Cancelado Ecf"
            , Description=@""
            , Order=2
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF", IsSuggestion=false, LookUpInfo="")]
        public bool AtendimentoCanceladoEcf
        {
            get
            {
                return _AtendimentoCanceladoEcf;
            }
            // Independent of AtendimentoCancelado. Neither setter reads or adjusts the other flag,
            // so all four combinations of the two bools can be stored. IsRequired=true makes
            // DataContractSerializer reject input that lacks it.
            set
            {
                if (_AtendimentoCanceladoEcf != value)
                {
                    ValidateProperty("AtendimentoCanceladoEcf", value);
                    RaiseDataMemberChanging("AtendimentoCanceladoEcf");
                    _AtendimentoCanceladoEcf = value;
                    RaiseDataMemberChanged("AtendimentoCanceladoEcf");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"CnpjIntermediador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Cnpj Intermediador"
            , Description=@""
            , Order=3
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR", IsSuggestion=false, LookUpInfo="")]
        public string CnpjIntermediador
        {
            get
            {
                return _CnpjIntermediador;
            }
            // Optional string with BeltaroStringLength(20) as its declared bound. The setter
            // stores the text exactly as given, with no trimming or digit normalization, so
            // "12.345" and "12345" are different values and switching between them counts as a
            // change.
            set
            {
                if (_CnpjIntermediador != value)
                {
                    ValidateProperty("CnpjIntermediador", value);
                    RaiseDataMemberChanging("CnpjIntermediador");
                    _CnpjIntermediador = value;
                    RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"CodigoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Loja"
            , Description=@""
            , Order=15
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_LOJA", IsSuggestion=false, LookUpInfo="")]
        public int CodigoLoja
        {
            get
            {
                return _CodigoLoja;
            }
            // The property name differs from its source: EdmKey and FilterDataKey point at
            // LJV_ATENDIMENTO.ID_LOJA, and the display name is "Id Loja". Required int that starts
            // at 0, so assigning 0 to a new instance skips validation and notifications.
            set
            {
                if (_CodigoLoja != value)
                {
                    ValidateProperty("CodigoLoja", value);
                    RaiseDataMemberChanging("CodigoLoja");
                    _CodigoLoja = value;
                    RaiseDataMemberChanged("CodigoLoja");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"CpfCnpj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Cpf Cnpj"
            , Description=@""
            , Order=3
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.CPF_CNPJ", IsSuggestion=false, LookUpInfo="")]
        public string CpfCnpj
        {
            get
            {
                return _CpfCnpj;
            }
            // Optional string with BeltaroStringLength(19). Its metadata lists no mask or mask
            // type, and the setter does not strip punctuation, so a formatted and an unformatted
            // document number are stored as different strings.
            set
            {
                if (_CpfCnpj != value)
                {
                    ValidateProperty("CpfCnpj", value);
                    RaiseDataMemberChanging("CpfCnpj");
                    _CpfCnpj = value;
                    RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"DataAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Data Atendimento"
            , Description=@""
            , Order=4
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.DATA_ATENDIMENTO", IsSuggestion=false, LookUpInfo="")]
        public System.DateTime DataAtendimento
        {
            get
            {
                return _DataAtendimento;
            }
            // DateTime == compares ticks only and ignores Kind. Assigning a value with the same
            // ticks but a different DateTimeKind is skipped, and the stored Kind stays as it was.
            // Required member, initially DateTime.MinValue.
            set
            {
                if (_DataAtendimento != value)
                {
                    ValidateProperty("DataAtendimento", value);
                    RaiseDataMemberChanging("DataAtendimento");
                    _DataAtendimento = value;
                    RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"DataHoraAlteracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Data Hora Alteracao"
            , Description=@""
            , Order=5
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.DATA_HORA_ALTERACAO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<DateTime> DataHoraAlteracao
        {
            get
            {
                return _DataHoraAlteracao;
            }
            // Nullable DateTime: null against any date is a change, null against null is not.
            // DataFormatString is "d", the standard short-date pattern, so rendering with it shows
            // no time of day; the stored value keeps the full ticks.
            set
            {
                if (_DataHoraAlteracao != value)
                {
                    ValidateProperty("DataHoraAlteracao", value);
                    RaiseDataMemberChanging("DataHoraAlteracao");
                    _DataHoraAlteracao = value;
                    RaiseDataMemberChanged("DataHoraAlteracao");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"DataHoraCancelamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Data Hora Cancelamento"
            , Description=@""
            , Order=5
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<DateTime> DataHoraCancelamento
        {
            get
            {
                return _DataHoraCancelamento;
            }
            // Stored independently of AtendimentoCancelado. The setter neither requires nor sets
            // that flag, so a cancellation timestamp can coexist with AtendimentoCancelado false,
            // and the reverse.
            set
            {
                if (_DataHoraCancelamento != value)
                {
                    ValidateProperty("DataHoraCancelamento", value);
                    RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"HoraFim", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Hora Fim"
            , Description=@""
            , Order=6
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.HORA_FIM", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<DateTime> HoraFim
        {
            get
            {
                return _HoraFim;
            }
            // No check against HoraInicio: an end earlier than the start, or an end with no start,
            // is stored as given. Like the other DateTime properties here it uses the "d" format
            // string, so a formatted display shows only the date.
            set
            {
                if (_HoraFim != value)
                {
                    ValidateProperty("HoraFim", value);
                    RaiseDataMemberChanging("HoraFim");
                    _HoraFim = value;
                    RaiseDataMemberChanged("HoraFim");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"HoraInicio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Hora Inicio"
            , Description=@""
            , Order=7
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.HORA_INICIO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<DateTime> HoraInicio
        {
            get
            {
                return _HoraInicio;
            }
            // Neither this setter nor HoraFim's recomputes TempoTotal. Changing either time leaves
            // TempoTotal untouched, and each raises notifications only for its own name.
            set
            {
                if (_HoraInicio != value)
                {
                    ValidateProperty("HoraInicio", value);
                    RaiseDataMemberChanging("HoraInicio");
                    _HoraInicio = value;
                    RaiseDataMemberChanged("HoraInicio");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdAtendimentoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Atendimento Devolucao"
            , Description=@""
            , Order=11
            , AutoGenerateField=false
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<Guid> IdAtendimentoDevolucao
        {
            get
            {
                return _IdAtendimentoDevolucao;
            }
            // Nullable Guid with AutoGenerateField=false. The setter does not look at
            // IdMotivoDevolucao, so a devolution id can be stored without a reason code and vice
            // versa.
            set
            {
                if (_IdAtendimentoDevolucao != value)
                {
                    ValidateProperty("IdAtendimentoDevolucao", value);
                    RaiseDataMemberChanging("IdAtendimentoDevolucao");
                    _IdAtendimentoDevolucao = value;
                    RaiseDataMemberChanged("IdAtendimentoDevolucao");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"IdCaixaCtrl", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Caixa Ctrl"
            , Description=@""
            , Order=9
            , AutoGenerateField=false
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_CAIXA_CTRL", IsSuggestion=false, LookUpInfo="")]
        public Guid IdCaixaCtrl
        {
            get
            {
                return _IdCaixaCtrl;
            }
            // Required non-nullable Guid, AutoGenerateField=false. It starts as Guid.Empty, and
            // only a different Guid triggers validation and notifications.
            set
            {
                if (_IdCaixaCtrl != value)
                {
                    ValidateProperty("IdCaixaCtrl", value);
                    RaiseDataMemberChanging("IdCaixaCtrl");
                    _IdCaixaCtrl = value;
                    RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdCanalVendaLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Canal Venda Loja"
            , Description=@""
            , Order=19
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA", IsSuggestion=false, LookUpInfo="")]
        public int? IdCanalVendaLoja
        {
            get
            {
                return _IdCanalVendaLoja;
            }
            // Nullable int. Its Display Order of 19 is shared with IdTabPreco and
            // LxStatusRegistro, so consumers that sort by Order alone get those three in an order
            // Order does not decide.
            set
            {
                if (_IdCanalVendaLoja != value)
                {
                    ValidateProperty("IdCanalVendaLoja", value);
                    RaiseDataMemberChanging("IdCanalVendaLoja");
                    _IdCanalVendaLoja = value;
                    RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdCrmPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Crm Pfj"
            , Description=@""
            , Order=10
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_CRM_PFJ", IsSuggestion=false, LookUpInfo="")]
        public long? IdCrmPfj
        {
            get
            {
                return _IdCrmPfj;
            }
            // The only long? here. Values beyond int range, such as 3,000,000,000, fit, and an int
            // assigned to it widens implicitly with no loss. Null and 0 are distinct states under
            // lifted inequality.
            set
            {
                if (_IdCrmPfj != value)
                {
                    ValidateProperty("IdCrmPfj", value);
                    RaiseDataMemberChanging("IdCrmPfj");
                    _IdCrmPfj = value;
                    RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdEcfOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Ecf Operacao"
            , Description=@""
            , Order=11
            , AutoGenerateField=false
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_ECF_OPERACAO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<Guid> IdEcfOperacao
        {
            get
            {
                return _IdEcfOperacao;
            }
            // Nullable Guid hidden from generated fields (AutoGenerateField=false). Like the other
            // parent columns, it is not written back by the map built in CreateMetaDataMaps.
            set
            {
                if (_IdEcfOperacao != value)
                {
                    ValidateProperty("IdEcfOperacao", value);
                    RaiseDataMemberChanging("IdEcfOperacao");
                    _IdEcfOperacao = value;
                    RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdentificadorMobile", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Identificador Mobile"
            , Description=@""
            , Order=24
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE", IsSuggestion=false, LookUpInfo="")]
        public string IdentificadorMobile
        {
            get
            {
                return _IdentificadorMobile;
            }
            // Optional string bounded by BeltaroStringLength(40). Changes in letter case count as
            // changes because the guard compares ordinally.
            set
            {
                if (_IdentificadorMobile != value)
                {
                    ValidateProperty("IdentificadorMobile", value);
                    RaiseDataMemberChanging("IdentificadorMobile");
                    _IdentificadorMobile = value;
                    RaiseDataMemberChanged("IdentificadorMobile");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Filial Pfj"
            , Description=@""
            , Order=12
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_FILIAL_PFJ", IsSuggestion=false, LookUpInfo="")]
        public int? IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            // Nullable int for the parent's ID_FILIAL_PFJ column. It is stored separately from
            // IdCrmPfj, and neither setter derives one from the other.
            set
            {
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Gpecon"
            , Description=@""
            , Order=13
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_GPECON", IsSuggestion=false, LookUpInfo="")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            // Required int that starts at 0. A serialized payload must contain it, but any int,
            // including 0 or a negative, passes the guard and is handed to ValidateProperty.
            set
            {
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdIntegracaoReshop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Integracao Reshop"
            , Description=@""
            , Order=15
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP", IsSuggestion=false, LookUpInfo="")]
        public string IdIntegracaoReshop
        {
            get
            {
                return _IdIntegracaoReshop;
            }
            // Optional string bounded by BeltaroStringLength(20). It has no link in code to
            // IndicaFalhaOperacaoReshop; setting one leaves the other as it was.
            set
            {
                if (_IdIntegracaoReshop != value)
                {
                    ValidateProperty("IdIntegracaoReshop", value);
                    RaiseDataMemberChanging("IdIntegracaoReshop");
                    _IdIntegracaoReshop = value;
                    RaiseDataMemberChanged("IdIntegracaoReshop");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdMotivoCancelamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Motivo Cancelamento"
            , Description=@""
            , Order=16
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<short> IdMotivoCancelamento
        {
            get
            {
                return _IdMotivoCancelamento;
            }
            // Nullable short for the parent's cancellation reason. The same unchecked wrap
            // applies: (short)40000 arrives as -25536. Nothing ties it to AtendimentoCancelado or
            // DataHoraCancelamento.
            set
            {
                if (_IdMotivoCancelamento != value)
                {
                    ValidateProperty("IdMotivoCancelamento", value);
                    RaiseDataMemberChanging("IdMotivoCancelamento");
                    _IdMotivoCancelamento = value;
                    RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Motivo Devolucao"
            , Description=@""
            , Order=17
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<short> IdMotivoDevolucao
        {
            get
            {
                return _IdMotivoDevolucao;
            }
            // Nullable short, independent of IdAtendimentoDevolucao. Its Display Order of 17 is
            // unique among the properties here.
            set
            {
                if (_IdMotivoDevolucao != value)
                {
                    ValidateProperty("IdMotivoDevolucao", value);
                    RaiseDataMemberChanging("IdMotivoDevolucao");
                    _IdMotivoDevolucao = value;
                    RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdOperacaoVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Operacao Venda"
            , Description=@""
            , Order=18
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_OPERACAO_VENDA", IsSuggestion=false, LookUpInfo="")]
        public int? IdOperacaoVenda
        {
            get
            {
                return _IdOperacaoVenda;
            }
            // Nullable int. It shares Display Order 18 with LxStatusAtendimento and
            // LxTipoAtendimento.
            set
            {
                if (_IdOperacaoVenda != value)
                {
                    ValidateProperty("IdOperacaoVenda", value);
                    RaiseDataMemberChanging("IdOperacaoVenda");
                    _IdOperacaoVenda = value;
                    RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IdTabPreco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Tab Preco"
            , Description=@""
            , Order=19
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.ID_TAB_PRECO", IsSuggestion=false, LookUpInfo="")]
        public int? IdTabPreco
        {
            get
            {
                return _IdTabPreco;
            }
            // Nullable int for ID_TAB_PRECO. Its value does not affect any of the Valor
            // properties; prices and totals are stored exactly as assigned.
            set
            {
                if (_IdTabPreco != value)
                {
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IndicaFalhaOperacaoReshop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Indica Falha Operacao Reshop"
            , Description=@""
            , Order=25
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<bool> IndicaFalhaOperacaoReshop
        {
            get
            {
                return _IndicaFalhaOperacaoReshop;
            }
            // A bool? has three states. The transitions null to false, false to true and true to
            // null each run the full pipeline. Assigning false over false, or null over null, does
            // nothing.
            set
            {
                if (_IndicaFalhaOperacaoReshop != value)
                {
                    ValidateProperty("IndicaFalhaOperacaoReshop", value);
                    RaiseDataMemberChanging("IndicaFalhaOperacaoReshop");
                    _IndicaFalhaOperacaoReshop = value;
                    RaiseDataMemberChanged("IndicaFalhaOperacaoReshop");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"IndicaSomenteTroca", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Indica Somente Troca"
            , Description=@""
            , Order=24
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<bool> IndicaSomenteTroca
        {
            get
            {
                return _IndicaSomenteTroca;
            }
            // Under lifted inequality, going from null to false is a change here, even though both
            // may read as "not set" to a caller. A handler that treats them alike will still be
            // notified.
            set
            {
                if (_IndicaSomenteTroca != value)
                {
                    ValidateProperty("IndicaSomenteTroca", value);
                    RaiseDataMemberChanging("IndicaSomenteTroca");
                    _IndicaSomenteTroca = value;
                    RaiseDataMemberChanged("IndicaSomenteTroca");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"IndicaUpSell", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Indica Up Sell"
            , Description=@""
            , Order=23
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.INDICA_UP_SELL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.INDICA_UP_SELL", IsSuggestion=false, LookUpInfo="")]
        public bool IndicaUpSell
        {
            get
            {
                return _IndicaUpSell;
            }
            // Required non-nullable bool, in contrast to the two nullable Indica flags above. Null
            // is not possible, and a new entity reads false.
            set
            {
                if (_IndicaUpSell != value)
                {
                    ValidateProperty("IndicaUpSell", value);
                    RaiseDataMemberChanging("IndicaUpSell");
                    _IndicaUpSell = value;
                    RaiseDataMemberChanged("IndicaUpSell");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"LxAtendimentoOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Atendimento Origem"
            , Description=@""
            , Order=20
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM", IsSuggestion=false, LookUpInfo="")]
        public byte LxAtendimentoOrigem
        {
            get
            {
                return _LxAtendimentoOrigem;
            }
            // Required byte, 0 to 255, starting at 0. Assigning 0 on a fresh instance skips the
            // pipeline, so validation for that value only runs when it moves away from 0 and back.
            set
            {
                if (_LxAtendimentoOrigem != value)
                {
                    ValidateProperty("LxAtendimentoOrigem", value);
                    RaiseDataMemberChanging("LxAtendimentoOrigem");
                    _LxAtendimentoOrigem = value;
                    RaiseDataMemberChanged("LxAtendimentoOrigem");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"LxPedidoOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Pedido Origem"
            , Description=@""
            , Order=21
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM", IsSuggestion=false, LookUpInfo="")]
        public byte LxPedidoOrigem
        {
            get
            {
                return _LxPedidoOrigem;
            }
            // Required byte with the same range and default as LxAtendimentoOrigem. The two
            // setters are independent, and neither constrains the other.
            set
            {
                if (_LxPedidoOrigem != value)
                {
                    ValidateProperty("LxPedidoOrigem", value);
                    RaiseDataMemberChanging("LxPedidoOrigem");
                    _LxPedidoOrigem = value;
                    RaiseDataMemberChanged("LxPedidoOrigem");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"LxStatusAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Status Atendimento"
            , Description=@""
            , Order=18
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO", IsSuggestion=false, LookUpInfo="")]
        public byte LxStatusAtendimento
        {
            get
            {
                return _LxStatusAtendimento;
            }
            // Required byte. Its Display Order of 18 collides with LxTipoAtendimento and
            // IdOperacaoVenda, so generated layouts cannot tell them apart by Order.
            set
            {
                if (_LxStatusAtendimento != value)
                {
                    ValidateProperty("LxStatusAtendimento", value);
                    RaiseDataMemberChanging("LxStatusAtendimento");
                    _LxStatusAtendimento = value;
                    RaiseDataMemberChanged("LxStatusAtendimento");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"LxStatusRegistro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Status Registro"
            , Description=@""
            , Order=19
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.LX_STATUS_REGISTRO", IsSuggestion=false, LookUpInfo="")]
        public byte LxStatusRegistro
        {
            get
            {
                return _LxStatusRegistro;
            }
            // Required byte for LX_STATUS_REGISTRO, kept separately from LxStatusAtendimento.
            // Changing one raises notifications only under its own property name.
            set
            {
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"LxTipoAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Tipo Atendimento"
            , Description=@""
            , Order=18
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO", IsSuggestion=false, LookUpInfo="")]
        public byte LxTipoAtendimento
        {
            get
            {
                return _LxTipoAtendimento;
            }
            // Required byte. An int literal above 255 does not compile without a cast, and with an
            // unchecked cast, (byte)256 becomes 0. On a fresh instance that 0 equals the default
            // and is silently skipped.
            set
            {
                if (_LxTipoAtendimento != value)
                {
                    ValidateProperty("LxTipoAtendimento", value);
                    RaiseDataMemberChanging("LxTipoAtendimento");
                    _LxTipoAtendimento = value;
                    RaiseDataMemberChanged("LxTipoAtendimento");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"LxTipoFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Tipo Fiscal"
            , Description=@""
            , Order=22
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.LX_TIPO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.LX_TIPO_FISCAL", IsSuggestion=false, LookUpInfo="")]
        public byte LxTipoFiscal
        {
            get
            {
                return _LxTipoFiscal;
            }
            // Required byte, range 0 to 255, with Display Order 22, which it shares with
            // ValorAcrescimoSubtotal.
            set
            {
                if (_LxTipoFiscal != value)
                {
                    ValidateProperty("LxTipoFiscal", value);
                    RaiseDataMemberChanging("LxTipoFiscal");
                    _LxTipoFiscal = value;
                    RaiseDataMemberChanged("LxTipoFiscal");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"LxTipoOms", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Lx Tipo Oms"
            , Description=@""
            , Order=26
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.LX_TIPO_OMS];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.LX_TIPO_OMS", IsSuggestion=false, LookUpInfo="")]
        public byte LxTipoOms
        {
            get
            {
                return _LxTipoOms;
            }
            // Required byte for LX_TIPO_OMS, with Display Order 26, which no other property here
            // uses.
            set
            {
                if (_LxTipoOms != value)
                {
                    ValidateProperty("LxTipoOms", value);
                    RaiseDataMemberChanging("LxTipoOms");
                    _LxTipoOms = value;
                    RaiseDataMemberChanged("LxTipoOms");
                }
            }
        }

        /// <summary/>
        [DataMember(IsRequired=true, Name=@"NumeroAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Numero Atendimento"
            , Description=@""
            , Order=21
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.NUMERO_ATENDIMENTO", IsSuggestion=false, LookUpInfo="")]
        public string NumeroAtendimento
        {
            get
            {
                return _NumeroAtendimento;
            }
            // Required in the data contract, bounded by BeltaroStringLength(12), yet the field
            // starts as null. Because EmitDefaultValue=true, a null value is still written when
            // serializing rather than omitted.
            set
            {
                if (_NumeroAtendimento != value)
                {
                    ValidateProperty("NumeroAtendimento", value);
                    RaiseDataMemberChanging("NumeroAtendimento");
                    _NumeroAtendimento = value;
                    RaiseDataMemberChanged("NumeroAtendimento");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"QtdeMercadoriaServico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Qtde Mercadoria Servico"
            , Description=@""
            , Order=24
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO", IsSuggestion=false, LookUpInfo="")]
        public decimal? QtdeMercadoriaServico
        {
            get
            {
                return _QtdeMercadoriaServico;
            }
            // Precision[10:3] and DataFormatString N3. With the standard N3 format in invariant
            // culture, 2.5 renders as "2.500" and 1234.5678 as "1,234.568", while the field keeps
            // every digit assigned.
            set
            {
                if (_QtdeMercadoriaServico != value)
                {
                    ValidateProperty("QtdeMercadoriaServico", value);
                    RaiseDataMemberChanging("QtdeMercadoriaServico");
                    _QtdeMercadoriaServico = value;
                    RaiseDataMemberChanged("QtdeMercadoriaServico");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"TempoTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tempo Total"
            , Description=@""
            , Order=20
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.TEMPO_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.TEMPO_TOTAL", IsSuggestion=false, LookUpInfo="")]
        public int? TempoTotal
        {
            get
            {
                return _TempoTotal;
            }
            // Nullable int. It is not calculated from HoraInicio and HoraFim anywhere in this
            // class; it holds whatever was assigned, including null.
            set
            {
                if (_TempoTotal != value)
                {
                    ValidateProperty("TempoTotal", value);
                    RaiseDataMemberChanging("TempoTotal");
                    _TempoTotal = value;
                    RaiseDataMemberChanged("TempoTotal");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorAcrescimoSubtotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Acrescimo Subtotal"
            , Description=@""
            , Order=22
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorAcrescimoSubtotal
        {
            get
            {
                return _ValorAcrescimoSubtotal;
            }
            // Precision[14:2] and N2. In invariant culture the standard N2 format renders 1234.5
            // as "1,234.50". Because decimal equality ignores scale, assigning 1234.50m over
            // 1234.5m is skipped.
            set
            {
                if (_ValorAcrescimoSubtotal != value)
                {
                    ValidateProperty("ValorAcrescimoSubtotal", value);
                    RaiseDataMemberChanging("ValorAcrescimoSubtotal");
                    _ValorAcrescimoSubtotal = value;
                    RaiseDataMemberChanged("ValorAcrescimoSubtotal");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorCupomFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Cupom Fiscal"
            , Description=@""
            , Order=23
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorCupomFiscal
        {
            get
            {
                return _ValorCupomFiscal;
            }
            // Decimal? with Precision[14:2]. The setter does not round to two places: 10.005m is
            // stored as 10.005, and only N2 formatting would show it rounded.
            set
            {
                if (_ValorCupomFiscal != value)
                {
                    ValidateProperty("ValorCupomFiscal", value);
                    RaiseDataMemberChanging("ValorCupomFiscal");
                    _ValorCupomFiscal = value;
                    RaiseDataMemberChanged("ValorCupomFiscal");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorDescontoItens", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Desconto Itens"
            , Description=@""
            , Order=27
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorDescontoItens
        {
            get
            {
                return _ValorDescontoItens;
            }
            // Stored as assigned. It is not summed from ValorDesconto on discount rows, so it can
            // differ from any total of those rows.
            set
            {
                if (_ValorDescontoItens != value)
                {
                    ValidateProperty("ValorDescontoItens", value);
                    RaiseDataMemberChanging("ValorDescontoItens");
                    _ValorDescontoItens = value;
                    RaiseDataMemberChanged("ValorDescontoItens");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorDescontoSubtotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Desconto Subtotal"
            , Description=@""
            , Order=24
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorDescontoSubtotal
        {
            get
            {
                return _ValorDescontoSubtotal;
            }
            // Independent of ValorDescontoItens and ValorAcrescimoSubtotal. None of these setters
            // changes another property, so each raises notifications only for itself.
            set
            {
                if (_ValorDescontoSubtotal != value)
                {
                    ValidateProperty("ValorDescontoSubtotal", value);
                    RaiseDataMemberChanging("ValorDescontoSubtotal");
                    _ValorDescontoSubtotal = value;
                    RaiseDataMemberChanged("ValorDescontoSubtotal");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorImpostoAgregado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Imposto Agregado"
            , Description=@""
            , Order=24
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorImpostoAgregado
        {
            get
            {
                return _ValorImpostoAgregado;
            }
            // Nullable decimal. Its Display Order of 24 is also used by QtdeMercadoriaServico,
            // ValorDescontoSubtotal, IdentificadorMobile and IndicaSomenteTroca.
            set
            {
                if (_ValorImpostoAgregado != value)
                {
                    ValidateProperty("ValorImpostoAgregado", value);
                    RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorItensPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Itens Pedido"
            , Description=@""
            , Order=30
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorItensPedido
        {
            get
            {
                return _ValorItensPedido;
            }
            // Nullable decimal with Precision[14:2]. Null and 0 are distinct: moving from null to
            // 0m runs the full pipeline.
            set
            {
                if (_ValorItensPedido != value)
                {
                    ValidateProperty("ValorItensPedido", value);
                    RaiseDataMemberChanging("ValorItensPedido");
                    _ValorItensPedido = value;
                    RaiseDataMemberChanged("ValorItensPedido");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorItensRecebimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Itens Recebimento"
            , Description=@""
            , Order=29
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorItensRecebimento
        {
            get
            {
                return _ValorItensRecebimento;
            }
            // Nullable decimal. Negative values pass the guard unchanged; any sign rule would have
            // to come from ValidateProperty.
            set
            {
                if (_ValorItensRecebimento != value)
                {
                    ValidateProperty("ValorItensRecebimento", value);
                    RaiseDataMemberChanging("ValorItensRecebimento");
                    _ValorItensRecebimento = value;
                    RaiseDataMemberChanged("ValorItensRecebimento");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorItensValePresente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Itens Vale Presente"
            , Description=@""
            , Order=30
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorItensValePresente
        {
            get
            {
                return _ValorItensValePresente;
            }
            // Nullable decimal. It shares Display Order 30 with ValorItensPedido, so Order does
            // not decide which of the two comes first.
            set
            {
                if (_ValorItensValePresente != value)
                {
                    ValidateProperty("ValorItensValePresente", value);
                    RaiseDataMemberChanging("ValorItensValePresente");
                    _ValorItensValePresente = value;
                    RaiseDataMemberChanged("ValorItensValePresente");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorMercadoriaServico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Mercadoria Servico"
            , Description=@""
            , Order=31
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorMercadoriaServico
        {
            get
            {
                return _ValorMercadoriaServico;
            }
            // Nullable decimal, formatted with N2 like the other parent amounts, and stored
            // without rounding or a recalculated total.
            set
            {
                if (_ValorMercadoriaServico != value)
                {
                    ValidateProperty("ValorMercadoriaServico", value);
                    RaiseDataMemberChanging("ValorMercadoriaServico");
                    _ValorMercadoriaServico = value;
                    RaiseDataMemberChanged("ValorMercadoriaServico");
                }
            }
        }

        /// <summary/>
        [DataMember(Name=@"ValorTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Valor Total"
            , Description=@""
            , Order=33
            , AutoGenerateField=true
            , GroupName=@""
            , ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="LJV_ATENDIMENTO.VALOR_TOTAL", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            // No arithmetic ties this to the other amounts. With ValorMercadoriaServico 100 and
            // ValorDescontoSubtotal 10, ValorTotal stays whatever was last assigned (or null), not
            // 90. Its Display Order of 33 is the highest here.
            set
            {
                if (_ValorTotal != value)
                {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        #endregion /Propriedades

        #region Map
        /// <summary>
        /// Builds the metadata list that maps properties to columns. It starts from the base
        /// class's list and returns that same list with one entry for
        /// SolsaDex.LJV_ATENDIMENTO_DESCONTO, reused if present and created otherwise. Thirteen
        /// property maps are added to it, one for each discount-table property; none of the
        /// forty-six parent-column properties gets an entry.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is the one that is changed and returned. If the base returned null,
            // Enumerable.Where below would throw ArgumentNullException.
            var maps = base.CreateMetaDataMaps();
            // The name is compared with string ==, which is ordinal and case-sensitive. When
            // several entries share this name, FirstOrDefault picks the first in list order, and
            // only that one receives the property maps.
            var metadata = maps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_DESCONTO").FirstOrDefault();
            if (metadata == null)
            {
                // Created only when the base list lacks the set. The entry points at the
                // SolsaDex.BM.LJV_ATENDIMENTO_DESCONTO type with CheckExistence false.
                metadata = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_DESCONTO),
                    QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO"
                };
                // Adding the new entry to the list is what lets the returned list contain it.
                // Without this line, the property maps added below would go to an object the
                // caller never sees.
                maps.Add(metadata);
            }
            // Each entry pairs Source, a property of this class, with Target, the column name,
            // under the same EdmKey that the property's BeltaroPublicationField declares. Add
            // appends without checking, so if the reused base entry already had a map for
            // ID_PROMO, a second one with the same Source follows.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_PROMO",	Source="IdPromoExterna",	Target="ID_PROMO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.HISTORICO",	Source="Historico",	Target="HISTORICO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO",	Source="IdPromocao",	Target="ID_PROMOCAO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO",	Source="CupomDesconto",	Target="CUPOM_DESCONTO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO",	Source="ValorDesconto",	Target="VALOR_DESCONTO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO",	Source="ValorAcrescimo",	Target="VALOR_ACRESCIMO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO",	Source="IdMotivoDesconto",	Target="ID_MOTIVO_DESCONTO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO",	Source="LxOrigemDesconto",	Target="LX_ORIGEM_DESCONTO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO",	Source="IdVendedorAprovacao",	Target="ID_VENDEDOR_APROVACAO",	NoUpdatable=false,	IsKey=false,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            // The only entry with IsKey=true. It ties IdAtendimentoDesconto to
            // ID_ATENDIMENTO_DESCONTO, which agrees with the [Key] attribute and the class's
            // TemporaryKeyName.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO",	Source="IdAtendimentoDesconto",	Target="ID_ATENDIMENTO_DESCONTO",	TargetKeyName="",	NoUpdatable=false,	IsKey=true,	IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName = "LJV_ATENDIMENTO_DESCONTO"});
            // The three entries with IsFK=true each name the related set (LJV_ATENDIMENTO,
            // LJV_ATENDIMENTO_ITEM, LJV_ATENDIMENTO_PGTO) as QualifiedEntitySetName and
            // RelationPropertyName. They are still added to the discount set's PropertiesMap,
            // alongside its own columns.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ATENDIMENTO",	Source="IdAtendimento",	Target="ID_ATENDIMENTO",	TargetKeyName="",	NoUpdatable=false,	IsKey=false,	IsFK=true, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM",	Source="IdAtendimentoItem",	Target="ID_ATENDIMENTO_ITEM",	TargetKeyName="",	NoUpdatable=false,	IsKey=false,	IsFK=true, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { 	EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO",	Source="IdAtendimentoPgto",	Target="ID_ATENDIMENTO_PGTO",	TargetKeyName="",	NoUpdatable=false,	IsKey=false,	IsFK=true, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO"});
            // Returns the base list itself, not a copy, now holding the discount entry with its
            // thirteen property maps. All thirteen have NoUpdatable=false.
            return maps;
        }
        #endregion /Map
    }
}
