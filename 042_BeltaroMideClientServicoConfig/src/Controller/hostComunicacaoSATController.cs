/*
 * Maps adding, updating, deleting and listing SAT communication hosts onto one
 * hostComunicacaoSATBLL, which all calls on this controller share.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.ServicoConfig.Controller
{
    public class hostComunicacaoSATController
    {
        private hostComunicacaoSATBLL bll = new hostComunicacaoSATBLL();

        public void AdicionahostComunicacaoSAT(hostComunicacaoSAT hostComunicacaoSAT)
        {
            bll.Salvar(hostComunicacaoSAT);
        }

        /// <summary>
        /// Adding and updating both call Salvar, so the BLL decides whether a record is inserted or
        /// changed.
        /// </summary>
        public void AtualizahostComunicacaoSAT(hostComunicacaoSAT hostComunicacaoSAT)
        {
            bll.Salvar(hostComunicacaoSAT);
        }

        public void DeletehostComunicacaoSAT(int id)
        {
            bll.Delete(id);
        }

        public IList<hostComunicacaoSAT> GethostComunicacaoSAT()
        {
            return bll.GetHostComunicacaoSAT();
        }
    }
}
