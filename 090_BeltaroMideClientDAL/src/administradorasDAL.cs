/*
 * Reads and writes rows of the administradoras table through ClientContext. Each method that
 * touches the database opens its own context from Connection's connection string and provider, and
 * disposes it before returning, so no entity stays tracked between calls. GetAll loads the whole
 * table, and GetBydId, and through it Delete(int), filter that list in memory. Update changes the
 * row that the context loaded, and Delete(int) removes a row by attaching a stub that carries only
 * the key.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;

namespace Beltaro.Mid_e.Client.DAL
{
    public class administradorasDAL : IDAL<administradoras>
	{
        public IList<administradoras> GetAll()
        {
            IList<administradoras> result = null;
            // The context is disposed when the using block ends, so the returned list holds
            // detached entities, and editing them writes nothing back.
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                DbSet<administradoras> query = context.administradoras;
                result = query.Select(a => a).ToList<administradoras>();

            }
            return result;
        }

        public IQueryable<administradoras> GetQuery()
        {
            throw new NotImplementedException();
        }

        public void Save(administradoras dto)
		{
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
			{
                // Copies the three fields into a new instance instead of adding dto itself, so the
                // caller's object is never attached to this short-lived context.
                context.administradoras.Add(new administradoras
				{
                    ID_administradora = dto.ID_administradora ,
					CNPJ = dto.CNPJ ,
					Nome = dto.Nome 
				});
               context.SaveChanges();
            }
		}

        #region Implementação da Interface
        public administradoras GetBydId(int id)
        {
            // Every row is loaded and the match is found in memory; FirstOrDefault gives null when
            // no row has this ID.
            return GetAll().Where(f => f.ID_administradora == id).FirstOrDefault();
        }

        public void Update(administradoras dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var query = context.administradoras.Where(o => o.ID_administradora == dto.ID_administradora).FirstOrDefault();
                // The queried row is tracked by context, so the helper only has to set its
                // properties for SaveChanges to issue the update.
                query = GetadministradorasDTO(dto, query);

                context.SaveChanges();
            }
        }

        private administradoras GetadministradorasDTO(administradoras dto, administradoras administradoras=null)
        {
			if(administradoras == null)
			{
               administradoras = new administradoras();
			}
            administradoras.ID_administradora = dto.ID_administradora ;
			administradoras.CNPJ = dto.CNPJ ;
			administradoras.Nome = dto.Nome ;

            return administradoras;
        }

        public void Delete(administradoras dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var query = context.administradoras.Where(o => o.ID_administradora == dto.ID_administradora).FirstOrDefault();

                context.administradoras.Remove(query);

                context.SaveChanges();
            }
        }

        public void Delete(int id)
        {
            try
            {
                // The lookup only supplies the key. For an unknown id this is null, the property
                // read below throws, and the catch rethrows it as a plain Exception with only the
                // message.
                administradoras context = this.GetBydId(id);
                using (var dataCtx = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    var entity = new administradoras
					{
                        ID_administradora = context.ID_administradora
                    };
                    // Attaching a key-only stub and then removing it lets SaveChanges delete the
                    // row without loading it in this context.
                    dataCtx.administradoras.Attach(entity);
                    dataCtx.administradoras.Remove(entity);

                    dataCtx.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
