/*
 * Declares storage for requisicaoIntegrador records: add, update, delete, fetch by id, lists
 * filtered by identifier, json id, note id or status, a request's parent, and a composable query.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface IRequisicaoIntegradorBLL
    {
        #region Métodos Públicos

        /// <summary>
        /// Add and Delete both return a requisicaoIntegrador, while Update returns nothing.
        /// </summary>
        requisicaoIntegrador Add(requisicaoIntegrador requisicaoIntegrador);

        requisicaoIntegrador Delete(requisicaoIntegrador dto);

        void Dispose();

        /// <summary>
        /// Busca uma requisição do Integrador
        /// </summary>
        /// <param name="idRequisicaoIntegrador">Id da requisição do integrador.</param>
        /// <returns></returns>
        requisicaoIntegrador Get(long idRequisicaoIntegrador);

        IList<requisicaoIntegrador> GetByIdentificador(string id);

        IList<requisicaoIntegrador> GetByJson(long idJson);

        IList<requisicaoIntegrador> GetByNota(long idNota);

        IList<requisicaoIntegrador> GetByStatus(int status);

        /// <summary>
        /// Takes a request id and yields its parent as a single record, not a list.
        /// </summary>
        requisicaoIntegrador GetParentByRequisicaoId(long id);

        IQueryable<requisicaoIntegrador> GetrequisicaoIntegrador();

        void Update(requisicaoIntegrador requisicaoIntegrador);

        #endregion Métodos Públicos
    }
}
