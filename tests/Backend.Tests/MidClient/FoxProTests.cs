using System;
using System.Data.SQLite;
using System.IO;
using Backend.Tests.MidCentral;
using Beltaro.NFCe.FoxPro;
using Beltaro.NFCe.FoxPro.Mfe;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests.MidClient
{
    /// <summary>
    /// 134's calls as the FoxPro POS makes them through COM: against the running store client (ClientServiceRun over
    /// CentralApi) the client checked (its URL kept in HKLM), the emitter read, an NFC-e issued; the client's failures
    /// against FoxProClientStandIn. The client's run makes its database where ClientDatabaseTests does: their collection.
    /// </summary>
    [Collection("ClientDatabase")]
    public class FoxProTests : IDisposable
    {
        const string Company = @"Software\Beltaro Sistemas";
        const string PosKey = Company + @"\PriviNia";
        private readonly bool _CompanyKeyWasThere = Registry.LocalMachine.OpenSubKey(Company) != null;
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "foxpro-" + Guid.NewGuid().ToString("N"));

        public FoxProTests()
        {
            FoxProDisplay.Ensure();
            Directory.CreateDirectory(_Folder);
        }

        /// <summary>A sale of one item paid in cash, as the POS fills it before Autoriza.</summary>
        private static DadosNFCe Venda()
        {
            var venda = new DadosNFCe
            {
                CNPJ = CentralApi.Cnpj, serie = 1, nNF = 123, natOp = "VENDA", tpAmb = 2, versao = "4.00", indPag = "0", indPres = 1,
                dhEmi = DateTimeOffset.Now.AddMinutes(-1).ToString("yyyy-MM-dd'T'HH:mm:sszzz"), tpImp = 4, tpEmis = 1, finNFe = 1, GeraDanfe = "true",
                vProd = 49.90m, vNF = 49.90m
            };
            venda.ItemNFCeList.Add(new ItemNFCe { nItem = 1, cProd = "000123", xProd = "CAMISETA BASICA", cEAN = "SEM GTIN", NCM = "61091000", CFOP = "5102", uCom = "UN", qCom = 1, vUnCom = 49.90m, vProd = 49.90m,
                orig = 0, CST_CSOSN = "00", modBC = 3, vBC = 0, pICMS = 0, vICMS = 0, CST_PIS = "07", CST_COF = "07" });
            venda.PagNFCeList.Add(new PagNFCe { tPag = 1, vPag = 49.90m });
            return venda;
        }

        [Fact]
        public void ChecksTheClientReadsTheEmitterAndIssuesAnNFCe()
        {
            using (var central = new CentralApi())
            {
                central.NFCeInService();
                using (var client = new ClientServiceRun(central))
                {
                    string url = client.Url.TrimEnd('/');
                    var check = new CheckMIDe();
                    Assert.True(check.ConsultaStatusServico(url + "/Mid/Consulta_Status", 5000, true), check.strRetError);
                    Assert.Contains("Versao_MIDe", check.StrStatusMIDe);
                    using (var key = Registry.LocalMachine.OpenSubKey(PosKey + "-e"))
                        Assert.Equal(url + "/Mid/Consulta_Status", key.GetValue("urlBaseMidE"));

                    // The emitter the client gives the POS: the one of the user's sign-in.
                    using (var connection = new SQLiteConnection("data source=" + Path.Combine(client.Root, "client", "Database", "ClientDB.sqlite")))
                    using (var command = new SQLiteCommand("UPDATE emit SET Indica_Usuario_Autenticacao = 1", connection))
                    {
                        connection.Open();
                        command.ExecuteNonQuery();
                    }
                    var emissor = new Emissor();
                    emissor.GetEmissorCNPJ(url);
                    Assert.Equal(CentralApi.Cnpj, emissor.CNPJ);
                    Assert.Equal("1", emissor.NFCE);

                    var venda = Venda();
                    venda.FileName = _Folder;
                    var retorno = venda.Autoriza(url);

                    Assert.True(retorno != null, venda.sError);
                    Assert.True(retorno.cStat == "100", venda.StrJsonRetorn);
                    Assert.Equal(central.NotaNaSefaz(retorno.chNFe).NProt, retorno.nProt);
                    Assert.Equal(Path.Combine(_Folder, retorno.chNFe + ".pdf").Replace('/', '\\'), venda.PathFileNFCe.Replace('/', '\\'));
                }
            }
        }

        [Fact]
        public void AnAuthorizationTheClientFailsGivesNoReturnAndTheReason()
        {
            using (var client = new FoxProClientStandIn())
            {
                client.Replies["POST /NFCe/Autoriza"] = null;
                var venda = Venda();
                venda.FileName = _Folder;

                Assert.Null(venda.Autoriza(client.BaseUrl));
                Assert.StartsWith("Ocorreu um erro ao tentar se comunicar com MID-e Client!", venda.sError);
            }
        }

        [Fact]
        public void AnEmitterTheClientDoesNotGiveBlanksTheFields()
        {
            using (var client = new FoxProClientStandIn())
            {
                client.Replies["GET /Client/GetEmissorCNPJ"] = null;
                var emissor = new Emissor { CNPJ = "99999999000191", NFCE = "1" };

                emissor.GetEmissorCNPJ(client.BaseUrl);

                Assert.Equal("", emissor.CNPJ);
                Assert.Equal("", emissor.NFCE);
            }
        }

        [Fact]
        public void ASaleFinalizationTheClientFailsGivesAReturnThatFailsValidation()
        {
            using (var client = new FoxProClientStandIn())
            {
                client.Replies["POST /Integrador/FinalizarVenda"] = null;
                var finalizacao = new VendaDadosFinalizacaoPos();

                var retorno = finalizacao.TransmitirArquivo(client.BaseUrl, "{}");

                Assert.NotNull(retorno);
                Assert.False(finalizacao.ValidarRetorno(retorno).Resultado);
            }
        }

        [Fact]
        public void ASefazStatusDescriptionWithACommaKeepsItsWholeText()
        {
            using (var client = new FoxProClientStandIn())
            {
                client.Replies["POST /Mid/ListaCodigosStatusSefaz"] = "[{\"cod_status_sefaz\":\"539\",\"descr_status_sefaz\":\"Rejeicao: Duplicidade de NF-e, com diferenca na Chave de Acesso\",\"autorizacao\":\"N\",\"canc_inut\":\"N\",\"consulta\":\"S\"}]";

                var tabela = new NFCEUtil().CarregaDataTable(client.BaseUrl);

                Assert.Equal(1, tabela.Rows.Count);
                Assert.Equal("Rejeicao: Duplicidade de NF-e, com diferenca na Chave de Acesso", tabela.Rows[0]["descr_status_sefaz"]);
                Assert.Equal("N", tabela.Rows[0]["autorizacao"]);
            }
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(_CompanyKeyWasThere ? PosKey : Company, false);
            if (_CompanyKeyWasThere)
                Registry.LocalMachine.DeleteSubKeyTree(PosKey + "-e", false);
            Registry.LocalMachine.Flush();
            try { Directory.Delete(_Folder, true); } catch (IOException) { }
        }
    }
}
