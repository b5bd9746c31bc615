/*
 * Forwards save, lookup, listing and deletion of requisicaoSAT records, by record or by NFe key,
 * to a requisicaoSATDAL built over the given context.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class requisicaoSATBLL
    {
        private readonly ClientCoreDBContext _db;

        private requisicaoSATDAL _requisicaoSATDAL;


        /// <summary>
        /// Deletes by the record's ID_requisicaoSAT, so a null argument throws before the DAL is
        /// reached.
        /// </summary>
        public void Delete(requisicaoSAT oRequisicaoSAT)
        {
            _requisicaoSATDAL.Delete(oRequisicaoSAT.ID_requisicaoSAT);
        }
        /// <summary>
        /// The NFe key overload leaves matching entirely to the DAL's Delete(string).
        /// </summary>
        public void Delete(string sChaveNFe)
        {
            _requisicaoSATDAL.Delete(sChaveNFe);
        }

        public requisicaoSAT GetByChaveNFe(string sChaveNFe)
        {
            return _requisicaoSATDAL.GetByChaveNFe(sChaveNFe);
        }
        public IList<requisicaoSAT> GetRequisicoesSAT()
        {
            return _requisicaoSATDAL.GetAll();
        }
        /// <summary>
        /// Delegates to the DAL's GetAllBefore, which defines how data is compared.
        /// </summary>
        public IList<requisicaoSAT> GetRequisicoesSATAntesDe(DateTime data)
        {
            return _requisicaoSATDAL.GetAllBefore(data);
        }
        /// <summary>
        /// The DAL is created once and shares the caller's context; this class has no Dispose
        /// method.
        /// </summary>
        public requisicaoSATBLL(ClientCoreDBContext db)
        {
            _db = db;
            _requisicaoSATDAL = new requisicaoSATDAL(_db);
        }


        /// <summary>
        /// Saves through the DAL's Save and returns nothing, so callers keep their own reference to
        /// the record.
        /// </summary>
        public void Salvar(requisicaoSAT oRequisicaoSAT)
        {
            _requisicaoSATDAL.Save(oRequisicaoSAT);
        }
    }
}
