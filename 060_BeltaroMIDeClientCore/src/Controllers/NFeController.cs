using System;
using Beltaro.MID6600.BO;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.Interfaces;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Infrastructure;
using DanfeGenerator.Interfaces;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MID6600.BO.DadosPdvDS;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;
using DadosInutilizacao = Beltaro.MIDe.Client.Core.Common.DadosInutilizacao;
using DadosNFe = Beltaro.MIDe.Client.Core.Common.DadosNFe;
using DadosXml = Beltaro.MIDe.Client.Core.Common.DadosXml;
using RetornoConsultaCadastral = Beltaro.MIDe.Client.Core.Common.RetornoConsultaCadastral;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MIDe.Client.Core.Controllers
{
    /// <summary>
    /// Controller para transacoes referentes a NFe
    /// </summary>

    [ApiController]
    [Route("[controller]")]
    [ServiceFilter(typeof(WebAPIFilters))]
    public class NFeController : ControllerBase
    {
        /// <summary>
        /// The context is shared with the business object and with the adapter that reloads issuer
        /// data, so a reload done here is seen by the retried call.
        /// </summary>
        private readonly Beltaro.MIDe.Client.Core.VALNENEX.Context.ClientCoreDBContext _db;
        private readonly IAdapter _defaultAdapter ;
        private readonly BLL.Produtos.NFe _nfe;
        /// <summary>
        /// This holds per-request state: Reenviar can overwrite it with an error, and the endpoint
        /// returns whatever is here when the retry is skipped.
        /// </summary>
        private RetornoPadrao result;

        public NFeController(ClientCoreDBContext db, IAdapter defaultAdapter, ILogger<NFeController> logger, IDanfeFactory danfeGeneratorFactory, Common.Interfaces.IHttpClientEvo httpClientEvo)
        {
            _db = db;
            _defaultAdapter = defaultAdapter;

            logger.InitializeContextId();
            var loggingAdapter = new LoggerDelegate(logger);
            // The business object is built per controller instance with the same context, so its
            // CarregarNovoEmissor and AtualizaEmissores flags only reflect the last call made in
            // this request.
            _nfe = new BLL.Produtos.NFe(_db, loggingAdapter, danfeGeneratorFactory, httpClientEvo);
        }

        /// <summary>
        /// This decides whether to repeat a request once the issuer data has been reloaded. It
        /// returns true only if retries are allowed, the last call named a CNPJ to reload, and the
        /// reload reported no error. When the reload fails, result is replaced with
        /// ERRO_CARREGANDO_DADOS_EMISSOR and false is returned, so the caller gets that error
        /// instead of the original answer.
        /// </summary>
        private bool Reenviar(bool reenviarFaltaCnpj)
        {
            if (!reenviarFaltaCnpj)
                return false;

            // An empty value means the last call needed no reload, so the first result stands as
            // it is.
            if (string.IsNullOrEmpty(_nfe.CarregarNovoEmissor))
                return false;

            var erro = new Erros(_db);
            var cnpj = _nfe.CarregarNovoEmissor;
            // The flag is cleared before the reload, so the retried call starts clean and a stale
            // CNPJ cannot trigger a second reload.
            _nfe.CarregarNovoEmissor = "";
            var teste = _defaultAdapter.Carrega_Emissor(cnpj, _db);
            // Carrega_Emissor reports success as a null or empty string; any other text is an
            // error message that is passed on to the caller.
            if (string.IsNullOrEmpty(teste))
                return true;

            // This sets only the field result. Endpoints that return their own local value
            // (ConsultaCadastro, GetChaves_Manifestacao, Envia_EFD_Reinf) keep their first answer
            // when the reload fails.
            result = erro.RetornaErro(CodErro.ERRO_CARREGANDO_DADOS_EMISSOR, new[] { teste });
            return false;

        }

        /// <summary>
        /// Metodo responsavel por montar e assinar o xml da nota fiscal
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("AssinarXML")]
        public RetornoPadrao AssinarXML(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.AssinarXML(dadosXml);
            // The recursive call passes false, so there is at most one retry and a second missing
            // issuer cannot loop.
            if (Reenviar(reenviarFaltaCnpj))
                result = AssinarXML(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por gerar o evento de ator interessado da nota fiscal
        /// </summary>
        /// <param name="dadosEvento"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("AtorInteressado")]
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.AtorInteressado(dadosEvento);
            if (Reenviar(reenviarFaltaCnpj))
                result = AtorInteressado(dadosEvento, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por transmitir a autorizacao da nota fiscal
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("Autoriza")]
        public RetornoPadrao Autoriza(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            // The false flag selects the ordinary authorization path; AutorizaERecebeNFeEntrada
            // calls the same method with true.
            result = _nfe.Autoriza(dadosXml, false);

            if (Reenviar(reenviarFaltaCnpj))
            {
                result = Autoriza(dadosXml, false);
            }

            // This runs after any retry, so it reads the flags left by the last call. The CNPJ is
            // queued and the global update flag is raised for later processing. The list is static
            // shared state, and the same CNPJ can be added more than once.
            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }            

            return result;
        }

        /// <summary>
        /// Metodo responsavel por transmitir a autorizacao da nota fiscal que deve ser gerada em contingencia DPEC
        /// </summary>
        /// <param name="idContingencia"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("AutorizaDpec")]
        public RetornoPadrao AutorizaDpec(long idContingencia)
        {
            return _nfe.AutorizaDpec(idContingencia);
        }

        /// <summary>
        /// Método responsável por transmitir e receber nota fiscal eletronica de entrada
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("AutorizaERecebeNFeEntrada")]
        public RetornoPadrao AutorizaERecebeNFeEntrada(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.Autoriza(dadosXml, true);

            if (Reenviar(reenviarFaltaCnpj))
                result = AutorizaERecebeNFeEntrada(dadosXml, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }

            return result;
        }

        /// <summary>
        /// Metodo responsavel por transmitir a notas fiscais
        /// </summary>
        /// <param name="dadosPdv"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("AutorizaJSON")]
        public RetornoPadrao AutorizaJSON(DadosNFe dadosPdv, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.AutorizaJSON(dadosPdv);
            if (Reenviar(reenviarFaltaCnpj))
                result = AutorizaJSON(dadosPdv, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }
            
            return result;
        }

        /// <summary>
        /// Metodo responsavel por transmitir o cancelamento da nota fiscal
        /// </summary>
        /// <param name="dadosCancelamento"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("Cancela")]
        public RetornoPadrao Cancela(DadosEvento dadosCancelamento, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.Cancela(dadosCancelamento);
            if (Reenviar(reenviarFaltaCnpj))
                result = Cancela(dadosCancelamento, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }

            return result;
        }

        /// <summary>
        /// Método responsável por cancelar um evento de conciliação financeira de NFC-e
        /// </summary>
        /// <param name="dadosConciliacao"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("CancelaConciliacaoFinanceira")]
        public async Task<RetornoPadrao> CancelaConciliacaoFinanceiraAsync(DadosConciliacaoFinanceira dadosConciliacao)
        {
            // This local value hides the result field. Reenviar is never consulted here, so these
            // events are never retried after an issuer reload.
            var result = await _nfe.GeraEventoConciliacaoFinanceiraAsync(dadosConciliacao, TipoConciliacaoFinanceira.Cancelar);
            return result;
        }

        /// <summary>
        /// Metodo responsavel por transmitir o cancelamento da nota fiscal selecionada
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("CancelaNFeXml")]
        public RetornoPadrao CancelaNFeXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.CancelaNFeXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = CancelaNFeXml(dadosXml, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }

            return result;
        }

        /// <summary>
        /// Metodo responsavel por transmitir o cancelamento da nota fiscal
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("CancelaXml")]
        public RetornoPadrao CancelaXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.CancelaXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = CancelaXml(dadosXml, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }

            return result;
        }

        /// <summary>
        /// Metodo responsavel por montar a carta de correcao da venda
        /// </summary>
        /// <param name="dadosEvento"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("CartaCorrecao")]
        public RetornoPadrao CartaCorrecao(DadosEvento dadosEvento, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.CartaCorrecao(dadosEvento);
            if (Reenviar(reenviarFaltaCnpj))
                result = CartaCorrecao(dadosEvento, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }

            return result;
        }

        /// <summary>
        /// Metodo responsavel por montar a carta de correcao da venda
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("CartaCorrecaoNFeXml")]
        public RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            // Unlike CartaCorrecao, the XML variants never queue emissor updates, even when
            // AtualizaEmissores is set.
            result = _nfe.CartaCorrecaoNFeXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = CartaCorrecaoNFeXml(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por montar a carta de correcao da venda
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("CartaCorrecaoXml")]
        public RetornoPadrao CartaCorrecaoXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.CartaCorrecaoXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = CartaCorrecaoXml(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Método responsável por enviar um evento de conciliação financeira de NFC-e
        /// </summary>
        /// <param name="dadosConciliacao"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("ConciliacaoFinanceira")]
        public async Task<RetornoPadrao> ConciliacaoFinanceiraAsync(DadosConciliacaoFinanceira dadosConciliacao)
        {
            var result = await _nfe.GeraEventoConciliacaoFinanceiraAsync(dadosConciliacao, TipoConciliacaoFinanceira.Conciliar);
            return result;
        }

        /// <summary>
        /// Metodo responsavel por buscar o retorno de uma nota fiscal
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("Consulta")]
        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool reenviarFaltaCnpj = true)
        {
            // The boolean flags are passed positionally to the business object; changing their
            // order changes what the query does.
            result = _nfe.Consulta(dadosConsulta, true, false, true, true, false);

            if (Reenviar(reenviarFaltaCnpj))
                result = Consulta(dadosConsulta, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }

            return result;
        }

        /// <summary>
        /// Metodo responsavel por buscar o retorno de uma nota fiscal
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("ConsultaCadastro")]
        public RetornoConsultaCadastral ConsultaCadastro(DadosPdvDS.DadosConsultaCadastral dadosConsulta, bool reenviarFaltaCnpj = true)
        {
            /*Necessario para recarregar o emissor com o adapter certo*/
            RetornoConsultaCadastral resultado = _nfe.ConsultaCadastro(dadosConsulta);

            // The retried result replaces the local value only. When the reload fails, the error
            // set by Reenviar goes into the unused result field, and the first answer is returned
            // unchanged.
            if (Reenviar(reenviarFaltaCnpj))
                resultado = ConsultaCadastro(dadosConsulta, false);

            return resultado;
        }

        /// <summary>
        /// Metodo responsavel por buscar retorno do evento da nota fiscal enviado
        /// </summary>
        /// <param name="eventoEntrega"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("ConsultaEventoEntrega")]
        public IEnumerable<DadosConsultaEventoInsucesso> ConsultaEventoEntrega(DadosEvento eventoEntrega)
        {
            return _nfe.ConsultaEventoEntrega(eventoEntrega);
        }

        /// <summary>
        /// Metodo responsavel por buscar o retorno de uma nota fiscal a partir do seu xml completo.
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("ConsultaNFeXml")]
        public RetornoPadrao ConsultaNFeXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.ConsultaNFeXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = ConsultaNFeXml(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por buscar o retorno de uma nota fiscal a partir do seu xml.
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("ConsultaXml")]
        public RetornoPadrao ConsultaXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.ConsultaXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = ConsultaXml(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por enviar o evento EFD-Reinf
        /// </summary>
        /// <param name="dadosEDFReinf"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("Envia_EFD_Reinf")]
        public List<Retorno_EDFReinf> Envia_EFD_Reinf(Dados_EDFReinf dadosEDFReinf, bool reenviarFaltaCnpj = true)
        {
            // The local list hides the result field, so a failed reload never shows up in this
            // response.
            var result = _nfe.Envia_EFD_Reinf(dadosEDFReinf);
            if (Reenviar(reenviarFaltaCnpj))
                result = Envia_EFD_Reinf(dadosEDFReinf, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por manifestar as notas de entrega
        /// </summary>
        /// <param name="eventoEntrega"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("EventoEntrega")]
        public RetornoPadrao EventoEntrega(DadosEvento eventoEntrega, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.EventoEntrega(eventoEntrega);
            if (Reenviar(reenviarFaltaCnpj))
                result = EventoEntrega(eventoEntrega, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por gerar o xml da nota fiscal.
        /// </summary>
        /// <param name="dadosPdv"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("GeraXML")]
        public RetornoPadrao GeraXML(DadosNFe dadosPdv)
        {
            // This only builds the XML and never consults the reload flags, so a missing issuer is
            // not retried here.
            return _nfe.GeraXML(dadosPdv);
        }

        /// <summary>
        /// Metodo responsavel por buscar a consulta de notas por paginação
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("GetByStatusAlteracao")]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlteracao(DadosConsulta dadosConsulta)
        {
            return _nfe.GetByStatusAlteracao(dadosConsulta);
        }

        /// <summary>
        /// Método responsável por buscar as chaves de destinatários por CNPJ.
        /// </summary>
        /// <param name="consultaDestinacao"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("GetChaves_Manifestacao")]
        public CabecalhoChavesDestinacao GetChaves_Manifestacao(DadosPdvDS.ConsultaDestinacao consultaDestinacao, bool reenviarFaltaCnpj = true)
        {
            CabecalhoChavesDestinacao resultado = _nfe.GetChaves_Manifestacao(consultaDestinacao);

            if (Reenviar(reenviarFaltaCnpj))
                resultado = GetChaves_Manifestacao(consultaDestinacao, false);

            return resultado;
        }

        /// <summary>
        /// Metodo responsavel por obter os dados da ultima nota fiscal de acordo com o numero da serie
        /// </summary>
        /// <param name="CNPJ"></param>
        /// <param name="serie"></param>
        /// <returns></returns>

        [HttpGet]
        [Route("GetUltimaNota")]
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            return _nfe.GetUltimaNota(CNPJ, serie);
        }

        /// <summary>
        /// Metodo responsavel por gerar o arquivo xml de inutilzar a nota fiscal
        /// </summary>
        /// <param name="dadosInutilizacao"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("Inutiliza")]
        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.Inutiliza(dadosInutilizacao);
            if (Reenviar(reenviarFaltaCnpj))
                result = Inutiliza(dadosInutilizacao, false);

            if (_nfe.AtualizaEmissores)
            {
                ClientParameters.Emissores.LstCNPJsForUpdate.Add(_nfe.RecarregarCnpj);
                ClientParameters.Emissores.IsEmissoresUpdate = true;
            }

            return result;
        }

        /// <summary>
        /// Metodo responsavel por gerar o arquivo xml de inutilzar a nota fiscal
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("InutilizaNFeXml")]
        public RetornoPadrao InutilizaNFeXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.InutilizaNFeXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = InutilizaNFeXml(dadosXml, false);

            return result;
        }

        /// <summary>
        /// Metodo responsavel por gerar o arquivo xml de inutilzar a nota fiscal
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <param name="reenviarFaltaCnpj"></param>
        /// <returns></returns>

        [HttpPost]
        [Route("InutilizaXml")]
        public RetornoPadrao InutilizaXml(DadosXml dadosXml, bool reenviarFaltaCnpj = true)
        {
            result = _nfe.InutilizaXml(dadosXml);
            if (Reenviar(reenviarFaltaCnpj))
                result = InutilizaXml(dadosXml, false);

            return result;
        }
    }
}
