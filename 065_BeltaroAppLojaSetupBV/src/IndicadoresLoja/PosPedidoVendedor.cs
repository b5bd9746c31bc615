namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of POS_PEDIDO_VENDEDOR (PosPedidoVendedor), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="PosPedidoVendedor")]
    [BeltaroPublicationView(PrimaryKeys="POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosPedidoVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_PEDIDO_VENDEDOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class PosPedidoVendedor : Entity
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
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.COD_LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.COD_LOJA];IsMeasure[false]")]
        [Display(Name="CodLoja", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodLoja { get; set; }

        [DataMember(Name="CodVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.COD_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
        [Display(Name="CodVendedor", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodVendedor { get; set; }

        [DataMember(Name="CodigoCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE];IsMeasure[false]")]
        [Display(Name="CodigoCliente", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodigoCliente { get; set; }

        [DataMember(Name="IdChavePedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdChavePedido", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedido { get; set; }

        [DataMember(Name="IdChavePedidoVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdChavePedidoVendedor", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdChavePedidoVendedor { get; set; }

        [DataMember(Name="IdPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.ID_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdPedido", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedido { get; set; }

        [DataMember(Name="IdPedidoVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR];IsMeasure[false]")]
        [Display(Name="IdPedidoVendedor", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedidoVendedor { get; set; }

        [DataMember(Name="IdVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.ID_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [Display(Name="IdVendedor", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdVendedor { get; set; }

        [DataMember(Name="LxStatusPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO];IsMeasure[false]")]
        [Display(Name="LxStatusPedido", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxStatusPedido { get; set; }

        [DataMember(Name="Pedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_VENDEDOR.PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.PEDIDO];IsMeasure[false]")]
        [Display(Name="Pedido", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int Pedido { get; set; }
    }
}
