/*
 * Stores and retrieves requisicaoIntegrador records through a requisicaoIntegradorDAL on the given
 * context, with lookups by primary id, identifier, json id, note id, status and parent id.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class requisicaoIntegradorBLL : IRequisicaoIntegradorBLL
    {
        private readonly ClientCoreDBContext _db;
        private requisicaoIntegradorDAL _dalRequisicao;

        public requisicaoIntegrador Add(requisicaoIntegrador requisicaoIntegrador)
        {
            return _dalRequisicao.Add(requisicaoIntegrador);
        }

        public requisicaoIntegrador Delete(requisicaoIntegrador dto)
        {
            return _dalRequisicao.Delete(dto);
        }

        public void Dispose()
        {
            _dalRequisicao.Dispose();
        }

        /// <summary>
        /// Returns the first record with this id, or null when none matches.
        /// </summary>
        public requisicaoIntegrador Get(long idRequisicaoIntegrador)
        {
            return _dalRequisicao.Get(o => o.Id_requisicaoIntegrador == idRequisicaoIntegrador).FirstOrDefault();
        }

        /// <summary>
        /// The list methods materialise with ToList, so each returns a snapshot that is empty when
        /// nothing matches. Several requests may share an Identificador.
        /// </summary>
        public IList<requisicaoIntegrador> GetByIdentificador(string id)
        {
            return _dalRequisicao.Get(o => o.Identificador == id).ToList();
        }

        public IList<requisicaoIntegrador> GetByJson(long idJson)
        {
            return _dalRequisicao.Get(o => o.Id_json == idJson).ToList();
        }

        public IList<requisicaoIntegrador> GetByNota(long idNota)
        {
            return _dalRequisicao.Get(o => o.Id_nota == idNota).ToList();
        }

        public IList<requisicaoIntegrador> GetByStatus(int status)
        {
            return _dalRequisicao.Get(o => o.Status == status).ToList();
        }

        /// <summary>
        /// Returns the first record whose ID_parent equals id, or null when none does; it does not
        /// look up the record with that id.
        /// </summary>
        public requisicaoIntegrador GetParentByRequisicaoId(long id)
        {
            return _dalRequisicao.Get(o => o.ID_parent == id).FirstOrDefault();
        }

        /// <summary>
        /// Returns the DAL's IQueryable unmaterialised, unlike the lookup methods above.
        /// </summary>
        public IQueryable<requisicaoIntegrador> GetrequisicaoIntegrador()
        {
            return _dalRequisicao.GetQuery();
        }

        /// <summary>
        /// The DAL is created once on the caller's context; Dispose forwards to it.
        /// </summary>
        public requisicaoIntegradorBLL(ClientCoreDBContext db)
        {
            _db = db;
            _dalRequisicao = new requisicaoIntegradorDAL(_db);
        }

        public void Update(requisicaoIntegrador requisicaoIntegrador)
        {
            _dalRequisicao.Update(requisicaoIntegrador);
        }
    }
}
