using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Microsoft.AspNetCore.Mvc;
using System;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    public class AutenticacaoController : Controller
    {
        private readonly ClientCoreDBContext _db;

        private readonly autenticacaoBLL _autenticacaoBLL;
        private readonly ILoggerAdapter _logger;

        public AutenticacaoController(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
            _autenticacaoBLL = new autenticacaoBLL(_db, _logger);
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
