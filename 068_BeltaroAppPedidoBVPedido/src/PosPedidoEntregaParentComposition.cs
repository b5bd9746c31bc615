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
    /// Entity of POS_PEDIDO_ENTREGA (PosPedidoEntrega), under its order (POS_PEDIDO), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="PosPedidoEntrega")]
    [BeltaroPublicationView(PrimaryKeys="POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.POS_PEDIDO_ENTREGA_LISTA as #Alias#];EdmEntityName[POS_PEDIDO_ENTREGA];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
    public partial class PosPedidoEntregaParentComposition : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="CodLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.COD_LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.COD_LOJA];IsMeasure[false]")]
        [Display(Name="CodLoja", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodLoja { get; set; }

        [DataMember(Name="DadosConsulta", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.DADOS_CONSULTA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.DADOS_CONSULTA];IsMeasure[false]")]
        [Display(Name="DadosConsulta", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DadosConsulta { get; set; }

        [DataMember(Name="DadosReserva", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.DADOS_RESERVA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.DADOS_RESERVA];IsMeasure[false]")]
        [Display(Name="DadosReserva", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DadosReserva { get; set; }

        [DataMember(Name="Frete", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.FRETE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.FRETE];IsMeasure[false]")]
        [Display(Name="Frete", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? Frete { get; set; }

        [DataMember(Name="IdChavePedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdChavePedido", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedido { get; set; }

        [DataMember(Name="IdChavePedidoEntrega", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_CHAVE_PEDIDO_ENTREGA];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdChavePedidoEntrega", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedidoEntrega { get; set; }

        [DataMember(Name="IdFulfillment", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.ID_FULFILLMENT")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_FULFILLMENT];IsMeasure[false]")]
        [Display(Name="IdFulfillment", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdFulfillment { get; set; }

        [DataMember(Name="IdPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.ID_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdPedido", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedido { get; set; }

        [DataMember(Name="IdPedidoEntrega", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA];IsMeasure[false]")]
        [Display(Name="IdPedidoEntrega", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedidoEntrega { get; set; }

        [DataMember(Name="IdPedidoOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ID_PEDIDO_ORIGEM];IsMeasure[false]")]
        [Display(Name="IdPedidoOrigem", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedidoOrigem { get; set; }

        [DataMember(Name="ItemEndereco", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.ITEM_ENDERECO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.ITEM_ENDERECO];IsMeasure[false]")]
        [Display(Name="ItemEndereco", Order=11, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string ItemEndereco { get; set; }

        [DataMember(Name="OpcaoEntrega", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.OPCAO_ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.OPCAO_ENTREGA];IsMeasure[false]")]
        [Display(Name="OpcaoEntrega", Order=12, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string OpcaoEntrega { get; set; }

        [DataMember(Name="Pedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.PEDIDO];IsMeasure[false]")]
        [Display(Name="Pedido", Order=13, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int Pedido { get; set; }

        [DataMember(Name="SeqEntrega", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.SEQ_ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.SEQ_ENTREGA];IsMeasure[false]")]
        [Display(Name="SeqEntrega", Order=14, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte SeqEntrega { get; set; }

        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ENTREGA.VALOR_TOTAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ENTREGA.VALOR_TOTAL];IsMeasure[false]")]
        [Display(Name="ValorTotal", Order=15, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? ValorTotal { get; set; }
    }
}
