/*
 * Gives access to issuer records (emit) through a DAL built on the shared context. Lookups work by
 * id, CNPJ, authorization flag, principal-issuer id, or a list of ids. Delete, save and update
 * calls go straight to the DAL.
 */
using System.Collections.Generic;
using System.Linq;

using Beltaro.MIDe.Client.Core.BLL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class emitBLL : IEmitBLL
    {
        private readonly ClientCoreDBContext _db;

        private emitDAL _emitDAL;

        /// <summary>
        /// Two overloads: this one deletes by entity, the next by id; both pass straight to the
        /// DAL.
        /// </summary>
        public void Delete(emit emissor)
        {
            this._emitDAL.Delete(emissor);
        }

        public void Delete(long id)
        {
            this._emitDAL.Delete(id);
        }

        public emitBLL(ClientCoreDBContext db)
        {
            _db = db;
            _emitDAL = new emitDAL(_db);
        }

        /// <summary>
        /// Copies the DAL result into a new List, whereas GetEmissores returns the DAL's IList
        /// unchanged.
        /// </summary>
        public List<emit> GetAll()
        {
            return this._emitDAL.GetAll().ToList();
        }

        public emit GetEmissorById(int idEmit)
        {
            return this._emitDAL.GetBydId(idEmit);
        }

        public IList<emit> GetEmissores()
        {
            return this._emitDAL.GetAll();
        }

        public List<emit> GetEmissoresByIDEmissorPrincipal(long id)
        {
            // A null Id_emissorPrincipal never matches, because a lifted comparison with null is
            // false.
            return this._emitDAL.GetAll().Where(w => (long?)w.Id_emissorPrincipal == id).ToList();
        }

        public emit GetEmitByCNPJ(string cnpj)
        {
            return this._emitDAL.GetByCnpj(cnpj);
        }

        public List<emit> GetEmissoresByIds(List<int?> idsEmissores)
        {
            // Only issuers whose Id_emit is in the list are returned; an empty list yields an
            // empty result, and ids with no issuer are skipped without error.
            return this._emitDAL.GetQuery().Where(x => idsEmissores.Contains(x.Id_emit)).ToList();
        }

        public emit GetEmitByIndicaAutorizacao()
        {
            return this._emitDAL.GetByIndicaAutorizacao();
        }

        /// <summary>
        /// Returns the query unexecuted, so filters added by callers run when it is enumerated.
        /// </summary>
        public System.Linq.IQueryable<emit> GetQuery()
        {
            return this._emitDAL.GetQuery();
        }

        public void Salvar(emit emissor)
        {
            this._emitDAL.Save(emissor);
        }

        public void UpdateEmissor(emit dto)
        {
            this._emitDAL.Update(dto);
        }
    }
}
