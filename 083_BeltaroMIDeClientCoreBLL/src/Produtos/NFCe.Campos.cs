using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.VALNENEX;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// NFCe's fields that its other files set and read and none declared: the BLLs and DALs
    /// SetNFCe builds, the HTTP client and cache the constructors take, and the state one call
    /// keeps (settings, SEFAZ environment, the requested note in process, the authorisation data
    /// ValidateDataBeforeSending fills), and the names of the XML tags it reads. Written from those files; no file held them.
    /// </summary>
    public partial class NFCe
    {
        private readonly IHttpClientEvo _httpClientEvo;
        private readonly ICacheInMemory _cacheInMemory;
        private requisicaoIntegradorBLL _requisicaoBLL;
        private RetornoAutorizacoesBLL _retornoBLL;
        private notassolicitadasBLL _notasBLL;
        private autorizacoesPendentesBLL _autorizacoesBLL;
        private notaProcessoIncompletoBLL _processoIncompletoBLL;
        private modeloSATBLL _modeloSATBLL;
        private jsonDAL _jsonDAL;
        private autorizacoesPendentesDAL _autorizacoesDAL;
        private string _ipAdress;
        private GerenciadorSAT _gerenciadorSAT;
        private INFCeIntegrador _NFCeIntegrador;

        private configuracoes config;
        private SefazEnvironment environment;
        private notassolicitadas notaProcessamento;
        private DadosAutorizacao dadosAutorizacao;

        /// <summary>
        /// Names of the NF-e/NFC-e XML's tags and attribute that NFCe reads (SEFAZ's layout).
        /// </summary>
        private const string tagVersao = "versao";
        private const string tagCnpj = "CNPJ";
        private const string tagChNfe = "chNFe";
        private const string tagCStat = "cStat";
        private const string tagMod = "mod";
        private const string tagEvento = "evento";
        private const string tagNfeProc = "nfeProc";
        private const string tagProcInutNfe = "procInutNFe";
        private const string tagretInutNfe = "retInutNFe";
        private const string tagRetEvento = "retEvento";

        /// <summary>
        /// The longest e-mail the NF-e layout's email field holds.
        /// </summary>
        private const int EmailLengthLimit = 60;

        /// <summary>
        /// The SEFAZ environment the next calls use (DefineEnvironment reads it from the issuer).
        /// </summary>
        private void SetEnvironment(SefazEnvironment ambiente)
        {
            environment = ambiente;
        }

        /// <summary>
        /// The caller's address as a log line's prefix; empty when the request came without one.
        /// </summary>
        private string IP_Origem()
        {
            return string.IsNullOrEmpty(_ipAdress) ? string.Empty : "IP Origem=" + _ipAdress + " | ";
        }
    }
}
