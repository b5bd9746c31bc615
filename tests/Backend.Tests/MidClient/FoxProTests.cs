using System;
using System.IO;
using Beltaro.NFCe.FoxPro;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.MidClient
{
    /// <summary>
    /// 134's calls as the FoxPro POS makes them through COM, against the store client's routes (FoxProClientStandIn
    /// until 040's service runs here): the client checked (its URL kept in HKLM), the emitter read, an NFC-e issued.
    /// </summary>
    [Collection("Registry")]
    public class FoxProTests : IDisposable
    {
        const string Company = @"Software\Beltaro Sistemas";
        const string PosKey = Company + @"\PriviNia";
        const string Chave = "35251211222333000181650010000001231000001234";

        private readonly FoxProClientStandIn _Client = new FoxProClientStandIn();
        private readonly bool _CompanyKeyWasThere = Registry.LocalMachine.OpenSubKey(Company) != null;
        private readonly string _Folder = Path.Combine(Path.GetTempPath(), "foxpro-" + Guid.NewGuid().ToString("N"));

        public FoxProTests()
        {
            FoxProDisplay.Ensure();
            Directory.CreateDirectory(_Folder);
            _Client.Replies["GET /Mid/Consulta_Status"] = "{\"Versao_MIDe\":\"3.1.0\"}";
            // A client without an activation code: the sale goes to the plain route (NFCe/Autoriza), not NFCeCripto.
            _Client.Replies["GET /Mid/GetCodigoAtivacao"] = "\"\"";
            _Client.Replies["GET /Client/GetEmissorCNPJ"] = "{\"Id_emit\":1,\"CNPJ\":\"11222333000181\",\"xNome\":\"LOJA CENTRO LTDA\",\"dadosEmissor\":\"LOJA CENTRO\",\"NFCe\":1,\"CFe\":0,\"NFe\":1}";
            _Client.Replies["POST /NFCe/Autoriza"] = "{\"chNFe\":\"" + Chave + "\",\"cStat\":\"100\",\"xMotivo\":\"Autorizado o uso da NF-e\",\"nProt\":\"135250000012345\",\"Danfe\":\"" + Convert.ToBase64String(new byte[] { 37, 80, 68, 70 }) + "\"}";
        }

        /// <summary>A sale of one item paid in cash, as the POS fills it before Autoriza.</summary>
        private static DadosNFCe Venda()
        {
            var venda = new DadosNFCe
            {
                CNPJ = "11222333000181", serie = 1, nNF = 123, natOp = "VENDA", tpAmb = 2, versao = "4.00", indPag = "0",
                dhEmi = "2025-12-14T10:00:00-03:00", tpImp = 4, tpEmis = 1, finNFe = 1, GeraDanfe = "true",
                vProd = 49.90m, vNF = 49.90m
            };
            venda.ItemNFCeList.Add(new ItemNFCe { nItem = 1, cProd = "000123", xProd = "CAMISETA BASICA", NCM = "61091000", CFOP = "5102", uCom = "UN", qCom = 1, vUnCom = 49.90m, vProd = 49.90m, orig = 0, CST_CSOSN = "102" });
            venda.PagNFCeList.Add(new PagNFCe { tPag = 1, vPag = 49.90m });
            return venda;
        }

        [Fact]
        public void ChecksTheClientReadsTheEmitterAndIssuesAnNFCe()
        {
            var check = new CheckMIDe();
            Assert.True(check.ConsultaStatusServico(_Client.BaseUrl + "/Mid/Consulta_Status", 5000, true));
            Assert.Contains("3.1.0", check.StrStatusMIDe);
            using (var key = Registry.LocalMachine.OpenSubKey(PosKey + "-e"))
                Assert.Equal(_Client.BaseUrl + "/Mid/Consulta_Status", key.GetValue("urlBaseMidE"));

            var emissor = new Emissor();
            emissor.GetEmissorCNPJ(_Client.BaseUrl);
            Assert.Equal("11222333000181", emissor.CNPJ);
            Assert.Equal("1", emissor.NFCE);
            Assert.Equal("0", emissor.CFE);
            Assert.Equal("LOJA CENTRO", emissor.DADOSEMISSOR);

            var venda = Venda();
            venda.FileName = _Folder;
            var retorno = venda.Autoriza(_Client.BaseUrl);

            Assert.True(retorno != null, venda.sError);
            Assert.Equal(Chave, retorno.chNFe);
            Assert.Equal("100", retorno.cStat);
            Assert.Equal("135250000012345", retorno.nProt);
            Assert.Equal(Path.Combine(_Folder, Chave + ".pdf").Replace('/', '\\'), venda.PathFileNFCe.Replace('/', '\\'));
            var enviada = JObject.Parse(_Client.Body("POST /NFCe/Autoriza"));
            Assert.Equal("11222333000181", (string)enviada["CNPJ"]);
            Assert.Equal(123, (long)enviada["nNF"]);
            Assert.Equal("CAMISETA BASICA", (string)enviada["ItemNFCeList"][0]["xProd"]);
            Assert.Equal("5102", (string)enviada["ItemNFCeList"][0]["CFOP"]);
            Assert.Equal(49.90m, (decimal)enviada["PagNFCeList"][0]["vPag"]);
        }

        [Fact]
        public void AnAuthorizationTheClientFailsGivesNoReturnAndTheReason()
        {
            _Client.Replies["POST /NFCe/Autoriza"] = null;
            var venda = Venda();
            venda.FileName = _Folder;

            Assert.Null(venda.Autoriza(_Client.BaseUrl));
            Assert.StartsWith("Ocorreu um erro ao tentar se comunicar com MID-e Client!", venda.sError);
        }

        [Fact]
        public void AnEmitterTheClientDoesNotGiveBlanksTheFields()
        {
            _Client.Replies["GET /Client/GetEmissorCNPJ"] = null;
            var emissor = new Emissor { CNPJ = "99999999000191", NFCE = "1" };

            emissor.GetEmissorCNPJ(_Client.BaseUrl);

            Assert.Equal("", emissor.CNPJ);
            Assert.Equal("", emissor.NFCE);
        }

        public void Dispose()
        {
            _Client.Dispose();
            Registry.LocalMachine.DeleteSubKeyTree(_CompanyKeyWasThere ? PosKey : Company, false);
            if (_CompanyKeyWasThere)
                Registry.LocalMachine.DeleteSubKeyTree(PosKey + "-e", false);
            Registry.LocalMachine.Flush();
            try { Directory.Delete(_Folder, true); } catch (IOException) { }
        }
    }
}
