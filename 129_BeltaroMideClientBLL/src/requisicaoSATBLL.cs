/*
 * Saves, lists and removes requisicaoSAT records through one requisicaoSATDAL per instance.
 * Records are keyed either by record id or by an NF-e key string.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL;

namespace Beltaro.Mid_e.Client.BLL
{
    public class requisicaoSATBLL
    {
        private requisicaoSATDAL dal = new requisicaoSATDAL();
        
        public requisicaoSAT GetByChaveNFe(string sChaveNFe)
        {
            return dal.GetByChaveNFe(sChaveNFe);
        }

        public IList<requisicaoSAT> GetRequisicoesSAT() 
        {
            return dal.GetAll();
        }
        /// <summary>
        /// Passes the cutoff on unchanged, so whether the bound is inclusive is decided by the data
        /// layer's GetAllBefore.
        /// </summary>
        public IList<requisicaoSAT> GetRequisicoesSATAntesDe(DateTime data)
        {
            return dal.GetAllBefore(data);
        }

        public void Salvar(requisicaoSAT oRequisicaoSAT) 
        {
            dal.Save( oRequisicaoSAT );
        }

        public void Delete(requisicaoSAT oRequisicaoSAT)
        {
            // Deletes by ID_requisicaoSAT alone, so the object's other fields play no part.
            dal.Delete(oRequisicaoSAT.ID_requisicaoSAT);
        }

        public void Delete(string sChaveNFe)
        {
            dal.Delete(sChaveNFe);
        }
    }
}
