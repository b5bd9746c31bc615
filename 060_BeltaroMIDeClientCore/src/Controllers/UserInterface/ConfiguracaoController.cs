/*
 * Lets the user interface read and update the general configuration through one configuracoesBLL,
 * built in the constructor from the injected database context. Updating requires authorization,
 * and reading returns the DTO exactly as the BLL produces it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    /// <summary>
    /// Controller de configurações
    /// </summary>
    public class ConfiguracaoController : Controller
    {
        private readonly ClientCoreDBContext _db;
        private configuracoesBLL _configuracoesBLL;

        /// <summary>
        /// Atualiza as configurações
        /// </summary>
        /// <param name="configuracoes">Configurações que serão atualizados.</param>
        [Authorize]
        public void AtualizaConfiguracoes(configuracoes configuracoes)
        {
            // The received object goes to UpdateConfiguracoesDTO as it is. The action returns
            // nothing, so a failure shows only as an exception.
            _configuracoesBLL.UpdateConfiguracoesDTO(configuracoes);
        }

        public ConfiguracaoController(ClientCoreDBContext db)
        {
            _db = db;
            _configuracoesBLL = new configuracoesBLL(_db);
        }

        /// <summary>
        /// Recupera as configurações
        /// </summary>
        public configuracoes GetConfiguracoes()
        {
            try
            {
                // The exception is caught and rethrown, so a failing read surfaces to the caller
                // as that exception.
                return _configuracoesBLL.GetConfiguracoesDTO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
