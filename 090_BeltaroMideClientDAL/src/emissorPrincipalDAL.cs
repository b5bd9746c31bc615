/*
 * Reads and writes emissorPrincipal rows through ClientContext. Each method opens a new context
 * from Connection and disposes it before returning, so no entity stays tracked between calls.
 * GetBydId and Delete build on GetAll. Save assigns its own key, Update copies two fields onto the
 * loaded row, and Delete removes by key through an attached stub.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    public class emissorPrincipalDAL : IDAL<emissorPrincipal>
    {
        public IList<emissorPrincipal> GetAll()
        {
            List<emissorPrincipal> oListEmissorPrincipal;


            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // ToList runs the query before the using block disposes the context, so the list
                // returned holds loaded objects rather than a deferred query.
                oListEmissorPrincipal = (from e in context.emissorPrincipal
                           select e).ToList();
                
                return oListEmissorPrincipal;
            }
        }

        public IQueryable<emissorPrincipal> GetQuery()
        {
            throw new NotImplementedException();
        }

        public void Save(emissorPrincipal dto)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The key comes from Util.GetNextID, not from dto, and only CNPJ and
                // Indica_Acesso_Servidor are copied, so any id set on dto is ignored.
                var Id_emissorPrincipal = (int)Util.GetNextID("emissorPrincipal");
                context.emissorPrincipal.Add(new emissorPrincipal()
                {
                    Id_emissorPrincipal = Id_emissorPrincipal,
                    CNPJ = dto.CNPJ,
                    Indica_Acesso_Servidor = dto.Indica_Acesso_Servidor,
                });
                context.SaveChanges();
            }
        }

        public emissorPrincipal GetBydId(int id)
        {
            // Loads every row through GetAll and filters in memory, returning null when no id
            // matches.
            return GetAll().Where(f => f.Id_emissorPrincipal == id).FirstOrDefault();
        }

        public void Update(emissorPrincipal dto)
        {
            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                emissorPrincipal model = (from o in context.emissorPrincipal where o.Id_emissorPrincipal == dto.Id_emissorPrincipal select o).FirstOrDefault();

                if (model != null)
                {
                    model.CNPJ = dto.CNPJ;
                    model.Indica_Acesso_Servidor = dto.Indica_Acesso_Servidor;
                }

                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                    context.Dispose();


            }
        }
        public void Delete(int id)
        {
            try
            {
                // The lookup runs in its own context through GetBydId; if it returns null, reading
                // model.Id_emissorPrincipal throws and control lands in the catch.
                emissorPrincipal model = this.GetBydId(id);
                using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    // A stub carrying only the key is attached so that Remove can mark the row
                    // deleted without loading it into this context.
                    emissorPrincipal stub = new emissorPrincipal()
                    {
                        Id_emissorPrincipal = model.Id_emissorPrincipal,
                    };
                    context.emissorPrincipal.Attach(stub);
                    context.emissorPrincipal.Remove(stub);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {

                // Any failure is rethrown as a plain Exception with the same message, so callers
                // lose the original exception type and stack.
                throw new Exception(ex.Message);
            }

        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(emissorPrincipal valnenex)
        {
            throw new NotImplementedException();
        }
    }

}
