/*
 * Reads and writes requisicaoSAT rows, keyed by the long ID_requisicaoSAT, through an injected
 * ClientCoreDBContext. Rows can also be looked up by chaveNFe or nroSessao, and each lookup
 * returns the first match or null. The int overloads of Delete and GetBydId widen the id to long
 * and forward to the long versions. Every write calls SaveChanges at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class requisicaoSATDAL : IDAL<requisicaoSAT>
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every query and save in this class.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        public requisicaoSATDAL(ClientCoreDBContext db)
        {
            _db = db;
        }
                        
        /// <summary>
        /// Copies all six fields, including ID_requisicaoSAT, from the new DTO onto the target.
        /// When no target is given, a new untracked requisicaoSAT is created.
        /// </summary>
        private requisicaoSAT GetRequisicaoSATByRequisicaoSAT(
            requisicaoSAT oRequisicaoSAT_DTO_NOVO,
            requisicaoSAT oRequisicaoSAT = null)
        {
            if (oRequisicaoSAT == null)
                oRequisicaoSAT = new requisicaoSAT();
            
            oRequisicaoSAT.ID_requisicaoSAT = oRequisicaoSAT_DTO_NOVO.ID_requisicaoSAT;
            oRequisicaoSAT.chaveNFe = oRequisicaoSAT_DTO_NOVO.chaveNFe;
            oRequisicaoSAT.dataHoraRequisicao = oRequisicaoSAT_DTO_NOVO.dataHoraRequisicao;
            oRequisicaoSAT.nroSerieSAT = oRequisicaoSAT_DTO_NOVO.nroSerieSAT;
            oRequisicaoSAT.nroSessao = oRequisicaoSAT_DTO_NOVO.nroSessao;
            oRequisicaoSAT.valorTotalCFe = oRequisicaoSAT_DTO_NOVO.valorTotalCFe;

            return oRequisicaoSAT;
        }

        /// <summary>
        /// Looks the row up by key through GetByChaveNFe. When several rows share the key, only the
        /// first match is removed. A missing key is a no-op.
        /// </summary>
        public void Delete(string sChaveNFe)
        {
            var requisicaoSAT = this.GetByChaveNFe(sChaveNFe);
            if (requisicaoSAT != null)
            {
                _db.requisicaoSAT.Remove(requisicaoSAT);
                _db.SaveChanges();
            }
        }
        #region INTERFACE
        /// <summary>
        /// Removes nothing and skips SaveChanges when no row has the id.
        /// </summary>
        public void Delete(long id)
        {
            var requisicaoSAT = _db.requisicaoSAT.Where(o => o.ID_requisicaoSAT == id).FirstOrDefault();
            if (requisicaoSAT != null)
            {
                _db.requisicaoSAT.Remove(requisicaoSAT);
                _db.SaveChanges();
            }
        }

        public void Delete(int id)
        {
            this.Delete((long)id);
        }

        /// <summary>
        /// Null is ignored. Otherwise the object is removed as given, so it must be an entity this
        /// context can attach.
        /// </summary>
        public void Delete(requisicaoSAT oRequisicaoSAT)
        {
            if (oRequisicaoSAT != null)
            {
                _db.requisicaoSAT.Remove(oRequisicaoSAT);
                _db.SaveChanges();
            }
        }

        /// <summary>
        /// Loads the whole table into memory.
        /// </summary>
        public IList<requisicaoSAT> GetAll()
        {
            return _db.requisicaoSAT.ToList();
        }

        /// <summary>
        /// The comparison is strict, so a row stamped exactly at data is not returned.
        /// </summary>
        public IList<requisicaoSAT> GetAllBefore(DateTime data)
        {
            return _db.requisicaoSAT.Where(o => o.dataHoraRequisicao < data).ToList();
        }
        
        public requisicaoSAT GetByChaveNFe(string sChaveNFe)
        {
            return _db.requisicaoSAT.FirstOrDefault(o => o.chaveNFe == sChaveNFe);
        }


        public requisicaoSAT GetBydId(long id)
        {
            return _db.requisicaoSAT
                .Where(f => f.ID_requisicaoSAT == id).FirstOrDefault();
        }

        public requisicaoSAT GetBydId(int id)
        {
            return this.GetBydId((long)id);
        }

        public requisicaoSAT GetByNroSessao(string sNroSessao)
        {
            return _db.requisicaoSAT.Where(o => o.nroSessao == sNroSessao).FirstOrDefault();
        }

        public IQueryable<requisicaoSAT> GetQuery()
        {
            throw new NotImplementedException();            
        }

        /// <summary>
        /// Inserts and commits immediately, with no check for an existing chaveNFe or session.
        /// </summary>
        public void Save(requisicaoSAT oRequisicaoSAT)
        {
            _db.requisicaoSAT.Add(oRequisicaoSAT);
            _db.SaveChanges();            
        }

        /// <summary>
        /// Finds the stored row by ID, overwrites its fields from the DTO and saves. When the ID is
        /// not found, the helper's new object goes to Update instead.
        /// </summary>
        public void Update(requisicaoSAT oRequisicaoSAT_DTO_NOVO)
        { 
            var oRequisicaoSAT = _db.requisicaoSAT
                .Where(o => o.ID_requisicaoSAT == oRequisicaoSAT_DTO_NOVO.ID_requisicaoSAT)
                .FirstOrDefault();

            oRequisicaoSAT = GetRequisicaoSATByRequisicaoSAT(oRequisicaoSAT_DTO_NOVO, oRequisicaoSAT);

            // Calls Update on the context itself rather than on the DbSet, so the entity type is
            // inferred from the object.
            _db.Update(oRequisicaoSAT);
            _db.SaveChanges();

        }
        #endregion INTERFACE

    }
}
