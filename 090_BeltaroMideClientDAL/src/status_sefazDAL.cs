/*
 * Looks up and maintains status_sefaz rows, matched by cod_status_sefaz, and opens a new
 * ClientContext from Connection settings for every call. Reads materialize their results before
 * the context is disposed, so the returned lists and entities stay usable afterwards. Update
 * copies fields onto the tracked row through GetStatusSefazDTO. GetQuery and the id-based members
 * throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;

namespace Beltaro.Mid_e.Client.DAL
{
    public partial class status_sefazDAL : IDAL<status_sefaz>
    {
        public IList<status_sefaz> GetAll()
        {
            IList<status_sefaz> dto;

            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var query = context.
                    status_sefaz.
                    Select(c => c);

                // ToList runs the query inside the using block and returns the rows sorted by
                // cod_status_sefaz.
                dto = query.OrderBy(o => o.cod_status_sefaz).ToList();
            }
            return dto;
        }

        public IList<status_sefaz> GetWithWhere(Func<status_sefaz, bool> where)
        {
            IQueryable<status_sefaz> query;
            IList<status_sefaz> dto;

            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                query = context.
                    status_sefaz.
                    Select(c => c);
                // Because where is a Func and not an expression, this Where binds to the in-memory
                // LINQ version. Every row is read from the database, then filtered and sorted in
                // the process.
                dto = query.Where(where).OrderBy(o => o.cod_status_sefaz).ToList();
            }
            return dto;
        }

        public status_sefaz GetStatusSefaz(string cod_status_sefaz)
        {
            var context = new ClientContext(Connection.GetConnectionString(),Connection.GetProvider());
            try
            {
                // Returns null when no row has this code. The entity is already loaded, so
                // disposing the context afterwards leaves it usable.
                return context.status_sefaz.Where(c => c.cod_status_sefaz.Equals(cod_status_sefaz)).FirstOrDefault();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
        }

        public status_sefaz GetBydId(int id)
        {
            throw new NotSupportedException();
        }

        public IQueryable<status_sefaz> GetQuery()
        {
            throw new NotSupportedException();
        }

        public void Delete(int id)
        {
            throw new NotSupportedException();
        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public void Delete(status_sefaz valnenex)
        {
            throw new NotSupportedException();
        }

        public void Save(Beltaro.Mid_e.Client.VALNENEX.status_sefaz statussefaz)
        {
            try
            {
                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    context.status_sefaz.Add(statussefaz);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Any failure in Add or SaveChanges is rethrown as a plain Exception that carries
                // only the original message.
                throw new Exception(ex.Message);
            }
        }

        public void Update(status_sefaz dto)
        {
            var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                var statussefaz = context.status_sefaz.
                    Where(o => o.cod_status_sefaz == dto.cod_status_sefaz).FirstOrDefault();

                // If no row matched, the helper returns a new object that was never added to the
                // context, so SaveChanges writes nothing.
                statussefaz = GetStatusSefazDTO(dto,statussefaz);


                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
        }

        /// <summary>
        /// Copies all five fields, including the cod_status_sefaz key, from dto onto statussefaz,
        /// or onto a new object when none is given.
        /// </summary>
        private status_sefaz GetStatusSefazDTO(status_sefaz dto, status_sefaz statussefaz = null)
        {
            if (statussefaz == null)
                statussefaz = new status_sefaz();

            statussefaz.cod_status_sefaz = dto.cod_status_sefaz;
            statussefaz.descr_status_sefaz = dto.descr_status_sefaz;
            statussefaz.autorizacao = dto.autorizacao;
            statussefaz.canc_inut = dto.canc_inut;
            statussefaz.consulta = dto.consulta;
            return statussefaz;
        }
    }
}
