/*
 * Prepares a client install by setting up the database and then storing activation data and the
 * main issuer's CNPJ. StartDataBaseManagement is the entry point, and it runs Initialize only when
 * the database step reports success. Initialize fills the activation settings before it writes the
 * issuer record. CheckDataBaseManagement separately publishes database creation progress through
 * the static ClientParameters status, where other code can read it. All steps share one database
 * context and the BLLs held in fields.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Infrastructure;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.DataBase;
using System;
using System.Timers;
using Microsoft.Extensions.Logging;
using Beltaro.MIDe.Client.Core.Extensions;
using Beltaro.MID6601.BO.Classes;
using Microsoft.Extensions.Configuration;

namespace Beltaro.MIDe.Client.Core.Helpers
{
    public class PreConfiguration
    {
        private readonly ClientCoreDBContext _db;
        private readonly EmissorPrincipalBLL _emissorBLL;
        private readonly configuracoesBLL _configuracoesBLL;
        private readonly ILogger _logger;
        private readonly ILoggerAdapter _loggerAdapter;
        private readonly IConfiguration _configuration;
        private readonly DataBaseTools _dataBaseTools;
        private DataBaseStatus _dataBaseStatus;

        /// <summary>
        /// Recebe as mensagens resultantes do processo de criação do Banco na intalação 
        /// </summary>
        public string DBCreationMessage { get; internal set; }

        /// <summary>
        /// Atualiza os parametros
        /// </summary>
        public void ConfigureActivationPDV()
        {

            _logger.LogAsInformation($"Iniciando Aplicativo", "ConfigureActivationPDV");

            try
            {
                // Missing values are filled one at a time and existing ones are kept, so running
                // this on every start never replaces an activation code or public key already
                // stored. The settings row is written back even when nothing changed.
                configuracoes _configuracoesDTO = _configuracoesBLL.GetConfiguracoesDTO();
                Infrastructure.Security.Criptografia _criptografiaService = new Infrastructure.Security.Criptografia(_db);

                _logger.LogAsInformation($"Iniciando atualização do código de ativação", "ConfigureActivationPDV");

                if (string.IsNullOrEmpty(_configuracoesDTO.CodigoAtivacao))
                {
                    _logger.LogAsInformation($"Atualizando CodigoAtivacao", "ConfigureActivationPDV");
                    _configuracoesDTO.CodigoAtivacao = Criptografia.Criptografa(_criptografiaService.Code());
                }

                if (string.IsNullOrEmpty(_configuracoesDTO.ChavePublica))
                {
                    _logger.LogAsInformation($"Atualizando ChavePublica", "ConfigureActivationPDV");
                    Beltaro.MIDe.Client.Core.BLL.Produtos.MID _mid = new Beltaro.MIDe.Client.Core.BLL.Produtos.MID(_db, "", _loggerAdapter);
                    _configuracoesDTO.ChavePublica = _mid.GetChavePublica();
                }

                _configuracoesBLL.UpdateConfiguracoesDTO(_configuracoesDTO);

                _logger.LogAsInformation($"Código de ativação atualizado | ChavePublica: {_configuracoesDTO.ChavePublica}", "ConfigureActivationPDV");

            }
            catch (Exception ex)
            {
                // Failures are only logged, so Initialize goes on to Configure even if activation
                // data could not be saved.
                _logger.LogAsError(ex, "Erro inesperado", "ConfigureActivationPDV");
            }
        }

        public void Configure(string cnpj)
        {

            try
            {
                var emissor = _emissorBLL.GetEmissorPrincipal();

                // Teste client first time
                if (emissor == null)
                {
                    // A new issuer is stored with id 1 and Indica_Acesso_Servidor set to 0.
                    var newEmissor = new EmissorPrincipal()
                    {
                        Id_emissorPrincipal = 1,
                        CNPJ = cnpj,
                        Indica_Acesso_Servidor = (byte)0,
                    };

                    _emissorBLL.SalvarEmissorPrincipal(newEmissor);
                }
                else
                {
                    // The record is rewritten when the CNPJ differs or the flag is 0. For example,
                    // the same CNPJ with flag 1 leaves it untouched, while a new CNPJ with flag 1
                    // is saved and also resets the flag to 0.
                    if (emissor.CNPJ != cnpj || emissor.Indica_Acesso_Servidor == 0)
                    {
                        emissor.Id_emissorPrincipal = 1;
                        emissor.CNPJ = cnpj;
                        emissor.Indica_Acesso_Servidor = 0;
                        _emissorBLL.AtualizaEmissorPrincipal(emissor);
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogAsError(e, "Erro inesperado", "Configure");
                // The cause is logged just above; callers receive a new exception that carries
                // only this fixed message.
                throw new Exception("Erro ao tentar configurar o emissor principal");
            }
        }

        public void CheckDataBaseManagement()
        {
            var databaseFactory = new DatabaseFactory(_db);

            var databaseExists = databaseFactory.VerificaSeExisteBancoDeDados();

            // Nothing happens when the database already exists, so the published status is left as
            // it was.
            if (!databaseExists)
            {
                ClientParameters.SetDataBaseStatus(DataBaseStatusEnum.Creating);
                var status = _dataBaseTools.VerificarBancoDeDados();
                // The returned status is mapped to DataBaseStatusEnum by name, so Enum.Parse
                // throws if that name has no match in the enum.
                ClientParameters.SetDataBaseStatus(Enum.Parse<DataBaseStatusEnum>(status.Status.ToString()));
            }
        }
        public void StartDataBaseManagement(string cnpj)
        {
            _dataBaseStatus = _dataBaseTools.StartDataBaseManagement(cnpj);
            // The message is kept whether or not creation succeeded, so it is available in both
            // cases.
            DBCreationMessage = _dataBaseStatus.Retorno;

            if (_dataBaseStatus.Sucesso)
            {
                Initialize(cnpj);
            }

        }

        private void Initialize(string cnpj)
        {
            // Activation data is set before the issuer. Errors from the first step are swallowed,
            // while errors from Configure propagate out of StartDataBaseManagement.
            ConfigureActivationPDV();
            Configure(cnpj);
        }
    }
}
