using System;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The client-configuration site (131) under the IIS stand-in: a MIDe client machine checks in (client/CheckClient,
    /// 168's MidClientRules) on the MID6601 database.
    /// </summary>
    public class ClientCheckTests
    {
        const string Part = "131_BeltaroMID6601BOWebAPI";

        /// <summary>The signed-in user the MIDe client sends with each call (083's Comunicacao.ExecutaHttp).</summary>
        static readonly System.Collections.Generic.Dictionary<string, string> User = new System.Collections.Generic.Dictionary<string, string> { ["CurrentUser"] = "3f2504e0-4f89-11d3-9a0c-0305e82c3301" };

        static string Check(string host, int pending) =>
            "{\"Cnpj\":\"11222333000181\",\"MacAddress\":\"00-11-22-33-44-55\",\"HostName\":\"" + host + "\",\"EnderecoIp\":\"10.0.0.5\",\"IdProduto\":2,"
            + "\"QtdeAutorizacoesPendentes\":" + pending + ",\"UsuarioAutorizacao\":\"operador\",\"Versao\":\"6.0.1\"}";

        /// <summary>
        /// An unknown machine of the emitter is registered with the emitter's two products and gets the state of the product
        /// it asks for; its next check updates the same machine and that product's pending authorizations, adding no product.
        /// </summary>
        [Fact]
        public void RegistersAMachineAndUpdatesItOnItsNextCheck()
        {
            using (var site = new MidCentralSite(Part))
            {
                var first = site.Send("client/CheckClient", Check("CAIXA01", 4), User);
                Assert.True(first.Status == HttpStatusCode.OK, first.Body);
                var product = (JObject)Assert.Single(JArray.Parse(first.Body));
                Assert.Equal(2, (int)product["IdProduto"]);
                Assert.Equal(3, (int)product["LxSituacaoServico"]);
                Assert.Equal("CAIXA01", site.Scalar("SELECT HOST_NAME FROM MID_CLIENT WHERE MAC_ADDRESS = '00-11-22-33-44-55' AND ID_CADASTRO_EMISSOR_FK = 100 AND VERSAO = '6.0.1'"));

                var second = site.Send("client/CheckClient", Check("CAIXA02", 7), User);
                Assert.True(second.Status == HttpStatusCode.OK, second.Body);
                Assert.Equal(1L, Convert.ToInt64(site.Scalar("SELECT COUNT(*) FROM MID_CLIENT")));
                Assert.Equal("CAIXA02", site.Scalar("SELECT HOST_NAME FROM MID_CLIENT"));
                Assert.Equal(7L, Convert.ToInt64(site.Scalar("SELECT QTDE_AUTORIZACOES_PENDENTES FROM MID_CLIENT_PRODUTO WHERE ID_PRODUTO_FK = 2")));
                Assert.Equal(2L, Convert.ToInt64(site.Scalar("SELECT COUNT(*) FROM MID_CLIENT_PRODUTO WHERE ID_MID_CLIENT_FK = (SELECT ID_MID_CLIENT FROM MID_CLIENT)")));
                Assert.Equal(2L, Convert.ToInt64(site.Scalar("SELECT COUNT(*) FROM MID_CLIENT_PRODUTO")));
            }
        }

        /// <summary>A check that comes without a signed-in user is refused, as every other call on the route prefix is, and registers no machine.</summary>
        [Fact]
        public void RefusesACheckWithoutAUser()
        {
            using (var site = new MidCentralSite(Part))
            {
                var refused = site.Send("client/CheckClient", Check("CAIXA01", 4));
                Assert.Equal(HttpStatusCode.InternalServerError, refused.Status);
                Assert.Contains("Acesso negado", refused.Body);
                Assert.Equal(0L, Convert.ToInt64(site.Scalar("SELECT COUNT(*) FROM MID_CLIENT")));
            }
        }

        /// <summary>A machine the central made inactive may not use the client: its check is refused and nothing of it changes.</summary>
        [Fact]
        public void RefusesAnInactiveMachine()
        {
            using (var site = new MidCentralSite(Part))
            {
                Assert.Equal(HttpStatusCode.OK, site.Send("client/CheckClient", Check("CAIXA01", 4), User).Status);
                site.Execute("UPDATE MID_CLIENT SET INATIVO = 1");

                var refused = site.Send("client/CheckClient", Check("CAIXA02", 7), User);
                Assert.Equal(HttpStatusCode.InternalServerError, refused.Status);
                Assert.Contains("O Client está inativo no MidCentral", refused.Body);
                Assert.Equal("CAIXA01", site.Scalar("SELECT HOST_NAME FROM MID_CLIENT"));
            }
        }
    }
}
