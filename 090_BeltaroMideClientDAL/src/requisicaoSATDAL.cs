/*
 * Handles requisicaoSAT rows through ClientContext, opening and disposing a new context inside
 * each method so no entity stays tracked between calls. Reads return materialized lists or single
 * objects found by chaveNFe, nroSessao, key or a cutoff date, and GetBydId reads via GetAll and
 * filters in memory. The int overloads widen to long and forward to the long versions. Deletes
 * either load the row in the same context or attach an object loaded elsewhere, and Update copies
 * fields onto the loaded row through GetRequisicaoSATByRequisicaoSAT.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    public class requisicaoSATDAL : IDAL<requisicaoSAT>
    {

        public IList<requisicaoSAT> GetAll()
        {
            IList<requisicaoSAT> f;

            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                f = (from e in context.requisicaoSAT select e).ToList();

            return f;

        }

        public IQueryable<requisicaoSAT> GetQuery()
        {
            throw new NotImplementedException();
        }

        public IList<requisicaoSAT> GetAllBefore(DateTime data)
        {
            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                // The comparison is strict, so rows whose dataHoraRequisicao equals data are
                // excluded.
                return (from o in context.requisicaoSAT where o.dataHoraRequisicao < data select o).ToList();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
        }

        public void Save(requisicaoSAT oRequisicaoSAT)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The caller's object itself is added, so that instance becomes the saved entity.
                context.requisicaoSAT.Add(oRequisicaoSAT);

                context.SaveChanges();
            }
        }
        public requisicaoSAT GetByChaveNFe(string sChaveNFe)
        {
            requisicaoSAT oRequisicaoSAT;

            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                // FirstOrDefault returns null when no row matches, and takes the first row when
                // several share the value.
                oRequisicaoSAT = (from o in context.requisicaoSAT where o.chaveNFe == sChaveNFe select o).FirstOrDefault();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }

            return oRequisicaoSAT;
        }

        public requisicaoSAT GetByNroSessao(string sNroSessao)
        {
            requisicaoSAT oRequisicaoSAT;

            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                oRequisicaoSAT = (from o in context.requisicaoSAT where o.nroSessao == sNroSessao select o).FirstOrDefault();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }

            return oRequisicaoSAT;
        }

        public void Delete(string sChaveNFe)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // GetByChaveNFe loads through its own context, which is already disposed, so the
                // result is not tracked here and must be attached before Remove can mark it
                // deleted.
                requisicaoSAT oRequisicaoSAT = GetByChaveNFe(sChaveNFe);

                context.requisicaoSAT.Attach(oRequisicaoSAT);
                context.requisicaoSAT.Remove(oRequisicaoSAT);

                context.SaveChanges();
            }
        }



        public void Delete(long id)
        {
            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                requisicaoSAT oRequisicaoSAT = (from o in context.requisicaoSAT where o.ID_requisicaoSAT == id select o).FirstOrDefault();

                // The row is tracked by this same context, so no Attach is needed.
                context.requisicaoSAT.Remove(oRequisicaoSAT);

                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
        }

        public void Delete(int id)
        {
            // Widens to long so that both overloads share one implementation.
            long idLong = id;
            Delete(idLong);
        }


        public void Delete(requisicaoSAT oRequisicaoSAT)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The object must carry ID_requisicaoSAT, because Attach treats it as an existing
                // row keyed by that value.
                context.requisicaoSAT.Attach(oRequisicaoSAT);
                context.requisicaoSAT.Remove(oRequisicaoSAT);

                context.SaveChanges();
            }
        }

        public requisicaoSAT GetBydId(long id)
        {
            // Loads every row and filters in memory; for example, id 7 returns the first row whose
            // ID_requisicaoSAT is 7, or null if there is none.
            return GetAll().Where(f => f.ID_requisicaoSAT == id).FirstOrDefault();
        }

        public requisicaoSAT GetBydId(int id)
        {
            long idLong = id;
            return GetBydId(idLong);
        }

        public void Update(requisicaoSAT oRequisicaoSAT)
        {
            ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            try
            {
                requisicaoSAT oRequisicaoSATUpdate = (from o in context.requisicaoSAT
                                                      where o.ID_requisicaoSAT == oRequisicaoSAT.ID_requisicaoSAT
                                                      select o).FirstOrDefault();

                // Edits the loaded, tracked row in place, so SaveChanges writes the copied fields.
                oRequisicaoSATUpdate = GetRequisicaoSATByRequisicaoSAT(oRequisicaoSAT, oRequisicaoSATUpdate);

                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
        }

        /// <summary>
        /// Despite the names, the first parameter is the source and the second the target, and a
        /// null target yields a new unattached object. ID_requisicaoSAT is copied too, which for a
        /// loaded row is the value it already has.
        /// </summary>
        private requisicaoSAT GetRequisicaoSATByRequisicaoSAT(requisicaoSAT oRequisicaoSATUpdate, requisicaoSAT oRequisicaoSAT = null)
        {
            if (oRequisicaoSAT == null)
                oRequisicaoSAT = new requisicaoSAT();

            oRequisicaoSAT.ID_requisicaoSAT = oRequisicaoSATUpdate.ID_requisicaoSAT;
            oRequisicaoSAT.chaveNFe = oRequisicaoSATUpdate.chaveNFe;
            oRequisicaoSAT.dataHoraRequisicao = oRequisicaoSATUpdate.dataHoraRequisicao;
            oRequisicaoSAT.nroSerieSAT = oRequisicaoSATUpdate.nroSerieSAT;
            oRequisicaoSAT.nroSessao = oRequisicaoSATUpdate.nroSessao;
            oRequisicaoSAT.valorTotalCFe = oRequisicaoSATUpdate.valorTotalCFe;

            return oRequisicaoSAT;
        }
    }
}
