using Microsoft.AspNetCore.Mvc;
using Beltaro.MID6600.BO;
using Microsoft.Extensions.Logging;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Interfaces;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.Extensions;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;
using DadosXml = Beltaro.MIDe.Client.Core.Common.DadosXml;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    /// <summary>
    /// Controller para transacoes referentes a NFe de entrada
    /// </summary>

    [ApiController]
    [Route("[controller]")]
    [ServiceFilter(typeof(WebAPIFilters))]
    public class NFEntradaController : ControllerBase
    {
        private readonly ClientCoreDBContext _db;
        private readonly IAdapter _defaultAdapter;
        private readonly BLL.Produtos.NFEntrada _nFEntrada;
        /// <summary>
        /// This holds per-request state. Reenviar may replace it with an issuer-loading error, and
        /// that error is what the endpoint returns.
        /// </summary>
        private RetornoPadrao result;

        public NFEntradaController(ClientCoreDBContext db, IAdapter defaultAdapter, ILogger<NFEntradaController> logger)
        {
            _db = db;
            _defaultAdapter = defaultAdapter;

            logger.InitializeContextId();
            var loggingAdapter = new LoggerDelegate(logger);
            // The business object shares this context with the adapter, so issuer data reloaded by
            // Reenviar is visible to the retried call.
            _nFEntrada = new BLL.Produtos.NFEntrada(_db, loggingAdapter);
        }

        /// <summary>
        /// This mirrors the retry rule in NFeController. It retries once, only after a successful
        /// reload of the CNPJ that the last call asked for. When the reload fails, result becomes
        /// ERRO_CARREGANDO_DADOS_EMISSOR and false is returned.
        /// </summary>
        private bool Reenviar(bool reenviarFaltaCnpj)
        {
            if (!reenviarFaltaCnpj)
                return false;

            if (string.IsNullOrEmpty(_nFEntrada.CarregarNovoEmissor))
                return false;

            var erro = new Erros(_db);
            var cnpj = _nFEntrada.CarregarNovoEmissor;
            // The request is cleared before reloading, so the retried call cannot ask again for
            // the same CNPJ and cause a loop.
            _nFEntrada.CarregarNovoEmissor = "";
            var teste = _defaultAdapter.Carrega_Emissor(cnpj, _db);
            // A null or empty return from Carrega_Emissor means success. Any other text is the
            // error message passed on to the caller.
            if (string.IsNullOrEmpty(teste))
                return true;

            result = erro.RetornaErro(CodErro.ERRO_CARREGANDO_DADOS_EMISSOR, new[] { teste });
            return false;

        }

        /// <summary>
        /// Método responsável por alterar status das notas de entrada do HubFiscal
        /// </summary>
        /// <param name="dadosNfEntradaStatusHubFiscal"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("AlteraNFeEntradaStatusHubFiscal")]
        public DadosNfEntradaStatusHubFiscal AlteraNFeEntradaStatusHubFiscal(DadosNfEntradaStatusHubFiscal dadosNfEntradaStatusHubFiscal)
        {
            // Status changes are never retried on a missing issuer, and they never touch the
            // shared result field.
            var resultado = _nFEntrada.AlteraNFeEntradaStatusHubFiscal(dadosNfEntradaStatusHubFiscal);

            return resultado;
        }

        /// <summary>
        /// Metodo responsavel por gerar o evento de Ator Interessado
        /// </summary>
        /// <param name="dadosEvento"></param>
        /// <param name="bReenviar_Falta_CNPJ"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("AtorInteressado")]
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento, bool bReenviar_Falta_CNPJ = true)
        {
            result = _nFEntrada.AtorInteressado(dadosEvento);
            // The retry passes false, which limits it to a single extra attempt.
            if (Reenviar(bReenviar_Falta_CNPJ))
                result = AtorInteressado(dadosEvento, false);

            return result;
        }

        /// <summary>
        /// Método responsável por consultar uma lista de NFeEntrada recebidas na Sefaz
        /// </summary>
        /// <param name="dadosNfEntradaConsulta"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("ConsultaNFeEntradaLista")]
        public DadosNfEntradaRetorno ConsultaNFeEntradaLista(DadosNfEntradaConsulta dadosNfEntradaConsulta)
        {
            // This list query does not go through Reenviar, so a pending issuer reload from this
            // call is ignored.
            DadosNfEntradaRetorno resultado = _nFEntrada.ConsultaNFeEntradaLista(dadosNfEntradaConsulta);

            return resultado;
        }

        /// <summary>
        /// Metodo responsavel por gerar o evento 210210 (Ciencia da Operacao)
        /// </summary>
        /// <param name="dadosManifestacao"></param>
        /// <param name="bReenviar_Falta_CNPJ"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("Manifesta")]
        public RetornoPadrao Manifesta(DadosEvento dadosManifestacao, bool bReenviar_Falta_CNPJ = true)
        {
            result = _nFEntrada.Manifesta(dadosManifestacao);
            if (Reenviar(bReenviar_Falta_CNPJ))
                result = Manifesta(dadosManifestacao, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por gerar o evento 210210 (Ciencia da Operacao) sem receber a NFe
        /// </summary>
        /// <param name="dadosManifestacao"></param>
        /// <param name="bReenviar_Falta_CNPJ"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("ManifestaSemNFe")]
        public RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao, bool bReenviar_Falta_CNPJ = true)
        {
            result = _nFEntrada.ManifestaSemNFe(dadosManifestacao);
            if (Reenviar(bReenviar_Falta_CNPJ))
                result = ManifestaSemNFe(dadosManifestacao, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por gerar a manifestacao do xml completo
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="bReenviar_Falta_CNPJ"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("ManifestaXml")]
        public RetornoPadrao ManifestaXml(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            result = _nFEntrada.ManifestaXml(dadosXml);

            if (Reenviar(bReenviar_Falta_CNPJ))
                result = ManifestaXml(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por gerar a manifestacao do xml completo sem receber NFe
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="bReenviar_Falta_CNPJ"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("ManifestaXmlSemNFe")]
        public RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml, bool bReenviar_Falta_CNPJ = true)
        {
            result = _nFEntrada.ManifestaXmlSemNFe(dadosXml);
            if (Reenviar(bReenviar_Falta_CNPJ))
                result = ManifestaXmlSemNFe(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Método responsável por receber a nota fiscal do cnpj
        /// </summary>
        /// <param name="dadosXML"></param>
        /// <param name="bReenviar_Falta_CNPJ"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("RecebeNF")]
        public RetornoPadrao RecebeNF(DadosXml dadosXML, bool bReenviar_Falta_CNPJ = true)
        {
            result = _nFEntrada.RecebeNF(dadosXML);

            // When the reload fails, result already holds the issuer-loading error, and that error
            // is returned instead of the first answer.
            if (Reenviar(bReenviar_Falta_CNPJ))
                result = RecebeNF(dadosXML, false);

            return result;
        }
    }
}
