/*
 * Wraps an EmissorPrincipalBLL built over the injected database context so callers can add,
 * update, fetch or test for the main issuer record. No method renders a view. Each one forwards to
 * the BLL and returns its value or nothing.
 */
using Beltaro.MIDe.Client.Core.BLL;

using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Microsoft.AspNetCore.Mvc;
using System;

namespace Beltaro.MIDe.Client.Core.Controllers.UserInterface
{
    public class EmissorController : Controller
    {
        private readonly ClientCoreDBContext _db;

        private EmissorPrincipalBLL _emissorBLL;


        public void AdicionaEmissorPrincipal(EmissorPrincipal emissorPrincipal)
        {
            _emissorBLL.SalvarEmissorPrincipal(emissorPrincipal);
        }

        /// <summary>
        /// Updates go through a BLL method separate from the one used for adding.
        /// </summary>
        public void AtualizaEmissorPrincipal(EmissorPrincipal emissorPrincipal)
        {
            _emissorBLL.AtualizaEmissorPrincipal(emissorPrincipal);
        }


        public EmissorController(ClientCoreDBContext db)
        {
            _db = db;
            _emissorBLL = new EmissorPrincipalBLL(_db);
        }

        /// <summary>
        /// Returns true only for a non-null record. A lookup failure propagates as an exception
        /// instead of yielding false.
        /// </summary>
        public bool ExisteEmissorPrincipal()
        {
            EmissorPrincipal emissorPrincipal = GetEmissorPrincipal();

            if (emissorPrincipal != null)
                return true;
            return false;
        }

        public EmissorPrincipal GetEmissorPrincipal()
        {
            try
            {
                return _emissorBLL.GetEmissorPrincipal();
            }
            catch (Exception ex)
            {

                // The caught exception is thrown again, so lookup failures still reach the caller.
                throw ex;
            }
        }


    }
}
