/*
 * Reads and writes EmissorPrincipal rows through the injected ClientCoreDBContext, following the
 * IDAL<EmissorPrincipal> contract. Each write (delete by int id, Save, Update) stages one change
 * on the emissorPrincipal set and commits it at once with SaveChanges, so every call is its own
 * unit of work. Lookups match on Id_emissorPrincipal or simply take the first row.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class EmissorPrincipalDAL : IDAL<EmissorPrincipal>
    {
        /// <summary>
        /// Every query and save goes through this one context, so an entity fetched by GetBydId is
        /// tracked and can be removed directly.
        /// </summary>
        private readonly ClientCoreDBContext _db;

        public void Delete(int id)
        {
            try
            {
                // GetBydId matches on Id_emissorPrincipal; a missing id makes the call do nothing
                // rather than raise an error.
                var emissor = this.GetBydId(id);
                if (emissor != null)
                {
                    this._db.emissorPrincipal.Remove(emissor);
                    this._db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Any failure from the lookup or SaveChanges is rethrown as a plain Exception
                // carrying only the original message.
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

        public EmissorPrincipalDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }

        public IList<EmissorPrincipal> GetAll()
        {
            return this._db.emissorPrincipal.ToList();
        }

        public EmissorPrincipal GetBydId(int id)
        {
            return this._db.emissorPrincipal.FirstOrDefault(f => f.Id_emissorPrincipal == id);
        }

        public EmissorPrincipal GetFirstOrDefault()
        {
            // No ordering is applied, so when several rows exist the database decides which one
            // comes back.
            return this._db.emissorPrincipal.FirstOrDefault();
        }

        public IQueryable<EmissorPrincipal> GetQuery()
        {
            throw new NotImplementedException();
        }

        public void Save(EmissorPrincipal emissor)
        {
            this._db.emissorPrincipal.Add(emissor);
            this._db.SaveChanges();
        }

        public void Update(EmissorPrincipal emissor)
        {
            // The object passed in is attached as modified as a whole, so all of its property
            // values are written, not just the ones that differ.
            this._db.emissorPrincipal.Update(emissor);
            this._db.SaveChanges();
        }
    }
}
