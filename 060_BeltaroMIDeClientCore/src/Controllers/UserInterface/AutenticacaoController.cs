/*
 * Exposes authentication data as MVC actions that require a signed-in user. Each action hands the
 * call straight to AutenticacaoBLL, which works over the request-scoped database context supplied
 * by dependency injection.
 */
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    [Authorize]
    public class AutenticacaoController : Controller
    {
        private readonly ClientCoreDBContext _db;

        private readonly AutenticacaoBLL _autenticacaoBLL;
        private readonly ILoggerAdapter _logger;

        public AutenticacaoController(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
            // The BLL is built here over the same injected context, so its reads and writes share
            // that context's lifetime and change tracking.
            _autenticacaoBLL = new AutenticacaoBLL(_db);
        }

        public void AtualizaAutenticacao(Autenticacao autenticacao)
        {
            _autenticacaoBLL.AtualizarAutenticacao(autenticacao);
        }

        public Autenticacao GetAutenticacao()
        {
            try
            {
                return _autenticacaoBLL.GetAutenticacao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
