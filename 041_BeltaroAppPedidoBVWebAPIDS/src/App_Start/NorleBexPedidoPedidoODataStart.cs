/*
 * Publishes an OData service under one route prefix by building routing conventions and an entity
 * data model, then mapping a single route that serves every entity set the model declares. Start
 * must run during application startup, before requests arrive, because it adds the route to the
 * global Web API configuration.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.AppPedido.BV.Pedido;
using Beltaro.DataService;
using Microsoft.Data.Edm;

namespace Beltaro.AppPedido.BV.WebAPI.DS.App_Start
{
  /// <summary>
  /// Registers the OData endpoint that exposes order, payment, service and discount records under
  /// the NorleBexPedidoPedidoOData prefix.
  /// </summary>
  public static class NorleBexPedidoPedidoODataStart
  {
    public static void Start()
    {
      // Web API tries routing conventions in list order, so inserting the containment convention
      // at index 0 lets it claim matching paths before any default convention does.
      var convencoes = ODataRoutingConventions.CreateDefault();
      convencoes.Insert(0, new ODataContainmentRoutingConvention("NorleBexPedidoPedidoFeed"));
      GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("NorleBexPedidoPedidoODataRoute", "NorleBexPedidoPedidoOData", GetEdmModel(), new DefaultODataPathHandler(), convencoes);
    }

    private static IEdmModel GetEdmModel()
    {
      // The convention builder infers keys and properties from each CLR type, and the string
      // passed to each EntitySet call becomes that set's URL segment, so renaming one changes the
      // public address clients use.
      var construtor = new ODataConventionModelBuilder();
      construtor.EntitySet<PosPedido>("PosPedido");
      construtor.EntitySet<PosPedidoVendedor>("PosPedidoVendedor");
      construtor.EntitySet<PosPedidoVendedorParentComposition>("PosPedidoVendedorParentComposition");
      construtor.EntitySet<PosPedidoPgto>("PosPedidoPgto");
      construtor.EntitySet<PosPedidoItem>("PosPedidoItem");
      construtor.EntitySet<PosPedidoItemParentComposition>("PosPedidoItemParentComposition");
      construtor.EntitySet<PosAdmCartao>("PosAdmCartao");
      construtor.EntitySet<PedidoAberto>("PedidoAberto");
      construtor.EntitySet<PosAtendimento>("PosAtendimento");
      construtor.EntitySet<PosAtendimentoPgto>("PosAtendimentoPgto");
      construtor.EntitySet<PosAtendimentoPgtoParentComposition>("PosAtendimentoPgtoParentComposition");
      construtor.EntitySet<LjvRepositorioDocumento>("LjvRepositorioDocumento");
      construtor.EntitySet<PosMotivoDesconto>("PosMotivoDesconto");
      construtor.EntitySet<PosPedidoEntrega>("PosPedidoEntrega");
      construtor.EntitySet<PosPedidoEntregaParentComposition>("PosPedidoEntregaParentComposition");
      construtor.EntitySet<PosPedidoVendaPromocao>("PosPedidoVendaPromocao");
      construtor.EntitySet<PosPedidoVendaPromocaoParentComposition>("PosPedidoVendaPromocaoParentComposition");
      construtor.EntitySet<PosAtendimentoItem>("PosAtendimentoItem");
      construtor.EntitySet<PosAtendimentoItemParentComposition>("PosAtendimentoItemParentComposition");
      construtor.EntitySet<PosPedidoDesconto>("PosPedidoDesconto");
      construtor.EntitySet<PosPedidoDescontoParentComposition>("PosPedidoDescontoParentComposition");

      // A fresh model is built on every call; Start calls this once, while mapping the route.
      return construtor.GetEdmModel();
    }
  }
}
