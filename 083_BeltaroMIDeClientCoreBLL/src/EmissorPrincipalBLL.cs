/*
 * Wraps the DAL for the principal issuer (EmissorPrincipal), built on the context passed to the
 * constructor. Reads return the first stored record, and saves and updates go straight to the DAL.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class EmissorPrincipalBLL
    {
        private readonly ClientCoreDBContext _db;
        private EmissorPrincipalDAL _emissorPrincipalDAL;

        public void AtualizaEmissorPrincipal(EmissorPrincipal emissorPrincipal)
        {
            this._emissorPrincipalDAL.Update(emissorPrincipal);
        }

        public EmissorPrincipalBLL(ClientCoreDBContext db)
        {
            this._db = db;
            this._emissorPrincipalDAL = new EmissorPrincipalDAL(_db);
        }

        public EmissorPrincipal GetEmissorPrincipal()
        {
            // Returns the first stored record, or null when none exists; the class reads no other
            // principal issuer.
            return this._emissorPrincipalDAL.GetFirstOrDefault();
        }

        public void SalvarEmissorPrincipal(EmissorPrincipal emissorPrincipal)
        {
            this._emissorPrincipalDAL.Save(emissorPrincipal);
        }
    }
}
