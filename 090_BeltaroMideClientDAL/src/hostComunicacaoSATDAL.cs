/*
 * Stores and edits the `hostComunicacaoSAT` records that hold communication-host settings. Each
 * method opens its own `ClientContext`, works inside a using block, and disposes it before
 * returning. URLs pass through a trailing-slash trim before insert and update. Updates and the
 * serial-number change load the tracked row and change it in place, so `SaveChanges` writes only
 * those columns.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;
using Beltaro.Mid_e.Client.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Mid_e.Client.DAL
{
    public class hostComunicacaoSATDAL : IDAL<hostComunicacaoSAT>
    {
        /// <summary>
        /// Copies only the key, prioridade and tempoEstabilizacao onto the target, creating it when
        /// none is given; every other column of a loaded row stays as stored.
        /// </summary>
        private hostComunicacaoSAT GetHostComunicacaoSATByHostComunicacaoSAT(hostComunicacaoSAT oHostComunicacaoSATUpdate, hostComunicacaoSAT oHostComunicacaoSAT = null)
        {
            if (oHostComunicacaoSAT == null)
            {
                oHostComunicacaoSAT = new hostComunicacaoSAT();
            }
            oHostComunicacaoSAT.ID_hostComunicacaoSAT = oHostComunicacaoSATUpdate.ID_hostComunicacaoSAT;
            oHostComunicacaoSAT.prioridade = oHostComunicacaoSATUpdate.prioridade;
            oHostComunicacaoSAT.tempoEstabilizacao = oHostComunicacaoSATUpdate.tempoEstabilizacao;
            return oHostComunicacaoSAT;
        }

        private string RemoveDoubleBar(string url)
        {
            if(url.EndsWith("//"))
            {
                return url.Substring(0, url.Length - 1);
            }
            return url;
        }

        public void Delete(long id)
        {
           using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var hostComunicacaoSAT = context.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == id).FirstOrDefault();
                context.hostComunicacaoSAT.Remove(hostComunicacaoSAT);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Widens the id to long and reuses the long overload, so both paths run the same database
        /// lookup.
        /// </summary>
        public void Delete(int id)
        {
            long id_new = id;
            this.Delete(id_new);
        }

        public void Delete(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The passed object is not tracked by this fresh context, so it is attached first
                // because Remove works on entities the context tracks.
                context.hostComunicacaoSAT.Attach(oHostComunicacaoSAT);
                context.hostComunicacaoSAT.Remove(oHostComunicacaoSAT);
                context.SaveChanges();
            }
        }

        public IList<hostComunicacaoSAT> GetAll()
        {
            IList<hostComunicacaoSAT> list = new List<hostComunicacaoSAT>();
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                list = context.hostComunicacaoSAT
                    .Select(e => e)
                    .ToList();
            }
            return list;
        }

        public hostComunicacaoSAT GetBydId(long id)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var hostComunicacaoSAT = context.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == id).FirstOrDefault();
                return hostComunicacaoSAT;
            }
        }

        /// <summary>
        /// Unlike the long overload, this loads every row and filters in memory.
        /// </summary>
        public hostComunicacaoSAT GetBydId(int id)
        {
            return GetAll().Where(f => f.ID_hostComunicacaoSAT == id).FirstOrDefault();
        }

        public IQueryable<hostComunicacaoSAT> GetQuery()
        {
            throw new NotImplementedException();
        }

        public void Save(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            oHostComunicacaoSAT.url = RemoveDoubleBar(oHostComunicacaoSAT.url);
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                context.hostComunicacaoSAT.Add(oHostComunicacaoSAT);
                context.SaveChanges();
            }
        }

        public void Update(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            oHostComunicacaoSAT.url = RemoveDoubleBar(oHostComunicacaoSAT.url);
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var HostComunicacaoSAT = context.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == oHostComunicacaoSAT.ID_hostComunicacaoSAT).FirstOrDefault();
                HostComunicacaoSAT = GetHostComunicacaoSATByHostComunicacaoSAT(oHostComunicacaoSAT, HostComunicacaoSAT);
                context.SaveChanges();
            }
        }
        public void UpdateNroSerieSAT(long id, string nroSerieSAT)
        {
            using (ClientContext context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
        { var HostComunicacaoSAT = context.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == id).FirstOrDefault();
            HostComunicacaoSAT.nroSerieSAT = nroSerieSAT;
            context.SaveChanges();
        }
        }
    }

}
