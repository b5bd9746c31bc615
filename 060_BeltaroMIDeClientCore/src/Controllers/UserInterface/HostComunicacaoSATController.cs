/*
 * Forwards list, save and delete requests for hostComunicacaoSAT records to a
 * hostComunicacaoSATBLL built over the injected context.
 */
using Beltaro.MIDe.Client.Core.BLL;

using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    public class HostComunicacaoSATController : Controller
    {
        private readonly ClientCoreDBContext _db;


        private hostComunicacaoSATBLL _hostComunicacaoSATBLL;


        public void AdicionahostComunicacaoSAT(hostComunicacaoSAT hostComunicacaoSAT)
        {
            _hostComunicacaoSATBLL.Salvar(hostComunicacaoSAT);
        }

        /// <summary>
        /// Updating calls the same Salvar as adding, so the BLL decides between insert and change.
        /// </summary>
        public void AtualizahostComunicacaoSAT(hostComunicacaoSAT hostComunicacaoSAT)
        {
            _hostComunicacaoSATBLL.Salvar(hostComunicacaoSAT);
        }

        /// <summary>
        /// Deletion is by id alone, and no record is loaded here first.
        /// </summary>
        public void DeletehostComunicacaoSAT(int id)
        {
            _hostComunicacaoSATBLL.Delete(id);
        }

        public IList<hostComunicacaoSAT> GethostComunicacaoSAT()
        {
            return _hostComunicacaoSATBLL.GetHostComunicacaoSAT();
        }


        public HostComunicacaoSATController(ClientCoreDBContext db)
        {
            _db = db;
            _hostComunicacaoSATBLL = new hostComunicacaoSATBLL(_db);
        }
    }
}
