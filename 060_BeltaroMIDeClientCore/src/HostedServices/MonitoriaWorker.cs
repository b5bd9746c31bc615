/*
 * Once an hour, this reads the stored authentication record and completes it the first time it is
 * seen. It then sends a client check, built by the injected IAdapter, through CadastroMID. From
 * the first returned entry for product 2, it copies the service state into the configuration as
 * the offline flag. The base BackgroundRecurrentWorker supplies the db context through
 * ExecuteRecurrenceAsync. MonitoriaClient catches and logs every exception, so a failed check
 * never reaches the base loop and the next attempt comes one interval later.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MIDe.Client.Core.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Interfaces;

namespace Beltaro.MIDe.Client.Core.HostedServices
{
    /// <summary>
    /// Monitoria da aplicação
    /// </summary>
    public class MonitoriaWorker : BackgroundRecurrentWorker
    {
        #region Fields
        /// <summary>
        /// These are the values written to configuracao.modoOffline: 1 marks the client offline and
        /// 0 marks it online. DefineSituacaoServico chooses between them.
        /// </summary>
        private const byte _clientOffline = 1;
        private const byte _clientOnline = 0;
        private readonly IAdapter _defaultAdapter;
        private readonly ILogger<MonitoriaWorker> _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        #endregion

        #region Constructors
        public MonitoriaWorker(
            ILogger<MonitoriaWorker> logger,
            IServiceScopeFactory serviceScopeFactory,
            IHttpClientEvo httpClientEvo,
            IAdapter defaultAdapter
            ) : base(logger, serviceScopeFactory, httpClientEvo)
        {
            _logger = logger;

            _logger.InitializeContextId();
            // Wraps the typed logger so that CadastroMID, which takes an ILoggerAdapter, writes
            // through the same logger.
            _loggerAdapter = new LoggerDelegate(_logger);

            _defaultAdapter = defaultAdapter;
        }
        #endregion

        #region Private Methods
        private void ChangeDadosAutenticacao(Autenticacao dadosAutenticacao, AutenticacaoBLL autenticacaoBLL)
        {
            // A non-null Identificacaodigital means the record was already completed, so the steps
            // below run once per record. After AtualizarAutenticacao stores it, later cycles
            // return here.
            if (dadosAutenticacao.Identificacaodigital != null)
                return;

            dadosAutenticacao.Identificacaodigital = Util.Valor();
            // The stored password is replaced with the output of Util.Descriptografa before the
            // record is saved back, and so is the proxy password when present.
            dadosAutenticacao.Password = Util.Descriptografa(dadosAutenticacao.Password);
            if (!string.IsNullOrEmpty(dadosAutenticacao.Proxy_Senha_Usuario))
                dadosAutenticacao.Proxy_Senha_Usuario = Util.Descriptografa(dadosAutenticacao.Proxy_Senha_Usuario);
            autenticacaoBLL.AtualizarAutenticacao(dadosAutenticacao);
        }

        private byte DefineSituacaoServico(int lxSituacaoServico)
        {
            // Only situation 2 maps to offline. For example, 2 gives 1, while 0, 1 or 3 give 0.
            return lxSituacaoServico == 2 ? _clientOffline : _clientOnline;
        }

        private void MonitoriaClient(ClientCoreDBContext db)
        {
            try
            {
                var autenticacaoBLL = new AutenticacaoBLL(db);
                var dadosAutenticacao = autenticacaoBLL.GetAutenticacao();
                if (dadosAutenticacao == null)
                    return;

                ChangeDadosAutenticacao(dadosAutenticacao, autenticacaoBLL);

                var cadastroMID = new CadastroMID(db, _loggerAdapter);
                // The adapter builds the check payload from the database and from the
                // authentication data that may have just been completed above.
                var dadosCheck = _defaultAdapter.GetDadosCheck(db, dadosAutenticacao);
                var retornoCheck = cadastroMID.CheckClient(dadosCheck);
                _logger.LogAsInformation("Retorno Monitoria", retornoCheck, false, nameof(MonitoriaClient));

                // A null or empty response leaves the configuration untouched.
                if (retornoCheck == null)
                    return;
                else if (retornoCheck.Count == 0)
                    return;

                foreach (var retorno in retornoCheck)
                {
                    // UpdateConfiguracoes returns true for any entry with IdProduto 2, whatever
                    // its situation. So only the first such entry is applied and later ones are
                    // ignored.
                    var modoOffLineAtivo = UpdateConfiguracoes(db, retorno);
                    if (modoOffLineAtivo)
                        break;
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(MonitoriaClient));
            }
        }

        private bool UpdateConfiguracoes(ClientCoreDBContext db, DadosRetorno retorno)
        {
            // Entries for other products change nothing and let the loop continue.
            if (retorno.IdProduto != 2)
                return false;

            var configuracoesBLL = new configuracoesBLL(db);
            var configuracao = configuracoesBLL.GetConfiguracoesDTO();

            var modoOffline = DefineSituacaoServico(retorno.LxSituacaoServico);
            configuracao.modoOffline = modoOffline;
            // An applied entry also clears inativo, whether or not it marks the client offline.
            configuracao.inativo = 0;
            configuracoesBLL.UpdateConfiguracoesDTO(configuracao);

            _logger.LogAsInformation("Config", configuracao, false, nameof(UpdateConfiguracoes));
            return true;
        }
        #endregion

        #region Protected Methods
        protected async override Task ExecuteRecurrenceAsync(ClientCoreDBContext db, CancellationToken stoppingToken)
        {
            _logger.LogAsInformation("Monitoria Client (START)", nameof(ExecuteRecurrenceAsync));
            MonitoriaClient(db);
            _logger.LogAsInformation("Monitoria Client (END)", nameof(ExecuteRecurrenceAsync));
            await Task.CompletedTask;
        }

        protected override TimeSpan IntervalConfiguration()
        {
            return TimeSpan.FromHours(1);
        }
        #endregion
    }
}
