/*
 * Sends saves, updates and reads of emissorPrincipal to one emissorPrincipalBLL. That BLL is
 * created with the controller, so every call on the same instance shares it.
 */
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.VALNENEX;
using System;

namespace Beltaro.Mid_e.Client.ServicoConfig.Controller
{
    public class EmissorController
    {
        private emissorPrincipalBLL bll = new emissorPrincipalBLL();

        public void AdicionaEmissorPrincipal(emissorPrincipal emissorPrincipal)
        {
            bll.SalvarEmissorPrincipal(emissorPrincipal);
        }

        public void AtualizaEmissorPrincipal(emissorPrincipal emissorPrincipal)
        {
            bll.AtualizaEmissorPrincipal(emissorPrincipal);
        }

        /// <summary>
        /// Existence is worked out from a full read, and a non-null result means a record is
        /// stored. An exception from the read propagates instead of giving false.
        /// </summary>
        public bool ExisteEmissorPrincipal()
        {
            var emitPrin = GetEmissorPrincipal();
            if (emitPrin != null)
                return true;
            return false;
        }

        public emissorPrincipal GetEmissorPrincipal()
        {
            try
            {
                return bll.GetEmissorPrincipal();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
