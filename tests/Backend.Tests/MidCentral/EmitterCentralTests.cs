using System;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// An emitter through the central MIDe API (130's api/Integracao, 168's emitter integration rules).
    /// </summary>
    public class EmitterCentralTests
    {
        /// <summary>
        /// An emitter the ERP sends (GerarEmissor) is registered in MID6601 with its economic group and product, and
        /// existsEmissor then reads it by its CNPJ (the group and the trade name).
        /// </summary>
        [Fact]
        public void AnEmitterIsRegisteredAndRead()
        {
            using (var api = new CentralApi())
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(api.Site.SiteFolder, "log")); // the integration's log files
                api.Site.Execute("INSERT INTO MID_SOLUCAO (ID_SOLUCAO, SOLUCAO) VALUES (1, 'Loja')");
                Func<string, string, (HttpStatusCode Status, string Body)> gerarEmissor = (grupoDesc, cnpj) => api.Send("api/Integracao/GerarEmissor", "{ \"Source\": 6, \"validarCamposDoEmissor\": false, \"GrupoEconomico\": { \"Descricao\": \"" + grupoDesc + "\" }, "
                    + "\"Pessoa\": { \"Tipo\": 2, \"CNPJCPF\": \"" + cnpj + "\", \"RazaoSocialNome\": \"Loja Dois Ltda\", \"NomeFantasia\": \"Loja Dois\", \"IdSolucao\": 1, \"CNAE\": \"4711302\", \"InscricaoEstadual\": \"110042490114\", \"CodigoRegimeTributario\": 3, "
                    + "\"Contato\": { \"Email\": \"loja2@example.com\", \"CodigoArea\": \"11\", \"Telefone\": \"30000000\" }, "
                    + "\"Endereco\": { \"TipoLogradouro\": 23, \"Logradouro\": \"Rua Dois\", \"Bairro\": \"Centro\", \"Numero\": \"20\", \"Cep\": \"01001000\", \"CodigoIBGEMunicipio\": 3550308 } }, "
                    + "\"Cadastro\": { \"TipoFilial\": 2 }, \"Produtos\": [ { \"Id\": 1, \"TipoAmbiente\": 2, \"InicioUtilizacao\": \"2026-01-01T00:00:00\", \"FinalUtilizacao\": \"2099-01-01T00:00:00\" } ] }");
                var gerar = gerarEmissor("Grupo Dois", "11444777000161");
                Assert.True(gerar.Status == HttpStatusCode.OK, gerar.Body);
                long grupo = (long)JObject.Parse(gerar.Body)["IdGrpEcon"];
                Assert.Equal(grupo, Convert.ToInt64(api.Site.Scalar("SELECT ID_GPECON_FK FROM MID_PFJ WHERE CNPJ_CPF = '11444777000161'")));
                // (the link to the registration, set by navigation, stands in its FK column)
                Assert.Equal(1L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM MID_CADASTRO_PRODUTO p JOIN MID_PFJ e ON e.ID_MID_PFJ = p.ID_CADASTRO_FK WHERE e.CNPJ_CPF = '11444777000161' AND p.ID_PRODUTO_FK = 1")));

                var existe = api.Send("api/Integracao/emissor/existsEmissor?cnpj=11444777000161", null);
                Assert.True(existe.Status == HttpStatusCode.OK, existe.Body);
                Assert.Equal(grupo, (long)JObject.Parse(existe.Body)["IdGrpEcon"]);
                Assert.Equal("Loja Dois", (string)JObject.Parse(existe.Body)["Message"]);

                // an emitter of another CNPJ root brings a second new group, numbered by the database
                var outro = gerarEmissor("Grupo Tres", "55566677000183");
                Assert.True(outro.Status == HttpStatusCode.OK, outro.Body);
                Assert.Equal(2L, Convert.ToInt64(api.Site.Scalar("SELECT COUNT(*) FROM TBC_GRUPO_ECONOMICO")));
            }
        }

        /// <summary>
        /// A parameter the PDE sends (GerarParametro) with two values is stored with both, each numbered by the database.
        /// </summary>
        [Fact]
        public void AParameterIsGeneratedWithItsValues()
        {
            using (var api = new CentralApi())
            {
                var gerar = api.Send("api/Integracao/GerarParametro", "{ \"IdOrigem\": 7, \"IdPDE\": \"LOJA01\", \"Titulo\": \"PRAZO_AVISO\", \"Descricao\": \"Prazo de aviso\", "
                    + "\"DataType\": 1, \"TipoValidacao\": 3, \"IdGrupo\": 1, \"Items\": [ { \"Valor\": \"15\" }, { \"Valor\": \"30\" } ] }");
                Assert.True(gerar.Status == HttpStatusCode.OK, gerar.Body);
                Assert.Equal("15|30", api.Site.Scalar("SELECT group_concat(v.VALOR_PARAMETRO, '|') FROM TCS_PARAMETRO_VALOR v JOIN TCS_PARAMETRO p ON p.ID_PARAMETRO = v.ID_PARAMETRO "
                    + "JOIN TCS_INTEGRACAO_PARAMETRO i ON i.ID_PARAMETRO = p.ID_PARAMETRO WHERE p.TITULO_PARAMETRO = 'PRAZO_AVISO' AND i.PDE_ID = 'LOJA01'"));
            }
        }

        /// <summary>
        /// The activations asked by registration date (api/MIDWebApi/ConsultaAtivacoes, TipoData 1) hold an emitter
        /// registered in the afternoon of the range's last day.
        /// </summary>
        [Fact]
        public void AnEmitterRegisteredOnTheLastDayOfTheRangeIsListed()
        {
            using (var site = new MidCentralSite(CentralApi.Part, CentralApi.WithSignInUser))
            {
                CentralApi.MakeSignIn(site.Folder);
                site.Execute("UPDATE MID_PFJ SET DATA_CADASTRO = '2026-05-10 14:00:00' WHERE ID_MID_PFJ = 100");
                var consulta = site.Send("api/MIDWebApi/ConsultaAtivacoes", "{ \"DataInicial\": \"2026-05-01\", \"DataFinal\": \"2026-05-10\", \"TipoData\": 1, \"Produto\": 1 }", CentralApi.SignIn(site));
                Assert.True(consulta.Status == HttpStatusCode.OK, consulta.Body);
                var ativacao = Assert.Single(JArray.Parse(consulta.Body));
                Assert.Equal(CentralApi.Cnpj, (string)ativacao["CNPJ_CPF"]);
                Assert.Equal("2026/05/10 14:00:00", (string)ativacao["DataHora"]);
            }
        }

        /// <summary>
        /// The SAT signature asked for a CNPJ that no emitter has (api/MIDWebApi/GerarAssinaturaSAT) is answered, empty,
        /// with the software house asked.
        /// </summary>
        [Fact]
        public void TheSatSignatureOfACnpjWithNoEmitterIsAnsweredEmpty()
        {
            using (var site = new MidCentralSite(CentralApi.Part, CentralApi.WithSignInUser))
            {
                CentralApi.MakeSignIn(site.Folder);
                var gerar = site.Send("api/MIDWebApi/GerarAssinaturaSAT?cnpj=55566677000183&cnpjSoftwareHouse=11444777000161", null, CentralApi.SignIn(site));
                Assert.True(gerar.Status == HttpStatusCode.OK, gerar.Body);
                Assert.True(string.IsNullOrEmpty((string)JObject.Parse(gerar.Body)["SignAC"]), gerar.Body);
                Assert.Equal("11444777000161", (string)JObject.Parse(gerar.Body)["CNPJ_Software_House"]);
            }
        }
    }
}
