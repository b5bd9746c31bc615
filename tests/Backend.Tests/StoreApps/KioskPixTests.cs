using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Backend.Tests.BackOffice;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.StoreApps
{
    /// <summary>
    /// The self-service kiosk (041's TotemController) served by the IIS stand-in on a UX store's SQLite POS database, its
    /// store server (URLBeltaroTotem) the stand-in stubs/TotemServer, which gives the store's parameters and hands the
    /// order routes on to 041's own site and the price lookup on to 028's: the first step of a sale paid by PIX.
    /// </summary>
    public class KioskPixTests
    {
        [Fact]
        public void AKioskSaleStartsAnOrderOfTheScannedProduct()
        {
            var database = WithKiosk((url, server) =>
            {
                var order = JObject.Parse(CustomerWebApiTests.Send(url + "Totem/iniciar-venda", "{\"CodigoDeBarra\":\"7891234567895\"}"));
                Assert.Equal("RegistroPendente", (string)order["StatusPedido"]);
                var item = Assert.Single(order["Itens"]);
                Assert.Equal("CAM001-P", (string)item["Sku"]);
                Assert.Equal(89.9m, (decimal)item["PrecoUnitarioLiquido"]);
            });

            using (var connection = PosDatabase.Open(database))
            using (var command = new SQLiteCommand("SELECT P.COD_LOJA, P.LX_STATUS_PEDIDO, P.VALOR_TOTAL_LIQUIDO, I.ID_SKU, I.QTDE_LIQUIDA_ITEM, I.DESCONTO_ITEM "
                + "FROM LJV_PEDIDO P JOIN LJV_PEDIDO_ITEM I ON I.ID_PEDIDO = P.ID_PEDIDO", connection))
            using (var reader = command.ExecuteReader())
            {
                Assert.True(reader.Read());
                Assert.Equal("000001", reader.GetString(0));
                Assert.Equal(30, reader.GetInt32(1));
                Assert.Equal(89.9m, reader.GetDecimal(2));
                Assert.Equal(100, reader.GetInt32(3));
                Assert.Equal(1m, reader.GetDecimal(4));
                Assert.Equal(10m, reader.GetDecimal(5));
                Assert.False(reader.Read());
            }
        }

        /// <summary>
        /// A second item added to the kiosk's order (POST Totem/pedido/0): 068's save of the changed order (UX's POS_PEDIDO,
        /// a view over LJV_PEDIDO) reaches its table, with the new item beside the first. The kiosk's answer is not read: it
        /// fails mapping the save's result (the added item comes back as an entity with no item list).
        /// </summary>
        [Fact]
        public void ASecondItemUpdatesTheOrdersTotals()
        {
            var database = WithKiosk((url, server) =>
            {
                CustomerWebApiTests.Send(url + "Totem/iniciar-venda", "{\"CodigoDeBarra\":\"7891234567895\"}");
                var request = (HttpWebRequest)WebRequest.Create(url + "Totem/pedido/0");
                request.Method = "POST";
                request.ContentType = "application/json";
                using (var writer = new StreamWriter(request.GetRequestStream()))
                    writer.Write("{\"CodigoDeBarra\":\"7891234567895\"}");
                try { request.GetResponse().Dispose(); } catch (WebException) { }
            });

            using (var connection = PosDatabase.Open(database))
            using (var command = new SQLiteCommand("SELECT P.QTDE_LIQUIDA_TOTAL, P.VALOR_TOTAL_LIQUIDO, (SELECT COUNT(*) FROM LJV_PEDIDO_ITEM) FROM LJV_PEDIDO P", connection))
            using (var reader = command.ExecuteReader())
            {
                Assert.True(reader.Read());
                Assert.Equal(2m, reader.GetDecimal(0));
                Assert.Equal(179.8m, reader.GetDecimal(1));
                Assert.Equal(2L, reader.GetInt64(2));
                Assert.False(reader.Read());
            }
        }

        /// <summary>A barcode the price lookup does not know (a price of zero) starts no order.</summary>
        [Fact]
        public void AnUnknownBarcodeStartsNoOrder()
        {
            var database = WithKiosk((url, server) =>
            {
                CustomerWebApiTests.Send(url + "NorleBexPedidoPedido/GetPosPedidoNoAssociations", null);
                var request = (HttpWebRequest)WebRequest.Create(url + "Totem/iniciar-venda");
                request.Method = "POST";
                request.ContentType = "application/json";
                using (var writer = new StreamWriter(request.GetRequestStream()))
                    writer.Write("{\"CodigoDeBarra\":\"7890000000000\"}");
                var error = Assert.Throws<WebException>(() => request.GetResponse().Dispose());
                using (var reader = new StreamReader(error.Response.GetResponseStream()))
                    Assert.Contains("Produto com codigo de barras 7890000000000 n", reader.ReadToEnd());
                Assert.Equal(HttpStatusCode.BadRequest, ((HttpWebResponse)error.Response).StatusCode);
            });
            using (var connection = PosDatabase.Open(database))
            using (var command = new SQLiteCommand("SELECT COUNT(*) FROM LJV_PEDIDO", connection))
                Assert.Equal(0L, (long)command.ExecuteScalar());
        }

        /// <summary>
        /// The kiosk activated for PIX: the POS id that the QR Beltaro service (QRLINX_URL) gives, through the order API's
        /// QRBeltaroAtivar, for the kiosk's device.
        /// </summary>
        [Fact]
        public void AKioskIsActivatedForPix()
        {
            WithKiosk((url, server) =>
            {
                CustomerWebApiTests.Send(url + "NorleBexPedidoPedido/GetPosPedidoNoAssociations", null);
                Assert.Equal("000001", (string)JToken.Parse(GetWithBody(url + "Totem/ativar-pix", "{\"DeviceId\":\"TOTEM01\"}")));
            });
        }

        /// <summary>
        /// The store database with 028's product, the price site (028), the kiosk's site (041) and its store server
        /// stand-in (store 000001's parameters; order routes to 041, the price lookup to 028), for the calls.
        /// </summary>
        static string WithKiosk(System.Action<string, TotemServer.Server> calls)
        {
            var database = PosDatabase.New();
            StockPriceApiTests.AddProduct(database);
            var serverUrl = "http://127.0.0.1:" + FreePort() + "/";
            using (var connection = PosDatabase.Open(database))
            {
                // An order item's product description takes at most 10 characters (068's PosPedidoItem).
                PosDatabase.Execute(connection, "UPDATE CAT_ARTIGO SET DESC_ARTIGO = 'CAMISA'");
                // The QR Beltaro service (at the store server stand-in) that activates the kiosk for PIX.
                PosDatabase.Insert(connection, "LJV_PARAMETRO", ("ID_PARAMETRO", 100), ("TITULO_PARAMETRO", "QRLINX_URL"), ("VALOR_PARAMETRO", serverUrl + "QRBeltaro"));
            }
            var serverFolder = MonoProgram.NewFolder();
            File.WriteAllText(Path.Combine(serverFolder, "ParametrosLoja.json"), new JArray(new JObject
            {
                ["CodLoja"] = "000001", ["Loja"] = "LOJA TESTE", ["Filial"] = "LOJA TESTE", ["CodFilial"] = "000001", ["CodigoTabPreco"] = "01",
                ["CnpjCpf"] = "12345678000199", ["OperacaoVenda"] = "01", ["Terminal"] = "001", ["MobParametersObject"] = "{\"MobParams\":{\"TotVendedor\":\"0001\"}}"
            }).ToString());

            using (var prices = StoreSite.Start("028_BeltaroAppConsultaStkPrecoBVWebA", database))
            using (var site = StoreSite.Start("041_BeltaroAppPedidoBVWebAPIDS", database, text => text.Replace("<add key=\"Ambiente\" value=\"UX\" />",
                "<add key=\"Ambiente\" value=\"UX\" />\n    <add key=\"URLBeltaroTotem\" value=\"" + serverUrl.TrimEnd('/') + "\" />")))
            using (var server = new TotemServer.Server(serverFolder, serverUrl, new Dictionary<string, string> { ["NorleBexPedidoPedido/"] = site.Url, ["NorleBexConsultaStkPreco"] = prices.Url }))
            {
                server.Start();
                calls(site.Url, server);
            }
            return database;
        }

        /// <summary>The answer's body to a GET with a JSON body (the kiosk's [FromBody] GET routes), which WebRequest does not send.</summary>
        static string GetWithBody(string url, string body)
        {
            var uri = new System.Uri(url);
            var bytes = Encoding.UTF8.GetBytes(body);
            using (var client = new TcpClient(uri.Host, uri.Port) { ReceiveTimeout = 60000 })
            using (var stream = client.GetStream())
            {
                var head = Encoding.ASCII.GetBytes("GET " + uri.PathAndQuery + " HTTP/1.1\r\nHost: " + uri.Authority + "\r\nContent-Type: application/json\r\nContent-Length: "
                    + bytes.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(bytes, 0, bytes.Length);
                var answer = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                Assert.True(answer.StartsWith("HTTP/1.1 200"), answer);
                return answer.Substring(answer.IndexOf("\r\n\r\n") + 4);
            }
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
