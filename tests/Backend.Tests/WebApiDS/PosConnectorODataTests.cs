using System;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using Backend.Tests.BackOffice;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.WebApiDS
{
    /// <summary>
    /// The POS connector's OData service (062: route "POSConectorBM", mapped at pre-start by WebActivatorEx, over 104's
    /// ConectorPOS) served by the IIS stand-in on a SQLite POS database with the store's rows and three customers.
    /// </summary>
    public class PosConnectorODataTests
    {
        static string NewDatabase()
        {
            var folder = PosDatabase.New();
            using (var connection = PosDatabase.Open(folder))
                foreach (var (code, name, city) in new[] { ("C1", "MARIA DA SILVA", "SAO PAULO"), ("C2", "JOAO LIMA", "RIO DE JANEIRO"), ("C3", "ANA COSTA", "SAO PAULO") })
                    using (var command = new SQLiteCommand("INSERT INTO CLIENTES_VAREJO (CODIGO_CLIENTE, CLIENTE_VAREJO, CIDADE, PF_PJ, SEM_CREDITO, CADASTRAMENTO, LX_STATUS_CLIENTE) "
                        + "VALUES (@code, @name, @city, 0, 0, '2020-01-01 00:00:00', 0)", connection))
                    {
                        command.Parameters.AddWithValue("@code", code);
                        command.Parameters.AddWithValue("@name", name);
                        command.Parameters.AddWithValue("@city", city);
                        command.ExecuteNonQuery();
                    }
            return folder;
        }

        static string[] Codes(string feed) =>
            JObject.Parse(feed)["value"].Select(c => (string)c["CODIGO_CLIENTE"]).ToArray();

        [Fact]
        public void FiltersACustomerFeedOfThePosDatabase()
        {
            using (var site = new WebSite("062_BeltaroUXConectorBMWebAPIControl", NewDatabase()))
            {
                var feed = CustomerWebApiTests.Send(site.Url + "POSConectorBM/CLIENTES_VAREJO?$filter=" + Uri.EscapeDataString("CIDADE eq 'SAO PAULO'"), null);
                Assert.Equal(new[] { "C1", "C3" }, Codes(feed));
                Assert.EndsWith("/POSConectorBM/$metadata#CLIENTES_VAREJO", (string)JObject.Parse(feed)["odata.metadata"]);
            }
        }

        [Fact]
        public void PagesInTheOrderAskedAndFindsACustomerByKey()
        {
            using (var site = new WebSite("062_BeltaroUXConectorBMWebAPIControl", NewDatabase()))
            {
                var url = site.Url + "POSConectorBM/CLIENTES_VAREJO";
                Assert.Equal(new[] { "C2", "C3" }, Codes(CustomerWebApiTests.Send(url + "?$orderby=" + Uri.EscapeDataString("CLIENTE_VAREJO desc") + "&$skip=1&$top=2", null)));
                Assert.Equal(new[] { "C2" }, Codes(CustomerWebApiTests.Send(url + "?$filter=" + Uri.EscapeDataString("startswith(CLIENTE_VAREJO,'J') or CODIGO_CLIENTE eq 'X'"), null)));
                Assert.Equal(new[] { "C2" }, Codes(CustomerWebApiTests.Send(url + "('C2')", null)));
            }
        }

        [Fact]
        public void ASaleWithNoReturnReasonLeadsToAnEmptyReturnReasonFeed()
        {
            var folder = NewDatabase();
            using (var connection = PosDatabase.Open(folder))
                PosDatabase.Insert(connection, "LOJA_VENDA", ("CODIGO_FILIAL", "F1"), ("TICKET", "T1"), ("DATA_VENDA", "2020-01-01 00:00:00"));
            using (var site = new WebSite("062_BeltaroUXConectorBMWebAPIControl", folder))
            {
                var feed = CustomerWebApiTests.Send(site.Url + "POSConectorBM/LOJA_VENDA(CODIGO_FILIAL='F1',TICKET='T1',DATA_VENDA=datetime'2020-01-01')/LOJA_MOTIVO_DEVOLUCAO", null);
                Assert.Empty(JObject.Parse(feed)["value"]);
            }
        }

        [Fact]
        public void RefusesAFilterOnAPropertyTheSetHasNot()
        {
            using (var site = new WebSite("062_BeltaroUXConectorBMWebAPIControl", NewDatabase()))
            {
                CustomerWebApiTests.Send(site.Url + "POSConectorBM/CLIENTES_VAREJO?$top=1", null); // waits for the site to start
                var error = Assert.Throws<WebException>(() => WebRequest.Create(site.Url + "POSConectorBM/CLIENTES_VAREJO?$filter=" + Uri.EscapeDataString("CODIGO eq 'C1'")).GetResponse().Dispose());
                Assert.Equal(HttpStatusCode.BadRequest, ((HttpWebResponse)error.Response).StatusCode);
            }
        }
    }
}
