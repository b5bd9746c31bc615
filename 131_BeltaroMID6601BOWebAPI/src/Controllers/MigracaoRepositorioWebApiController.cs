/*
 * Takes a POST with credentials for a source repository and a destination repository. It checks
 * authorization for the route, checks that both credential sets are complete, and then passes each
 * set to a MigradorRepositorios instance. The request data lives in the field dados, which the
 * helper methods read. MigrarRepositorio must therefore set dados before ValidaDadosAutenticacao
 * or the Buscar methods run. Web API creates one controller per request, so these fields hold the
 * state of a single request.
 */
using AttributeRouting;
using AttributeRouting.Web.Http;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using Beltaro.Tools;
using System;
using System.Web.Http;

namespace Beltaro.MID6601.BO.WebAPI.Controllers
{
    [AttributeRouting.RoutePrefix("api/MigracaoRepositorioWebApi")]
    public class MigracaoRepositorioWebApiController : BeltaroApiController<InterfaceMigracaoRepositorio>
    {
        /// <summary>
        /// This default value is replaced by the posted body as soon as MigrarRepositorio runs.
        /// </summary>
        DadosMigracaoRepositorio dados = new DadosMigracaoRepositorio();
        VisoesRepositoriosDSDomainService ds = new VisoesRepositoriosDSDomainService();
        /// <summary>
        /// Receives the source credentials first and the destination credentials second, through
        /// BuscarHeadersOrigem and BuscarHeadersDestino.
        /// </summary>
        MigradorRepositorios migradorRepositorios = new MigradorRepositorios();

        [POST("MigrarRepositorio")]
        [HttpPost]
        public void MigrarRepositorio(DadosMigracaoRepositorio dadosMigracaoRepositorio)
        {
            ValidateAuthorization.Validate("api/MigracaoRepositorioWebApi/MigrarRepositorio");

            // Must come before validation, because ValidaDadosAutenticacao reads this field and
            // not the parameter.
            dados = dadosMigracaoRepositorio;

            // Throws before either repository is configured, so a request that fails here leaves
            // migradorRepositorios untouched.
            ValidaDadosAutenticacao();

            // The source is always configured before the destination.
            if (!dados.DadosAutenticacaoRepositorioOrigem.IsNullOrEmpty())
                BuscarHeadersOrigem();

            if (!dados.DadosAutenticacaoRepositorioDestino.IsNullOrEmpty())
                BuscarHeadersDestino();
        }
        /// <summary>
        /// Checks six fields in a fixed order: source Username, Password and ApplicationId, then
        /// the same three for the destination. It stops at the first missing one. For example, a
        /// request with a full source set but an empty destination Password fails with the
        /// destination Password message.
        /// </summary>
        public void ValidaDadosAutenticacao()
        {
            if (dados.DadosAutenticacaoRepositorioOrigem.Username.IsNullOrEmpty())
                throw new Exception("UserName do RepositorioOrigem, não foi informado ou é inválido.");

            if (dados.DadosAutenticacaoRepositorioOrigem.Password.IsNullOrEmpty())
                throw new Exception("Password do RepositorioOrigem, não foi informado ou é inválido.");

            if (dados.DadosAutenticacaoRepositorioOrigem.ApplicationId.IsNullOrEmpty())
                throw new Exception("ApplicationId do RepositorioOrigem, não foi informado ou é inválido.");

            if (dados.DadosAutenticacaoRepositorioDestino.Username.IsNullOrEmpty())
                throw new Exception("UserName do RepositorioDestino, não foi informado ou é inválido.");

            if (dados.DadosAutenticacaoRepositorioDestino.Password.IsNullOrEmpty())
                throw new Exception("Password do RepositorioDestino, não foi informado ou é inválido.");

            if (dados.DadosAutenticacaoRepositorioDestino.ApplicationId.IsNullOrEmpty())
                throw new Exception("ApplicationId do RepositorioDestino, não foi informado ou é inválido.");

        }
        /// <summary>
        /// Only forwards the source credentials to the migrator; nothing is returned.
        /// </summary>
        public void BuscarHeadersOrigem()
        {
            migradorRepositorios.SetRepositorioOrigem(dados.DadosAutenticacaoRepositorioOrigem);
        }
        /// <summary>
        /// Only forwards the destination credentials to the migrator; nothing is returned.
        /// </summary>
        public void BuscarHeadersDestino()
        {
            migradorRepositorios.SetRepositorioDestino(dados.DadosAutenticacaoRepositorioDestino);
        }

        /// <summary>
        /// Passes a namespace string and the name "MigracaoRepositorio" to the base controller.
        /// </summary>
        public MigracaoRepositorioWebApiController() : base("Beltaro.MID6601.BO.Repository", "MigracaoRepositorio")
        {

        }
    }
}
