/*
 * Wraps a DAL for pending reconciliation records (ConciliacaoPendente) that share one
 * ClientCoreDBContext. It adds two lookups: one by protocol and CNPJ, and one for records whose
 * status is zero.
 */
using System.Collections.Generic;
using System.Linq;

using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.VALNENEX.Model;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class ConciliacaoPendenteBll
    {
        private readonly ConciliacaoPendenteDal _conciliacaoPendente;

        public void AtualizaConciliacao(ConciliacaoPendente conciliacao)
        {
            this._conciliacaoPendente.Update(conciliacao);
        }

        public ConciliacaoPendenteBll(ClientCoreDBContext db)
        {
            this._conciliacaoPendente = new ConciliacaoPendenteDal(db);
        }

        /// <summary>
        /// Deletes the record by its id alone; no date or deadline check is made here, so the
        /// caller must choose which ids are out of date.
        /// </summary>
        public void DeleteConciliacoesForaDoPrazo(int id)
        {
            this._conciliacaoPendente.Delete(id);
        }

        public ConciliacaoPendente GetConciliacaoPendenteByProtocoloECnpj(string protocolo, string cnpj)
        {
            // Both protocolo and cnpj must match exactly; returns null when no record matches, and
            // the first record when several match.
            return this._conciliacaoPendente.GetQuery()
                .Where(x => x.Protocolo == protocolo && x.Cnpj == cnpj)
                .FirstOrDefault();
        }

        public IEnumerable<ConciliacaoPendente> GetConciliacoesStatusPendentes()
        {
            // LxStatus 0 is the only status selected; ToList runs the query at once, so later
            // changes to the data are not reflected in the returned list.
            return this._conciliacaoPendente.GetQuery()
                .Where(x => x.LxStatus == 0)
                .ToList();
        }

        public IQueryable<ConciliacaoPendente> GetQuery()
        {
            // Returns the query unexecuted, so callers can compose further filters before it runs.
            return this._conciliacaoPendente.GetQuery();
        }

        public void Salvar(ConciliacaoPendente conciliacao)
        {
            this._conciliacaoPendente.Save(conciliacao);
        }
    }
}
