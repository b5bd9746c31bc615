using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
    /// store server (URLBeltaroTotem) the stand-in stubs/TotemServer run as its README says, which gives the store's parameters
    /// and hands the order routes on to 041's own site and the price lookup on to 028's, and keeps the PIX charges: a sale paid by PIX.
    /// </summary>
    public class KioskPixTests
    {
        /// <summary>
        /// A kiosk order paid by PIX, through the kiosk's own routes: a sale started from a scanned product, a second
        /// item added (the answer lists both), the kiosk activated for PIX, the charge of the order's value created at
        /// the store server (pending until paid: the kiosk's confirmation is refused), paid on the customer's side, then
        /// confirmed by the kiosk, which finishes the order: paid (status 9) with its PIX payment in the store database, the charge settled and the
        /// Reshop campaign operation confirmed.
        /// </summary>
        [Fact]
        public void AKioskOrderIsPaidByPix()
        {
            string paymentId = null;
            var database = WithKiosk((url, server, calls) =>
            {
                var started = JObject.Parse(CustomerWebApiTests.Send(url + "Totem/iniciar-venda", "{\"CodigoDeBarra\":\"7891234567895\"}"));
                Assert.Equal("RegistroPendente", (string)started["StatusPedido"]);
                Assert.Equal("CAM001-P", (string)Assert.Single(started["Itens"])["Sku"]);
                var order = JObject.Parse(Post(url + "Totem/pedido/0", "{\"CodigoDeBarra\":\"7891234567895\"}"));
                Assert.Equal(new[] { 1, 2 }, order["Itens"].Select(i => (int)i["CodigoProduto"]));
                Assert.All(order["Itens"], i => Assert.Equal(89.9m, (decimal)i["PrecoUnitarioLiquido"]));

                var pos = (string)JToken.Parse(GetWithBody(url + "Totem/ativar-pix", "{\"DeviceId\":\"TOTEM01\"}"));
                var charge = JObject.Parse(Post(url + "Totem/pedido/0/gerar-pagamento-pix", new JObject { ["IdPos"] = pos }.ToString()));
                paymentId = (string)charge["IdPagamentoPix"];
                Assert.True((bool)charge["Valido"]);
                Assert.Equal("PIX|" + paymentId + "|179.80", (string)charge["QrCode"]);
                var payment = new JObject { ["IdPos"] = pos, ["IdPagamentoPix"] = paymentId }.ToString();
                Assert.Equal(1, (int)JObject.Parse(GetWithBody(url + "Totem/consultar-pagamento-pix", payment))["Id"]);

                // Not paid yet: the kiosk does not finish the order.
                Assert.Contains("confirmar o pagamento.", Assert.Throws<Xunit.Sdk.XunitException>(() => Post(url + "Totem/pedido/0/pagamento-pix", payment)).Message);

                // The customer's bank pays the charge of the QR code.
                Assert.True((bool)JObject.Parse(Post(server + "pix/pagar?paymentId=" + ((string)charge["QrCode"]).Split('|')[1], ""))["success"]);
                var paid = JObject.Parse(Post(url + "Totem/pedido/0/pagamento-pix", payment));
                Assert.Equal("PEDIDO_CONCLUIDO", (string)paid["StatusPedido"]);
                Assert.Equal("Pix_Beltaro", (string)paid["FormaPagamento"]);
                Assert.Equal("Confirmado", (string)JObject.Parse(GetWithBody(url + "Totem/consultar-pagamento-pix", payment))["Name"]);
                Assert.True(System.Threading.SpinWait.SpinUntil(() => calls().Contains("GET NorleBexPedidoPedido/UnicoConfirmOperation"), 10000), calls());
            });

            using (var connection = PosDatabase.Open(database))
            using (var command = new SQLiteCommand("SELECT P.LX_STATUS_PEDIDO, P.VALOR_TOTAL_LIQUIDO, (SELECT COUNT(*) FROM LJV_PEDIDO_ITEM), G.LX_ID_TIPO_PGTO, G.VALOR, G.ID_PEDIDO_DIGITAL "
                + "FROM LJV_PEDIDO P JOIN LJV_PEDIDO_PGTO G ON G.ID_PEDIDO = P.ID_PEDIDO", connection))
            using (var reader = command.ExecuteReader())
            {
                Assert.True(reader.Read());
                Assert.Equal(9, reader.GetInt32(0));
                Assert.Equal(179.8m, reader.GetDecimal(1));
                Assert.Equal(2L, reader.GetInt64(2));
                Assert.Equal(71, reader.GetInt32(3));
                Assert.Equal(179.8m, reader.GetDecimal(4));
                Assert.Equal(paymentId, reader.GetString(5));
                Assert.False(reader.Read());
            }
        }

        /// <summary>A PIX charge the store server does not know is answered as cancelled (a 400 with its message), not with an error of the kiosk.</summary>
        [Fact]
        public void AnUnknownPixChargeIsAnsweredCancelled()
        {
            WithKiosk((url, server, calls) =>
            {
                CustomerWebApiTests.Send(url + "NorleBexPedidoPedido/GetPosPedidoNoAssociations", null);
                var answer = Assert.ThrowsAny<Xunit.Sdk.XunitException>(() => GetWithBody(url + "Totem/consultar-pagamento-pix", "{\"IdPos\":\"000001\",\"IdPagamentoPix\":\"NAOEXISTE\"}")).Message;
                Assert.Contains("HTTP/1.1 400", answer);
                Assert.Contains("Pagamento cancelado. Status: ", answer);
            });
        }

        /// <summary>A barcode the price lookup does not know (a price of zero) starts no order.</summary>
        [Fact]
        public void AnUnknownBarcodeStartsNoOrder()
        {
            var database = WithKiosk((url, server, calls) =>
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
        /// The store database with 028's product, the price site (028), the kiosk's site (041) and its store server
        /// stand-in (store 000001's parameters; order routes to 041, the price lookup to 028), for the calls (the kiosk's
        /// site, the store server's address, what the store server has written: the calls it received).
        /// </summary>
        static string WithKiosk(System.Action<string, string, System.Func<string>> calls)
        {
            var database = PosDatabase.New();
            StockPriceApiTests.AddProduct(database);
            var serverUrl = "http://127.0.0.1:" + FreePorts.Next() + "/";
            using (var connection = PosDatabase.Open(database))
            {
                // An order item's product description takes at most 10 characters (068's PosPedidoItem).
                PosDatabase.Execute(connection, "UPDATE CAT_ARTIGO SET DESC_ARTIGO = 'CAMISA'");
                // The SKU's two variant values (colour and size): the kiosk reads each item's size (DescTamanho).
                PosDatabase.Insert(connection, "CAT_ARTIGO_VARIANTE_VALOR", ("ID_ARTIGO_VARIANTE_VALOR", 1), ("ID_ATRIBUTO", 1), ("COD_ATRIBUTO", "AZ"), ("DESC_ATRIBUTO", "AZUL"), ("DESC_ATRIBUTO_RESUMIDO", "AZ"));
                PosDatabase.Insert(connection, "CAT_ARTIGO_VARIANTE_VALOR", ("ID_ARTIGO_VARIANTE_VALOR", 2), ("ID_ATRIBUTO", 2), ("COD_ATRIBUTO", "P"), ("DESC_ATRIBUTO", "PEQUENO"), ("DESC_ATRIBUTO_RESUMIDO", "P"));
                PosDatabase.Execute(connection, "UPDATE CAT_SKU SET ID_ARTIGO_VARIANTE_VALOR_01 = 1, ID_ARTIGO_VARIANTE_VALOR_02 = 2");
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
            using (var server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" {2} NorleBexPedidoPedido/={3} NorleBexConsultaStkPreco={4}",
                Path.Combine(MonoProgram.RepoDirectory, "stubs", "TotemServer", "bin", "Debug", "TotemServer.exe"), serverFolder, serverUrl, site.Url, prices.Url))
                { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                var output = new StringBuilder();
                server.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                server.BeginOutputReadLine();
                System.Func<string> written = () => { lock (output) return output.ToString(); };
                try
                {
                    Assert.True(System.Threading.SpinWait.SpinUntil(() => written().Contains("Ouvindo em"), 30000), written());
                    calls(site.Url, serverUrl, written);
                }
                finally
                {
                    server.Kill();
                    server.WaitForExit(10000);
                }
            }
            return database;
        }

        /// <summary>The answer's body to a POST of JSON, which must be answered 200.</summary>
        static string Post(string url, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Timeout = 120000;
            using (var writer = new StreamWriter(request.GetRequestStream()))
                writer.Write(body);
            try
            {
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (WebException error) when (error.Response != null)
            {
                using (var reader = new StreamReader(error.Response.GetResponseStream()))
                    throw new Xunit.Sdk.XunitException(url + ": " + reader.ReadToEnd());
            }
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
    }
}
