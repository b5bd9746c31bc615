/*
 * Builds a totem order response from an order service response and an optional list of products.
 * Order header fields are copied from each non-null order entity, with each one overwriting the
 * previous, and that order's items are appended. Products from the list whose code is not already
 * present are then added. Finally the items are sorted by product code. The response's item list
 * must already exist before this runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Results;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Entities;
using Beltaro.Entities.Enums;
using Beltaro.MobHelper;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;
using Beltaro.MobService.Service;
using Beltaro.POSConector.BM;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    public partial class TotemController : ApiController
    {
        private static void MapearRetornoEntidadePedido(PedidoTotemResponse response, PedidoResponse dataResponse, List<EntityProduto> itens)
        {
            foreach (var pedido in dataResponse.Entities)
            {
                if (pedido != null) 
                {   
                    // When several non-null entities arrive, the header ends up holding the last
                    // one's values.
                    response.CodigoPedido = pedido.Pedido;
                    response.CpfCliente = pedido.CodigoPfj;
                    response.CpfNF = pedido.CpfCnpj;
                    // The status is set to pending registration no matter what the source order
                    // says.
                    response.StatusPedido = StatusPedidoTotem.RegistroPendente.ToString();
                    
                    // Items are read as dynamic, so a member missing at runtime throws instead of
                    // failing to compile.
                    foreach (dynamic item in pedido.PosPedidoItemList)
                    {
                        PedidoTotemItemResponse pedidoItem = new PedidoTotemItemResponse {
                            CodigoProduto = item.Item,
                            Quantidade = item.Qtde,
                            PrecoUnitarioBruto = item.PrecoBrutoItem,
                            PrecoUnitarioLiquido = item.PrecoBrutoItem - item.DescontoItem,
                            CodigoBarras = item.CodigoBarra,
                            Sku = item.CodSku.ToString().Trim(),
                            DescricaoProduto = item.DescSku,
                            Cor = item.Cor,
                            Tamanho = item.DescTamanho.ToString().Trim(),
                            Presente = item.EmbrulhaPresente,
                            DescontoUnitario = item.DescontoItem
                        };

                        response.Itens.Add(pedidoItem);
                    }
                }
            }

            if (itens != null && itens.Count > 0)
            {
                foreach(var item in itens)
                {
                    // This skips any product whose code is already listed, so order items win.
                    // Repeats within the list are also skipped, because products added earlier in
                    // this loop are counted too.
                    if(response.Itens.Where(i => i.CodigoProduto == item.Item).ToList().Count() <= 0)
                    {
                        var itemPedidoTemp = new PedidoTotemItemResponse{
                            CodigoProduto = item.Item,
                            Quantidade = item.Qtde,
                            PrecoUnitarioBruto = Convert.ToDecimal(item.PrecoBrutoItem),
                            PrecoUnitarioLiquido = Convert.ToDecimal(item.PrecoBrutoItem) - item.DescontoItem,
                            CodigoBarras = item.CodigoBarra,
                            Sku = item.CodSku.ToString().Trim(),
                            DescricaoProduto = item.DescSku,
                            Cor = item.Cor,
                            Tamanho = item.DescTamanho.ToString().Trim(),
                            Presente = item.EmbrulhaPresente,
                            DescontoUnitario = item.DescontoItem
                        };

                        response.Itens.Add(itemPedidoTemp);
                    }
                }
            }

            // The list is replaced by a sorted copy. OrderBy is stable, so equal codes keep their
            // order.
            response.Itens = response.Itens.OrderBy(x => x.CodigoProduto).ToList();
        }
    }
}
