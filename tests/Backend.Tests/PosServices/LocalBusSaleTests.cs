using System;
using System.IO;
using System.IO.Compression;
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
    /// file, which is encrypted with a key the tree does not hold, so a sale stops there (only its
    /// failure is run here).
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

        /// <summary>
        /// A pre-sale turned into a sale (SaleRemoteControl, run on the bus's worker thread) that cannot go on,
        /// the fiscal parametrization file missing: the sale answers its failure and the bus keeps serving (a terminal
        /// opens after it).
        /// </summary>
        [Fact]
        public void AFailedRemoteControlSaleAnswersItsErrorAndTheBusKeepsRunning()
        {
            using (var bus = new LocalBusRun())
            {
                var idPedido = Guid.NewGuid();
                var preSale = new JObject
                {
                    ["IdPedido"] = idPedido,
                    ["IdLoja"] = 1,
                    ["DataPedido"] = DateTime.Today,
                    ["IdTabPreco"] = 1,
                    ["LjvPedidoItemList"] = new JArray(Item(idPedido, 1, LocalBusRun.Produto, 1, 49.90m)),
                    ["LjvPedidoPgtoList"] = new JArray(new JObject { ["IdPedidoPgto"] = Guid.NewGuid(), ["IdPedido"] = idPedido, ["LxIdTipoPgto"] = (byte)LxTipoPgtoEnum.Dinheiro, ["Parcela"] = 1, ["Valor"] = 49.90m })
                };
                Assert.True((bool)bus.Call("api/LjvPedidoWebApi/SubmitPreSale", preSale.ToString())["Resultado"]);

                var sale = bus.Call($"api/SaleRemoteControlWebApi/SaleRemoteControl?idPedido={idPedido}", "null");
                Assert.False((bool)sale["Resultado"], sale.ToString());
                Assert.NotEmpty(sale["MensagemErro"]);

                var open = bus.Call($"api/CashCtrlRemoteControlWebApi/OpenTerminalRemoteControl?idGerente={LocalBusRun.Gerente}&idOperadorCaixa={LocalBusRun.Operador}");
                Assert.True((bool)open["Resultado"], open.ToString());
            }
        }

        /// <summary>
        /// A day's stock file uploaded with the Z report that claims it (StockFilePAFECFUpload), then read back
        /// (StockFilePAFECF): the claimed file is found in the folder beside the database's, its content and
        /// the Z report's serial number, date and terminal returned.
        /// </summary>
        [Fact]
        public void StockFileClaimedByAZReportIsReadBack()
        {
            using (var bus = new LocalBusRun())
            {
                var day = DateTime.Today.ToString("yyyy-MM-dd");
                var saved = bus.Call($"api/StockFilePAFECFWebApi/StockFilePAFECFUpload?dateTime={day}&zReportSerialNumber=BE0512ECF&zReportDateTime={day}T22:30:00&idTerminal=1",
                    new JObject { ["StockFilePAFECF"] = "[{\"IdSku\":1,\"Qtde\":10}]" }.ToString());
                Assert.True((bool)saved["Resultado"], saved.ToString());

                var read = bus.Call($"api/StockFilePAFECFWebApi/StockFilePAFECF?dateTime={day}");
                Assert.True((bool)read["Resultado"], read.ToString());
                Assert.True((bool)read["StockFilePAFECFExists"], read.ToString());
                // Written and read in Encoding.Default, under Mono UTF-8 with its byte order mark.
                Assert.Equal("[{\"IdSku\":1,\"Qtde\":10}]", ((string)read["SkuListJson"]).TrimStart('\uFEFF'));
                Assert.Equal("BE0512ECF", (string)read["FirstZReportSerialNumber"]);
                Assert.Equal(DateTime.Today.AddHours(22.5), (DateTime)read["FirstZReportDateTime"]);
                Assert.Equal(1, (int)read["FirstZReportIdTerminal"]);
            }
        }

        /// <summary>
        /// A slave terminal at batch 9 asks the master's bus for its changes (GenerateAllChanges) while the master's
        /// cache holds batches 9 and 10: the package it then downloads (DownloadFile) runs batch 9's script before
        /// batch 10's (the scripts run in the order of their names).
        /// </summary>
        [Fact]
        public void TheSlavePackageKeepsTheBatchesInTheirOrder()
        {
            using (var bus = new LocalBusRun())
            {
                var cache = Path.Combine(Path.GetDirectoryName(bus.DatabaseFile), "Cache");
                foreach (var batch in new[] { 9, 10 })
                    using (var zip = ZipFile.Open(Path.Combine(Directory.CreateDirectory(Path.Combine(cache, batch.ToString())).FullName, $"Change-{batch}.zip"), ZipArchiveMode.Create))
                    using (var writer = new StreamWriter(zip.CreateEntry("Database.sql").Open()))
                        writer.Write($"-- batch {batch}");

                var request = bus.Call("api/DatabaseWebApi/GenerateAllChanges", new JObject { ["CurrentBatchLoja"] = 9 }.ToString());
                Assert.True((bool)request["Resultado"], request.ToString());
                var until = DateTime.Now.AddSeconds(30);
                JToken download;
                while (!(bool)(download = bus.Call($"api/DatabaseWebApi/DownloadFile?requestId={request["RequestId"]}"))["Resultado"] && DateTime.Now < until)
                    System.Threading.Thread.Sleep(500);

                using (var package = new ZipArchive(new MemoryStream(Convert.FromBase64String((string)download["ConteudoArquivo"]))))
                    Assert.Equal(new[] { "-- batch 9", "-- batch 10" }, package.Entries.OrderBy(it => it.Name, StringComparer.Ordinal).Select(it => new StreamReader(it.Open()).ReadToEnd()));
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
