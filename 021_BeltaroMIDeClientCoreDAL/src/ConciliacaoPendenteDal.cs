/*
 * Reads, inserts, updates and deletes ConciliacaoPendente rows through the injected
 * ClientCoreDBContext. Each write calls SaveChanges itself, so every Save, Update or Delete
 * commits on its own. Save adds the caller's object as it is. Update instead loads the stored row
 * by IdConciliacaoPendente and copies the editable columns onto it through
 * GetConciliacaoPendenteDTO before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX.Model;
namespace Beltaro.MIDe.Client.Core.DAL
{
    public class ConciliacaoPendenteDal : IDAL<VALNENEX.Model.ConciliacaoPendente>
    {
        /// <summary>
        /// Context shared by every method; writes commit through it at once.
        /// </summary>
        private readonly VALNENEX.Context.ClientCoreDBContext _db;

        #region Conversor DTO/VALNENEX
        /// <summary>
        /// Copies the seven editable columns from dto onto conciliacao, or onto a new object when
        /// none is given. IdConciliacaoPendente is not copied, so a loaded row keeps its own key. A
        /// column left out of this list is never changed by Update.
        /// </summary>
        private static VALNENEX.Model.ConciliacaoPendente GetConciliacaoPendenteDTO(VALNENEX.Model.ConciliacaoPendente dto, VALNENEX.Model.ConciliacaoPendente conciliacao = null)
        {
            if (conciliacao == null)
            {
                conciliacao = new VALNENEX.Model.ConciliacaoPendente();
            }

            conciliacao.Data = dto.Data;
            conciliacao.DadosConciliacaoFinanceira = dto.DadosConciliacaoFinanceira;
            conciliacao.TipoConciliacao = dto.TipoConciliacao;
            conciliacao.LxStatus = dto.LxStatus;
            conciliacao.DataLimite = dto.DataLimite;
            conciliacao.Protocolo = dto.Protocolo;
            conciliacao.Retorno = dto.Retorno;

            return conciliacao;
        }
        #endregion

        #region Construtor
        public ConciliacaoPendenteDal(VALNENEX.Context.ClientCoreDBContext db)
        {
            _db = db;
        }
        #endregion

        #region Comandos Crud Padrão

        public void Delete(int id)
        {
            // When no row has this key, nothing is removed and SaveChanges is not called.
            var config = _db.ConciliacaoPendente.Where(w => w.IdConciliacaoPendente == id).FirstOrDefault();
            if (config != null)
            {
                _db.ConciliacaoPendente.Remove(config);
                _db.SaveChanges();
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(VALNENEX.Model.ConciliacaoPendente valnenex)
        {
            throw new NotImplementedException();
        }

        public IList<VALNENEX.Model.ConciliacaoPendente> GetAll()
        {
            return _db.ConciliacaoPendente.ToList<ConciliacaoPendente>();
        }

        public VALNENEX.Model.ConciliacaoPendente GetBydId(int id)
        {
            {
                // Null when no row has the key.
                return _db.ConciliacaoPendente.Where(f => f.IdConciliacaoPendente == id).FirstOrDefault();
            }
        }

        public IQueryable<VALNENEX.Model.ConciliacaoPendente> GetQuery()
        {
            // Returns the DbSet itself, so callers can add filters that run in the database when
            // the query is enumerated.
            return _db.ConciliacaoPendente;
        }

        public void Save(VALNENEX.Model.ConciliacaoPendente dto)
        {
            // The caller's own instance is added, so after SaveChanges that object is the tracked
            // entity.
            _db.ConciliacaoPendente.Add(dto);
            _db.SaveChanges();
        }

        public void Update(VALNENEX.Model.ConciliacaoPendente dto)
        {
            var conciliacaoPendente = _db.ConciliacaoPendente.Where(o => o.IdConciliacaoPendente == dto.IdConciliacaoPendente).FirstOrDefault();

            // If no row matched, conciliacaoPendente is null here and the converter builds a fresh
            // object whose key was not copied from dto.
            conciliacaoPendente = GetConciliacaoPendenteDTO(dto, conciliacaoPendente);

            _db.ConciliacaoPendente.Update(conciliacaoPendente);
            _db.SaveChanges();
        }
        #endregion



    }
}
