/*
 * Wraps a ClientCoreDBContext's Lote set behind the IDAL<Lote> contract. Reads go through
 * GetQuery, and each write changes tracked entities and then calls SaveChanges at once, so each
 * call is its own save. Update hands a tracked row to GetLoteDTO, which copies the fields onto it.
 * Several contract members throw NotSupportedException. The context lives as long as this object
 * and is disposed with it.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// Lote rows (the batches sent to SEFAZ), as 090's LoteDAL keeps them for the store client.
    /// </summary>
    public class LoteDAL : IDAL<Lote>
    {
        /// <summary>
        /// Shared by every method; no call here opens or swaps a context.
        /// </summary>
        private readonly ClientCoreDBContext _db;

        public LoteDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public IList<Lote> GetAll()
        {
            throw new NotSupportedException();
        }

        public IQueryable<Lote> GetQuery()
        {
            // Returns the set without running it, so filters a caller adds run in the database
            // when the query is enumerated.
            return _db.Lote;
        }

        public void Save(Lote lote)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the tracked entity, whose generated id_lote is set after SaveChanges.
        /// </summary>
        public Lote Novo_Registro(Lote lote)
        {
            // Add marks the entity as Added, and SaveChanges inserts it.
            var novoLote = _db.Lote.Add(lote).Entity;
            _db.SaveChanges();
            return novoLote;
        }

        public Lote GetBydId(int id)
        {
            return GetAll().Where(f => f.id_lote == id).FirstOrDefault();
        }

        /// <summary>
        /// Copies dto onto the stored row with the same id_lote; with no such row nothing is saved.
        /// </summary>
        public void Update(Lote dto)
        {
            var lote = _db.Lote.Where(o => o.id_lote == dto.id_lote).FirstOrDefault();
            // The copy changes the tracked row's properties in place, which is what lets
            // SaveChanges write them.
            lote = GetLoteDTO(dto, lote);
            _db.SaveChanges();
        }

        /// <summary>
        /// With no target given, the copy goes onto a new Lote that the context does not track.
        /// </summary>
        private Lote GetLoteDTO(Lote dto, Lote lote = null)
        {
            if (lote == null)
            {
                lote = new Lote();
            }
            lote.id_lote = dto.id_lote;
            lote.id_nota = dto.id_nota;
            lote.data_inicio = dto.data_inicio;
            lote.data_fim = dto.data_fim;
            lote.xmlEnvio = dto.xmlEnvio;
            lote.xmlRetorno = dto.xmlRetorno;
            lote.CancelamentoPendente = dto.CancelamentoPendente;
            return lote;
        }

        public void Delete(int id)
        {
            try
            {
                var lote = _db.Lote.Where(w => w.id_lote == id).FirstOrDefault();
                _db.Lote.Remove(lote);
                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                // The rethrown plain Exception keeps only the message text, not the original
                // exception type.
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public void Delete(Lote valnenex)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            // After this, every method of this instance works on a disposed context.
            if (_db != null)
            { _db.Dispose(); }
        }
    }
}
