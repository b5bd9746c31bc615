/*
 * Handles comunicacoes rows, each holding a URL with its ordering and usage fields, over a
 * ClientCoreDBContext handed in by the caller. CommunicationMIDResolver hands the lookup of
 * communication data to a ComunicacoesDALAdapter built on the same context. Deletes go by a long
 * id or clear the whole table. Update copies every listed field onto the tracked row before
 * saving.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Adapters;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class comunicacoesDAL : IDAL<Comunicacoes>
    {
        #region -> Property
        private readonly ClientCoreDBContext _db;
        #endregion

        /// <summary>
        /// Obtém os dados de comunicação com o MID.
        /// </summary>
        public Comunicacoes CommunicationMIDResolver()
        {
            // A new adapter is created on each call over the shared context, so it sees the same
            // tracked entities and pending changes as this DAL.
            ComunicacoesDALAdapter dalAdapter = new ComunicacoesDALAdapter(_db);
            return dalAdapter.CommunicationMIDResolver();
        }

        #region -> Construtor

        public comunicacoesDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        #endregion

        #region -> Métodos Públicos

        public void Delete(int id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only this long overload deletes by id; the int and entity overloads throw
        /// NotSupportedException. An unknown id is ignored.
        /// </summary>
        public void Delete(long id)
        {
            var comunicacoes = _db.comunicacoes
                .Where(w => w.Id_comunicacoes == id)
                .FirstOrDefault();

            if(comunicacoes != null)
            {
                _db.comunicacoes.Remove(comunicacoes);
                _db.SaveChanges();
            }
        }

        public void Delete(Comunicacoes com)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads every row and removes them all in one SaveChanges. An empty table triggers no
        /// save.
        /// </summary>
        public void DeleteAll()
        {
            var lista = _db.comunicacoes.ToList();
            if (lista != null && lista.Count > 0)
            {
                _db.RemoveRange(lista);
                _db.SaveChanges();
            }
        }

        public IList<Comunicacoes> GetAll()
        {
            return _db.comunicacoes.ToList();
        }

        public Comunicacoes GetBydId(int id)
        {
            return _db.comunicacoes
                .Where(f => f.Id_comunicacoes == id)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the DbSet as an IQueryable that callers compose and run later on this context.
        /// </summary>
        public IQueryable<Comunicacoes> GetQuery()
        {
            return _db.comunicacoes;
        }

        public void Save(Comunicacoes com)
        {
            _db.comunicacoes.Add(com);
            _db.SaveChanges();
        }
        /// <summary>
        /// Loads the tracked row by Id_comunicacoes and copies each listed field across from com,
        /// so com itself is never attached to the context.
        /// </summary>
        public void Update(Comunicacoes com)
        {
            var comunicacoes = _db.comunicacoes
                .Where(x => x.Id_comunicacoes == com.Id_comunicacoes)
                .FirstOrDefault();

            comunicacoes.Id_comunicacoes = com.Id_comunicacoes;
            comunicacoes.URL = com.URL;
            comunicacoes.inativo = com.inativo;
            comunicacoes.ordem = com.ordem;
            comunicacoes.Em_Uso = com.Em_Uso;
            comunicacoes.Indica_PDE = com.Indica_PDE;
            comunicacoes.dataoffline = com.dataoffline;
            comunicacoes.TipoServidor = com.TipoServidor;
            comunicacoes.TipoProcessamento = com.TipoProcessamento;
            comunicacoes.token_autenticacao = com.token_autenticacao;
            comunicacoes.DataSaidaBloqueio = com.DataSaidaBloqueio;
            comunicacoes.DataUltimaAutenticacao = com.DataUltimaAutenticacao;

            // Marking the entry Modified makes every column of the row part of the update,
            // including columns whose values did not change.
            _db.Entry(comunicacoes).State = EntityState.Modified;
            _db.comunicacoes.Update(comunicacoes);
            _db.SaveChanges();
        }

        #endregion
    }
}
