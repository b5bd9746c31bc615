/*
 * Provides create, read, update and delete access to the emissorPrincipal table through an
 * injected ClientCoreDBContext. Each write method commits immediately with SaveChanges. The
 * context is supplied by the caller, so tracked entities persist between calls. GetBydId and
 * Delete build on GetAll, which reads the whole table.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq; 

using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class emissorPrincipalDAL : IDAL<EmissorPrincipal>
    {
        private readonly ClientCoreDBContext _db;
        public emissorPrincipalDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public IList<EmissorPrincipal> GetAll()
        {
            return _db.emissorPrincipal.Select(e => e).ToList();
        }

        public void Save(EmissorPrincipal dto)
        {
            // The key comes from Util.GetNextID, called with the table name. Any
            // Id_emissorPrincipal on dto is ignored, and only CNPJ and Indica_Acesso_Servidor are
            // copied.
            int nextId = Util.GetNextID("emissorPrincipal", _db);
            _db.emissorPrincipal.Add(new EmissorPrincipal
            {
                Id_emissorPrincipal = nextId,
                CNPJ = dto.CNPJ,
                Indica_Acesso_Servidor = dto.Indica_Acesso_Servidor
            });

            _db.SaveChanges();
        }

        public EmissorPrincipal GetBydId(int id)
        {
            // All rows are loaded first and then filtered in memory. Returns null when no row has
            // the id.
            return GetAll().Where(f => f.Id_emissorPrincipal == id).FirstOrDefault(); 
        }

        public void Update(EmissorPrincipal dto)
        {
            var item = _db.emissorPrincipal.Where(w => w.Id_emissorPrincipal == dto.Id_emissorPrincipal).FirstOrDefault();

            if (item != null)
            {
                item.CNPJ = dto.CNPJ;
                item.Indica_Acesso_Servidor = dto.Indica_Acesso_Servidor;
            }

            // This still runs when no row matches, and then nothing is written.
            _db.SaveChanges();
        }

        public void Delete(int id)
        {
            try
            {
                var item = this.GetBydId(id);

                _db.emissorPrincipal.Remove(new EmissorPrincipal { Id_emissorPrincipal = item.Id_emissorPrincipal });
                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any failure becomes a plain Exception that keeps only the original message. This
                // includes an unknown id, which leaves item null.
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(EmissorPrincipal valnenex)
        {
            throw new NotImplementedException();
        }

        public IQueryable<EmissorPrincipal> GetQuery()
        {
            throw new NotImplementedException();
        }
    }
}
