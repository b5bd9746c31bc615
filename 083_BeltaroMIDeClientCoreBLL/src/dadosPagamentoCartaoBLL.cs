/*
 * Handles card payment data (dadosPagamentoCartao) through a DAL built on the context. It adds
 * records, deletes them by id, and fetches a single record by its own id or by its integrator
 * request id.
 */
using System.Linq;

using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class dadosPagamentoCartaoBLL : IDadosPagamentoCartaoBLL
    {
        private ClientCoreDBContext _db;
        /// <summary>
        /// The field is public, so callers can reach the DAL directly and bypass these methods.
        /// </summary>
        public dadosPagamentoCartaoDAL _dadosPagamentoCartaoDAL;

        public dadosPagamentoCartao Add(dadosPagamentoCartao dadosPagamentoCartao)
        {
            // Returns the entity the DAL gives back after adding it.
            return this._dadosPagamentoCartaoDAL.Add(dadosPagamentoCartao);
        }

        public dadosPagamentoCartaoBLL(ClientCoreDBContext db)
        {
            _db = db;
            _dadosPagamentoCartaoDAL = new dadosPagamentoCartaoDAL(_db);
        }

        public void Delete(long id)
        {
            this._dadosPagamentoCartaoDAL.Delete(id);
        }

        public dadosPagamentoCartao Get(long idDadosPagamentoCartao)
        {
            // Returns null when no record has that id.
            return this._dadosPagamentoCartaoDAL.Get(o => o.Id_dadosPagamentoCartao == idDadosPagamentoCartao).FirstOrDefault();
        }

        public dadosPagamentoCartao GetByRequisicao(long id)
        {
            // When several records share the request id, only the first match is returned; when
            // none does, the result is null.
            return this._dadosPagamentoCartaoDAL.Get(o => o.Id_requisicaoIntegrador == id).FirstOrDefault();
        }
    }
}
