/*
 * Offers add, update, delete and list actions for hostComunicacaoSAT records. Each action is a
 * one-line pass-through to hostComunicacaoSATBLL, which is built over the injected database
 * context.
 */
using System.Collections.Generic;
using Beltaro.MIDe.Client.Core.BLL;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.AspNetCore.Mvc;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    public class hostComunicacaoSATController : Controller
    {
        private readonly ClientCoreDBContext _db;

        private hostComunicacaoSATBLL _hostComunicacaoSATBLL;

        public hostComunicacaoSATController(ClientCoreDBContext db)
        {
            _db = db;
            _hostComunicacaoSATBLL = new hostComunicacaoSATBLL(_db);
        }

        /// <summary>
        /// Adding and updating both call Salvar, so whether a record is inserted or changed is
        /// decided inside the BLL, not by which action was called.
        /// </summary>
        public void AdicionahostComunicacaoSAT(hostComunicacaoSAT hostComunicacaoSAT)
        {
            _hostComunicacaoSATBLL.Salvar(hostComunicacaoSAT);
        }

        public void AtualizahostComunicacaoSAT(hostComunicacaoSAT hostComunicacaoSAT)
        {
            _hostComunicacaoSATBLL.Salvar(hostComunicacaoSAT);
        }

        public void DeletehostComunicacaoSAT(int id)
        {
            // Removal is keyed only by the integer id; the entity is not loaded here first.
            _hostComunicacaoSATBLL.Delete(id);
        }

        public IList<hostComunicacaoSAT> GethostComunicacaoSAT()
        {
            return _hostComunicacaoSATBLL.GetHostComunicacaoSAT();
        }
    }
}
