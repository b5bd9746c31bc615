/*
 * Wraps a requisicaoIntegradorDAL created in the constructor. It looks up requisicaoIntegrador
 * records by key, Identificador, status, JSON id, note id or parent link. It also adds, updates
 * and deletes records, and has a Dispose that releases the data layer.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    public class requisicaoIntegradorBLL : IRequisicaoIntegradorBLL
    {
        /// <summary>
        /// Public and reassignable, so every method, Dispose included, acts on whichever instance
        /// the field holds at call time.
        /// </summary>
        public requisicaoIntegradorDAL dal;

        public requisicaoIntegradorBLL() 
        {
            dal = new requisicaoIntegradorDAL();
        }

        public IQueryable<requisicaoIntegrador> GetrequisicaoIntegrador()
        {
            return dal.GetQuery();
        }

        public requisicaoIntegrador Get(long idRequisicaoIntegrador)
        {
            // Single-record lookups take the first match from the data layer's filtered result,
            // giving FirstOrDefault's default when none match.
            return dal.Get(o => o.Id_requisicaoIntegrador == idRequisicaoIntegrador).FirstOrDefault();
        }

        public IList<requisicaoIntegrador> GetByIdentificador(string id)
        {
            // List lookups materialise the filtered result with ToList, so a value that matches
            // nothing gives an empty list rather than null.
            return dal.Get(o => o.Identificador == id).ToList();
        }

        public IList<requisicaoIntegrador> GetByStatus(int status)
        {
            return dal.Get(o => o.Status == status).ToList();
        }

        public IList<requisicaoIntegrador> GetByJson(long idJson)
        {
            return dal.Get(o => o.Id_json == idJson).ToList();
        }

        public IList<requisicaoIntegrador> GetByNota(long idNota)
        {
            return dal.Get(o => o.Id_nota == idNota).ToList();
        }

        public requisicaoIntegrador GetParentByRequisicaoId(long id)
        {
            // Finds the first record whose ID_parent equals id, that is, a record pointing at the
            // given request as its parent; any other such records are ignored.
            return dal.Get(o => o.ID_parent == id).FirstOrDefault();
        }

        public requisicaoIntegrador Add(requisicaoIntegrador requisicaoIntegrador)
        {
            return dal.Add(requisicaoIntegrador);
        }

        public void Update(requisicaoIntegrador requisicaoIntegrador) 
        {
             dal.Update(requisicaoIntegrador);
        }

        public requisicaoIntegrador Delete(requisicaoIntegrador dto)
        {
             return dal.Delete(dto);
        }

        public void Dispose()
 	    {
             // Releases the data layer held in the field; the class never creates a replacement
             // for it.
             dal.Dispose();
 	    }
    }
}
