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
    /// Entity of POS_PEDIDO_VENDA_PROMOCAO (PosPedidoVendaPromocao), under its order (POS_PEDIDO), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="PosPedidoVendaPromocao")]
    [BeltaroPublicationView(PrimaryKeys="POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.POS_PEDIDO_VENDA_PROMOCAO_LISTA as #Alias#];EdmEntityName[POS_PEDIDO_VENDA_PROMOCAO];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
    public partial class PosPedidoVendaPromocaoParentComposition : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="BaseCalculo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.BASE_CALCULO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.BASE_CALCULO];IsMeasure[false]")]
        [Display(Name="BaseCalculo", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? BaseCalculo { get; set; }

        [DataMember(Name="Campanha", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.CAMPANHA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.CAMPANHA];IsMeasure[false]")]
        [Display(Name="Campanha", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Campanha { get; set; }

        [DataMember(Name="CodigoFilialOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.CODIGO_FILIAL_ORIGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.CODIGO_FILIAL_ORIGEM];IsMeasure[false]")]
        [Display(Name="CodigoFilialOrigem", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodigoFilialOrigem { get; set; }

        [DataMember(Name="DescPromocao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.DESC_PROMOCAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.DESC_PROMOCAO];IsMeasure[false]")]
        [Display(Name="DescPromocao", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescPromocao { get; set; }

        [DataMember(Name="IdBeneficio", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ID_BENEFICIO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_BENEFICIO];IsMeasure[false]")]
        [Display(Name="IdBeneficio", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short IdBeneficio { get; set; }

        [DataMember(Name="IdChavePedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdChavePedido", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedido { get; set; }

        [DataMember(Name="IdChavePedidoVendaPromocao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_CHAVE_PEDIDO_VENDA_PROMOCAO];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdChavePedidoVendaPromocao", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedidoVendaPromocao { get; set; }

        [DataMember(Name="IdPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdPedido", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedido { get; set; }

        [DataMember(Name="IdPedidoAcaoPromocao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_PEDIDO_ACAO_PROMOCAO];IsMeasure[false]")]
        [Display(Name="IdPedidoAcaoPromocao", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedidoAcaoPromocao { get; set; }

        [DataMember(Name="IdPromocao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ID_PROMOCAO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [Display(Name="IdPromocao", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdPromocao { get; set; }

        [DataMember(Name="IdSku", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ID_SKU")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ID_SKU];IsMeasure[false]")]
        [Display(Name="IdSku", Order=11, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? IdSku { get; set; }

        [DataMember(Name="Item", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.ITEM];IsMeasure[false]")]
        [Display(Name="Item", Order=12, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Item { get; set; }

        [DataMember(Name="Pedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.PEDIDO];IsMeasure[false]")]
        [Display(Name="Pedido", Order=13, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int Pedido { get; set; }

        [DataMember(Name="PrecoUnitario", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.PRECO_UNITARIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.PRECO_UNITARIO];IsMeasure[false]")]
        [Display(Name="PrecoUnitario", Order=14, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? PrecoUnitario { get; set; }

        [DataMember(Name="Qtde", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.QTDE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.QTDE];IsMeasure[false]")]
        [Display(Name="Qtde", Order=15, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short? Qtde { get; set; }

        [DataMember(Name="ValorDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.VALOR_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.VALOR_DESCONTO];IsMeasure[false]")]
        [Display(Name="ValorDesconto", Order=16, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? ValorDesconto { get; set; }

        [DataMember(Name="VersaoMapa", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.VERSAO_MAPA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.VERSAO_MAPA];IsMeasure[false]")]
        [Display(Name="VersaoMapa", Order=17, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short VersaoMapa { get; set; }

        [DataMember(Name="TipoMotor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.TIPO_MOTOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.TIPO_MOTOR];IsMeasure[false]")]
        [Display(Name="TipoMotor", Order=18, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? TipoMotor { get; set; }

        [DataMember(Name="NsuTransacao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDA_PROMOCAO.NSU_TRANSACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDA_PROMOCAO.NSU_TRANSACAO];IsMeasure[false]")]
        [Display(Name="NsuTransacao", Order=19, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string NsuTransacao { get; set; }
    }
}
