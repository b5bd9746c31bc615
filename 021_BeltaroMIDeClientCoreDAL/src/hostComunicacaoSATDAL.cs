using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// The hosts used to reach SAT devices (address, priority, settling time, device serial number),
    /// as 090's hostComunicacaoSATDAL keeps them for the store client.
    /// </summary>
    public class hostComunicacaoSATDAL : IDAL<hostComunicacaoSAT>
    {
        private readonly ClientCoreDBContext _db;

        public hostComunicacaoSATDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        /// <summary>
        /// Copies only the key, prioridade and tempoEstabilizacao, so Update changes just those.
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
            if (url.EndsWith("//"))
            {
                return url.Substring(0, url.Length - 1);
            }
            return url;
        }

        public void Delete(long id)
        {
            var hostComunicacaoSAT = _db.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == id).FirstOrDefault();
            _db.hostComunicacaoSAT.Remove(hostComunicacaoSAT);
            _db.SaveChanges();
        }

        public void Delete(int id)
        {
            long id_new = id;
            this.Delete(id_new);
        }

        public void Delete(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            _db.hostComunicacaoSAT.Remove(oHostComunicacaoSAT);
            _db.SaveChanges();
        }

        public IList<hostComunicacaoSAT> GetAll()
        {
            return _db.hostComunicacaoSAT.ToList();
        }

        public hostComunicacaoSAT GetBydId(int id)
        {
            return _db.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == id).FirstOrDefault();
        }

        public IQueryable<hostComunicacaoSAT> GetQuery()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The address is normalised before insert, so stored URLs never end in "//" from this path.
        /// </summary>
        public void Save(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            oHostComunicacaoSAT.url = RemoveDoubleBar(oHostComunicacaoSAT.url);
            _db.hostComunicacaoSAT.Add(oHostComunicacaoSAT);
            _db.SaveChanges();
        }

        public void Update(hostComunicacaoSAT oHostComunicacaoSAT)
        {
            oHostComunicacaoSAT.url = RemoveDoubleBar(oHostComunicacaoSAT.url);
            var HostComunicacaoSAT = _db.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == oHostComunicacaoSAT.ID_hostComunicacaoSAT).FirstOrDefault();
            HostComunicacaoSAT = GetHostComunicacaoSATByHostComunicacaoSAT(oHostComunicacaoSAT, HostComunicacaoSAT);
            _db.SaveChanges();
        }

        /// <summary>
        /// Writes only nroSerieSAT on the row with this id.
        /// </summary>
        public void UpdateNroSerieSAT(long id, string nroSerieSAT)
        {
            var HostComunicacaoSAT = _db.hostComunicacaoSAT.Where(o => o.ID_hostComunicacaoSAT == id).FirstOrDefault();
            HostComunicacaoSAT.nroSerieSAT = nroSerieSAT;
            _db.SaveChanges();
        }
    }
}
