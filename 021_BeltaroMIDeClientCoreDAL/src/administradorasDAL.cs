/*
 * Reads and writes administradoras rows with Entity Framework Core through a ClientCoreDBContext
 * handed in by the caller. Every write method calls SaveChanges at once, so each call is saved on
 * its own. Lookups and deletes match on ID_administradora, and the Delete(long) and GetQuery
 * members of the IDAL contract throw NotSupportedException.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class administradorasDAL : IDAL<administradoras>
    {
        #region -> Property
        private readonly ClientCoreDBContext _db;
        #endregion

        #region -> Metodos privados

        /// <summary>
        /// Copies ID_administradora, CNPJ and Nome from dto onto the given entity, or onto a new
        /// one when none is passed, and returns it. Update uses it to write the values onto the row
        /// it loaded.
        /// </summary>
        private administradoras GetadministradorasDTO(administradoras dto, administradoras administradoras = null)
        {
            if (administradoras == null)
            {
                administradoras = new administradoras();
            }
            administradoras.ID_administradora = dto.ID_administradora;
            administradoras.CNPJ = dto.CNPJ;
            administradoras.Nome = dto.Nome;
            return administradoras;
        }

        #endregion

        #region -> Construtor
        public administradorasDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }
        #endregion

        #region ->Metodos Publicos

        /// <summary>
        /// Loads the row again by ID_administradora so that the instance removed is the one the
        /// context tracks. An unknown id is ignored without error.
        /// </summary>
        public void Delete(administradoras dto)
        {
            var administradoras = _db.administradoras
                                     .Where(o => o.ID_administradora == dto.ID_administradora)
                                     .FirstOrDefault();

            if (administradoras != null)
            {
                this._db.administradoras.Remove(administradoras);
                _db.SaveChanges();
            }
        }

        public void Delete(int id)
        {
            try
            {
                var administradoras = GetBydId(id);
                if (administradoras != null)
                {
                    this._db.administradoras.Remove(administradoras);
                    _db.SaveChanges();
                }
            }
            catch (Exception e)
            {
                // Rethrows with only the message, so the caller loses the original exception type
                // and stack trace.
                throw new Exception(e.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public IList<administradoras> GetAll()
        {
            // Loads the whole table into memory.
            return _db.administradoras.ToList();
        }

        public administradoras GetBydId(int id)
        {
            return _db.administradoras
                      .Where(f => f.ID_administradora == id)
                      .FirstOrDefault();
        }

        public IQueryable<administradoras> GetQuery()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Adds dto as a new row, so the instance passed in becomes tracked by the shared context.
        /// </summary>
        public void Save(administradoras dto)
        {
            _db.administradoras.Add(dto);
            _db.SaveChanges();
        }

        public void Update(administradoras dto)
        {
            var administradoras = _db.administradoras
                                     .Where(o => o.ID_administradora == dto.ID_administradora)
                                     .FirstOrDefault();

            // If no row matched, the helper builds a new instance from dto, and that instance is
            // what Update receives.
            administradoras = GetadministradorasDTO(dto, administradoras);

            this._db.administradoras.Update(administradoras);
            _db.SaveChanges();
        }

        #endregion
    }
}
