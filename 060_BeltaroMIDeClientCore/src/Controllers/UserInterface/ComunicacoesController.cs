/*
 * Lets the user interface read and update the communication settings through one ComunicacoesBLL,
 * which the constructor builds from the injected database context. Updating requires
 * authorization. Reading removes the authentication token before the settings are returned.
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
    public class ComunicacoesController : Controller
    {
        private readonly ClientCoreDBContext _db;
        /// <summary>
        /// Created once in the constructor and shared by both actions. It operates on the same
        /// database context as the controller.
        /// </summary>
        private ComunicacoesBLL _comunicacoesBLL;

        /// <summary>
        /// Atualiza as configurações
        /// </summary>
        /// <param name="comunicacoes">Configurações de comunicação que serão atualizados.</param>
        [Authorize]
        public void AtualizaComunicacoes(Comunicacoes comunicacoes)
        {
            _comunicacoesBLL.AtualizarComunicacao(comunicacoes);
        }

        public ComunicacoesController(ClientCoreDBContext db)
        {
            _db = db;
            _comunicacoesBLL = new ComunicacoesBLL(_db);
        }

        /// <summary>
        /// Recupera as configurações
        /// </summary>
        public Comunicacoes GetComunicacoes()
        {
            try
            {
                var comunicacoesDB = _comunicacoesBLL.GetComunicacaoDTOMID();
                // The token is set to null on the object returned by the BLL, so the caller
                // receives the settings without token_autenticacao.
                comunicacoesDB.token_autenticacao = null;

                return comunicacoesDB;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
