namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of POS_PEDIDO_DESCONTO (PosPedidoDesconto), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="PosPedidoDesconto")]
    [BeltaroPublicationView(PrimaryKeys="POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosPedidoDesconto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_PEDIDO_DESCONTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class PosPedidoDesconto : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="CupomDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.CUPOM_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.CUPOM_DESCONTO];IsMeasure[false]")]
        [Display(Name="CupomDesconto", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CupomDesconto { get; set; }

        [DataMember(Name="Historico", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.HISTORICO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.HISTORICO];IsMeasure[false]")]
        [Display(Name="Historico", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Historico { get; set; }

        [DataMember(Name="IdChavePedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdChavePedido", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedido { get; set; }

        [DataMember(Name="IdChavePedidoDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_CHAVE_PEDIDO_DESCONTO];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdChavePedidoDesconto", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedidoDesconto { get; set; }

        [DataMember(Name="IdMotivoDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [Display(Name="IdMotivoDesconto", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short? IdMotivoDesconto { get; set; }

        [DataMember(Name="IdPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdPedido", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedido { get; set; }

        [DataMember(Name="IdPedidoDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO];IsMeasure[false]")]
        [Display(Name="IdPedidoDesconto", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedidoDesconto { get; set; }

        [DataMember(Name="IdPedidoItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_PEDIDO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO_ITEM];IsMeasure[false]")]
        [Display(Name="IdPedidoItem", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedidoItem { get; set; }

        [DataMember(Name="IdPedidoPgto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_PEDIDO_PGTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PEDIDO_PGTO];IsMeasure[false]")]
        [Display(Name="IdPedidoPgto", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedidoPgto { get; set; }

        [DataMember(Name="IdPromo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_PROMO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PROMO];IsMeasure[false]")]
        [Display(Name="IdPromo", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPromo { get; set; }

        [DataMember(Name="IdPromocao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_PROMOCAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_PROMOCAO];IsMeasure[false]")]
        [Display(Name="IdPromocao", Order=11, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? IdPromocao { get; set; }

        [DataMember(Name="IdVendedorAprovacao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO];IsMeasure[false]")]
        [Display(Name="IdVendedorAprovacao", Order=12, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? IdVendedorAprovacao { get; set; }

        [DataMember(Name="LxOrigemDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO];IsMeasure[false]")]
        [Display(Name="LxOrigemDesconto", Order=13, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxOrigemDesconto { get; set; }

        [DataMember(Name="Mensagem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.MENSAGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.MENSAGEM];IsMeasure[false]")]
        [Display(Name="Mensagem", Order=14, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Mensagem { get; set; }

        [DataMember(Name="ValorAcrescimo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.VALOR_ACRESCIMO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.VALOR_ACRESCIMO];IsMeasure[false]")]
        [Display(Name="ValorAcrescimo", Order=15, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? ValorAcrescimo { get; set; }

        [DataMember(Name="ValorDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_DESCONTO.VALOR_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_DESCONTO.VALOR_DESCONTO];IsMeasure[false]")]
        [Display(Name="ValorDesconto", Order=16, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? ValorDesconto { get; set; }

        private PosPedido _PosPedido;

        /// <summary>The PosPedido this row belongs to, by IdChavePedido.</summary>
        [Include()]
        [Display(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_PosPedido_PosPedidoDesconto", "IdChavePedido", "IdChavePedido", IsForeignKey=true)]
        public PosPedido PosPedido
        {
            get { return _PosPedido; }
            set
            {
                if (!ReferenceEquals(_PosPedido, value))
                {
                    _PosPedido = value;
                    RaisePropertyChanged("PosPedido");
                }
            }
        }
    }
}
