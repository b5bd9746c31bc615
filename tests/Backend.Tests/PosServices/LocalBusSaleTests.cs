using System;
using System.Linq;
using Beltaro.OmniPOS;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.PosServices
{
    /// <summary>
    /// The local bus started from its new start (mono-service) and driven over HTTP by the remote
    /// control's actions: the terminal opened for a cash operator, a pre-sale of two items (one an
    /// unknown product) with a cash payment handed in, the terminal's status, the terminal closed.
    /// Turning the pre-sale into a sale (SaleRemoteControl) first loads the fiscal parametrization
    /// file, which is encrypted with a key the tree does not hold, so that step is not run here.
    /// </summary>
    public class LocalBusSaleTests
    {
        [Fact]
        public void RemoteControlOpensTerminalTakesPreSaleAndClosesTerminal()
        {
            using (var bus = new LocalBusRun())
            {
                var open = bus.Call($"api/CashCtrlRemoteControlWebApi/OpenTerminalRemoteControl?idGerente={LocalBusRun.Gerente}&idOperadorCaixa={LocalBusRun.Operador}");
                Assert.True((bool)open["Resultado"], open.ToString());
                var idCaixaCtrl = (Guid)open["IdCaixaCtrl"];

                var again = bus.Call($"api/CashCtrlRemoteControlWebApi/OpenTerminalRemoteControl?idGerente={LocalBusRun.Gerente}&idOperadorCaixa={LocalBusRun.Operador}");
                Assert.False((bool)again["Resultado"]);

                var idPedido = Guid.NewGuid();
                var preSale = new JObject
                {
                    ["IdPedido"] = idPedido,
                    ["IdLoja"] = 1,
                    ["DataPedido"] = DateTime.Today,
                    ["IdTabPreco"] = 1,
                    ["LjvPedidoItemList"] = new JArray(Item(idPedido, 1, LocalBusRun.Produto, 2, 49.90m), Item(idPedido, 2, 999, 1, 10m)),
                    ["LjvPedidoPgtoList"] = new JArray(new JObject { ["IdPedidoPgto"] = Guid.NewGuid(), ["IdPedido"] = idPedido, ["LxIdTipoPgto"] = (byte)LxTipoPgtoEnum.Dinheiro, ["Parcela"] = 1, ["Valor"] = 109.80m })
                };
                var submitted = bus.Call("api/LjvPedidoWebApi/SubmitPreSale", preSale.ToString());
                Assert.True((bool)submitted["Resultado"], submitted.ToString());

                var status = bus.Call($"api/RemoteControlWebApi/GetTerminalStatus?idOperadorCaixa={LocalBusRun.Operador}");
                Assert.Equal(idCaixaCtrl, (Guid)status["TerminalStatus"]["IdCaixaCtrl"]);
                Assert.Equal(1, (int)status["TerminalStatus"]["StatusOperacaoTerminal"]);

                using (var db = bus.OpenDatabase())
                {
                    var order = db.Query<LjvPedidoModel>("SELECT * FROM LJV_PEDIDO").Single();
                    Assert.Equal(idPedido, order.IdPedido);
                    Assert.Equal("0000000001", order.NumeroPedido);
                    Assert.Equal(new[] { LocalBusRun.Produto, 999 }, db.Query<LjvPedidoItemModel>("SELECT * FROM LJV_PEDIDO_ITEM ORDER BY SEQ_ITEM").Select(it => it.IdSku));
                    Assert.Equal(109.80m, db.Query<LjvPedidoPgtoModel>("SELECT * FROM LJV_PEDIDO_PGTO").Single().Valor);
                }

                var close = bus.Call($"api/CashCtrlRemoteControlWebApi/CloseTerminalRemoteControl?idOperadorCaixa={LocalBusRun.Operador}", "null");
                Assert.True((bool)close["Resultado"], close.ToString());
                using (var db = bus.OpenDatabase())
                {
                    var period = db.Query<LjvCaixaCtrlModel>("SELECT * FROM LJV_CAIXA_CTRL").Single();
                    Assert.Equal(idCaixaCtrl, period.IdCaixaCtrl);
                    Assert.NotNull(period.DataHoraFechamento);
                }
            }
        }

        private static JObject Item(Guid idPedido, short seq, int idSku, decimal qtde, decimal preco)
        {
            return new JObject
            {
                ["IdPedidoItem"] = Guid.NewGuid(),
                ["IdPedido"] = idPedido,
                ["IdSku"] = idSku,
                ["SeqItem"] = seq,
                ["LxTipoItem"] = (byte)LxTipoItemEnum.ProdutosEstoque,
                ["QtdeItem"] = qtde,
                ["QtdeLiquidaItem"] = qtde,
                ["PrecoBrutoItem"] = preco,
                ["DescontoItem"] = 0m,
                ["ValorItem"] = qtde * preco
            };
        }
    }
}
