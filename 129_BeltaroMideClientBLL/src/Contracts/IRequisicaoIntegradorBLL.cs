/*
 * Declares persistence for requisicaoIntegrador records. They can be added, updated and deleted,
 * fetched one at a time by id, or fetched as the parent of a given id. Lists can be taken by
 * identifier, json id, note id or int status.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IRequisicaoIntegradorBLL
    {
        requisicaoIntegrador Add(requisicaoIntegrador requisicaoIntegrador);

        /// <summary>
        /// Delete hands back a requisicaoIntegrador, just as Add does, instead of returning
        /// nothing.
        /// </summary>
        requisicaoIntegrador Delete(requisicaoIntegrador dto);

        void Dispose();

        requisicaoIntegrador Get(long idRequisicaoIntegrador);

        IList<requisicaoIntegrador> GetByIdentificador(string id);

        IList<requisicaoIntegrador> GetByJson(long idJson);

        IList<requisicaoIntegrador> GetByNota(long idNota);

        IList<requisicaoIntegrador> GetByStatus(int status);

        requisicaoIntegrador GetParentByRequisicaoId(long id);

        System.Linq.IQueryable<requisicaoIntegrador> GetrequisicaoIntegrador();

        void Update(requisicaoIntegrador requisicaoIntegrador);
    }
}
