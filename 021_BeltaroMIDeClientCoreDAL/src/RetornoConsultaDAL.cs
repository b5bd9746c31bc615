/*
 * Gives Entity Framework access to the RetornoConsulta table, keyed by id_nota, through an
 * injected ClientCoreDBContext. Reads find the first row whose id matches and return null when
 * there is none. Update loads the stored row, copies the editable fields from the caller's object
 * onto it, and saves. Each write calls SaveChanges at once, so every call is its own commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Data.SqlClient;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// Tabela exclusiva para fazer o retorno das solicitações que vem da vendas
    /// </summary>
    public class RetornoConsultaDAL : IDAL<RetornoConsulta>
    {
        /// <summary>
        /// Injected through the constructor and disposed by Dispose, so anyone else holding the
        /// same context loses it too.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        /// <summary>
        /// Copies every column except id_nota from dto onto nota, so the key of the target object
        /// is never changed. A null target gets a new, untracked RetornoConsulta.
        /// </summary>
        private RetornoConsulta GetRetornoConsultaDTO(RetornoConsulta dto, RetornoConsulta nota = null)
        {
            if (nota == null)
                nota = new RetornoConsulta();

            nota.id_produto = dto.id_produto;
            nota.data_solicitacao = dto.data_solicitacao;
            nota.CNPJ = dto.CNPJ;
            nota.numeroNota = dto.numeroNota;
            nota.serie = dto.serie;
            nota.jsonretornoConsulta = dto.jsonretornoConsulta;
            nota.data_alteracao = dto.data_alteracao;
                                
            return nota;
        }
        /// <summary>
        /// A missing id is a no-op: nothing is removed and SaveChanges is not called.
        /// </summary>
        public void Delete(int id)
        {
            try
            {
                RetornoConsulta nota = _db.RetornoConsulta.Where(w => w.id_nota == id).FirstOrDefault();
                if (nota != null)
                {
                    _db.RetornoConsulta.Remove(nota);
                    _db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the original message, not its type, inner
                // exception or stack trace.
                throw new Exception(ex.Message);
            }
        }

        #region INTERFACE
        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(RetornoConsulta valnenex)
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            if (_db != null)
                _db.Dispose();
        }

        public IList<RetornoConsulta> GetAll()
        {
            throw new NotImplementedException();
        }


        public RetornoConsulta GetBydId(int id)
        {
            return _db.RetornoConsulta
                .Where(f => f.id_nota == id).FirstOrDefault();
        }

        /// <summary>
        /// Returns the DbSet itself, so filters a caller adds run in the database when enumerated,
        /// not in memory.
        /// </summary>
        public IQueryable<RetornoConsulta> GetQuery()
        {
            var queryRetorno = _db.RetornoConsulta;

            return queryRetorno;
        }

        /// <summary>
        /// Adds the row and commits it straight away, then returns the instance the context now
        /// tracks.
        /// </summary>
        public RetornoConsulta Novo_Registro(RetornoConsulta nota)
        {
            var o = _db.RetornoConsulta.Add(nota).Entity;
            _db.SaveChanges();

            return o;
        }

        public RetornoConsultaDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public void Save(RetornoConsulta nota)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// If no row has dto.id_nota, the helper builds a fresh object, and that object is what
        /// gets handed to Update.
        /// </summary>
        public void Update(RetornoConsulta dto)
        {
            var nota = _db.RetornoConsulta
                .Where(o => o.id_nota == dto.id_nota)
                .FirstOrDefault();

            nota = GetRetornoConsultaDTO(dto, nota);

            _db.RetornoConsulta.Update(nota);
            _db.SaveChanges();

        }
        #endregion INTERFACE
    }
}
