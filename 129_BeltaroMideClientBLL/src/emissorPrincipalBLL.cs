/*
 * Saves, updates and reads the main-emitter record through a public emissorPrincipalDAL field.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;
using System.Linq;

namespace Beltaro.Mid_e.Client.BLL
{
    public class emissorPrincipalBLL
    {
        public emissorPrincipalDAL dal = new emissorPrincipalDAL();

        public void SalvarEmissorPrincipal(emissorPrincipal emissorPrincipal)
        {
            dal.Save(emissorPrincipal);
        }

        public void AtualizaEmissorPrincipal(emissorPrincipal emissorPrincipal)
        {
            dal.Update(emissorPrincipal);
        }

        public emissorPrincipal GetEmissorPrincipal()
        {
            // Returns the first listed record, or the default when none is stored; any further
            // records are ignored.
            return dal.GetAll().FirstOrDefault();
        }
    }
}
