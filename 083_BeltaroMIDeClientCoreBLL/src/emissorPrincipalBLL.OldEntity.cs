/*
 * Business layer for the main issuer record: it builds its data-access object over the caller's
 * database context, forwards saves and updates to it, and reads the stored set as holding a single
 * record.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class emissorPrincipalBLL
    {
        private emissorPrincipalDAL _emissorPrincipalDAL;
        private readonly ClientCoreDBContext _db;

        public emissorPrincipalBLL(ClientCoreDBContext db)
        {
            _db = db;
            _emissorPrincipalDAL = new emissorPrincipalDAL(_db);
        }

        public void SalvarEmissorPrincipal(emissorPrincipal emissorPrincipal)
        {
            _emissorPrincipalDAL.Save(emissorPrincipal);

        }
        public void AtualizaEmissorPrincipal(emissorPrincipal emissorPrincipal)
        {
            _emissorPrincipalDAL.Update(emissorPrincipal);

        }

        public emissorPrincipal GetEmissorPrincipal()
        {
            // Returns the first record that GetAll yields, or the default value when it yields
            // none.
            return _emissorPrincipalDAL.GetAll().FirstOrDefault();
        }
    }
}
