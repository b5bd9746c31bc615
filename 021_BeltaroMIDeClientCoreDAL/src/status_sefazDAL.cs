/*
 * Reads and updates the status_sefaz table, whose rows are identified by the string
 * cod_status_sefaz, through an injected ClientCoreDBContext. Lists come back sorted by that code.
 * Update finds the stored row by code, copies the dto's fields onto it, and saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;


namespace Beltaro.MIDe.Client.Core.DAL
{
    public class status_sefazDAL : IDAL<status_sefaz>
    {
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies all five fields from dto onto the target, including the code itself. A null
        /// target is replaced by a new, untracked status_sefaz.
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

        #region INTERFACE
        public void Delete(int id)
        {
            throw new NotImplementedException();
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(status_sefaz valnenex)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs in the database and returns every row in ascending code order.
        /// </summary>
        public IList<status_sefaz> GetAll()
        {
            return _db.status_sefaz.OrderBy(f => f.cod_status_sefaz).ToList();
        }


        public status_sefaz GetBydId(int id)
        {
            throw new NotImplementedException();
        }

        public IQueryable<status_sefaz> GetQuery()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the first row whose code equals the argument, or null when none does.
        /// </summary>
        public status_sefaz GetStatusSefaz(string cod_status_sefaz)
        {
            return _db.status_sefaz.Where(x => x.cod_status_sefaz.Equals(cod_status_sefaz)).FirstOrDefault();
        }

        /// <summary>
        /// The filter is a Func rather than an Expression, so Where runs in memory: every row is
        /// loaded first, then filtered and sorted in the application.
        /// </summary>
        public IList<status_sefaz> GetWithWhere(Func<status_sefaz, bool> where)
        {
            return _db.status_sefaz.Where(where).OrderBy(o => o.cod_status_sefaz).ToList();
        }

        /// <summary>
        /// Adds the row and commits it immediately.
        /// </summary>
        public void Save(status_sefaz statussefaz)
        {
            _db.status_sefaz.Add(statussefaz);
            _db.SaveChanges();
        }
        #endregion INTERFACE

        public status_sefazDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }

        /// <summary>
        /// When no row has dto's code, the helper builds a new object and passes that to Update.
        /// </summary>
        public void Update( status_sefaz dto)
        {
            var statussefaz = _db.status_sefaz.Where(o => o.cod_status_sefaz == dto.cod_status_sefaz).FirstOrDefault();

            statussefaz = GetStatusSefazDTO(dto, statussefaz);

            _db.status_sefaz.Update(statussefaz);
            _db.SaveChanges();

        }
    }
}
