/*
 * Exposes four POST endpoints that each pass their request body straight to one SatService and
 * return its result unchanged. Two build SAT XML payloads, one for a sale and one for a
 * cancellation. The other two check a returned SAT response. The service is built in the
 * constructor over this controller's database context and logger adapter, so every call on one
 * controller instance shares that context.
 */
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Beltaro.MIDe.Client.Core.Infrastructure.Binders;
using Beltaro.MIDe.Client.Core.Models.CFe;
using Beltaro.MIDe.Client.Core.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Beltaro.MIDe.Client.Core.Controllers.API
{
    [ApiController]
    [Route("[controller]")]
    [ServiceFilter(typeof(WebAPIFilters))]
    public class CFeController : ControllerBase
    {
        private readonly ClientCoreDBContext _db;
        private readonly LoggerDelegate _logger;
        private readonly SatService _satService;

        public CFeController(
            ClientCoreDBContext db,
            ILogger<CFeController> logger,
            DanfeGenerator.Interfaces.IDanfeFactory danfeGeneratorFactory
            )
        {
            // Called on the injected logger before it is wrapped, so it runs once per controller
            // instance.
            logger.InitializeContextId();
            _db = db;
            _logger = new LoggerDelegate(logger);
            // SatService is created here rather than injected, so each controller instance gets
            // its own service tied to the injected context and DANFE factory.
            _satService = new SatService(_logger, _db, danfeGeneratorFactory);
        }

        /// <summary>
        /// Only this action binds its parameter through JsonBodyBinder&lt;DadosCfe&gt;. The other
        /// three rely on the default [ApiController] binding of complex parameters from the body.
        /// </summary>
        [HttpPost]
        [Route("GeraXmlSat")]
        public EnvioSat GeraXmlSat([ModelBinder(typeof(JsonBodyBinder<DadosCfe>))] DadosCfe dadosVenda)
        {
            return _satService.GeraXmlSat(dadosVenda);
        }

        [HttpPost]
        [Route("GeraXMLSatCancelamento")]
        public EnvioSat GeraXMLSatCancelamento(DadosCfeCancelamento dadosCancelamento)
        {
            return _satService.GeraXmlCancelamento(dadosCancelamento);
        }

        [HttpPost]
        [Route("ValidaRetornoSat")]
        public RetornoPadrao ValidaRetornoSat(RetornoSat retornoSat)
        {
            return _satService.ValidaRetornoSat(retornoSat);
        }

        [HttpPost]
        [Route("ValidaRetornoSatCancelamento")]
        public RetornoPadrao ValidaRetornoSatCancelamento(RetornoSat retornoSat)
        {
            return _satService.ValidaRetornoSatCancelamento(retornoSat);
        }
    }
}
