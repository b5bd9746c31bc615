/*
 * Gives Entity Framework access to the RetornoTempoMedio table, keyed by id_nota, through an
 * injected ClientCoreDBContext. Single-row reads, inserts, deletes and updates each call
 * SaveChanges right away. UpdateEmLote instead sends one raw SQL UPDATE that sets the situacao,
 * and optionally the date, for many ids at once. That path skips the context's change tracking, so
 * entities already loaded in the same context keep their old values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// Tabela para controlar o tempo medio de execução das notas que foram enviadas para o servidor
    /// </summary>
    public class RetornoTempoMedioDAL : IDAL<RetornoTempoMedio>
    {
        /// <summary>
        /// Supplied by the constructor and disposed by Dispose, so this DAL ends the lifetime of
        /// the shared context.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        /// <summary>
        /// Copies the eight data columns from dto onto nota and leaves id_nota alone. When nota is
        /// null, a new untracked object receives the values.
        /// </summary>
        private RetornoTempoMedio GetRetornoTempoMedioDTO(RetornoTempoMedio dto, RetornoTempoMedio nota = null)
        {
            if (nota == null)
                nota = new RetornoTempoMedio();

            nota.id_produto = dto.id_produto;
            nota.data = dto.data;
            nota.situacao = dto.situacao;
            nota.cnpj = dto.cnpj;
            nota.numero_nota = dto.numero_nota;
            nota.serie = dto.serie;
            nota.data_inicio = dto.data_inicio;
            nota.data_fim = dto.data_fim;
           
            return nota;
        }
        /// <summary>
        /// Does nothing when no row matches the id. Any failure is rethrown as a plain Exception
        /// carrying only the original message.
        /// </summary>
        public void Delete(int id)
        {
            try
            {
                RetornoTempoMedio nota = _db.RetornoTempoMedio.Where(w => w.id_nota == id).FirstOrDefault();
                if (nota != null)
                {
                    _db.RetornoTempoMedio.Remove(nota);
                    _db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region INTERFACE
        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(RetornoTempoMedio valnenex)
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            if (_db != null)
                _db.Dispose();
        }

        public IList<RetornoTempoMedio> GetAll()
        {
            throw new NotImplementedException();
        }


        public RetornoTempoMedio GetBydId(int id)
        {
            return _db.RetornoTempoMedio
                .Where(f => f.id_nota == id).FirstOrDefault();
        }

        /// <summary>
        /// Returns the DbSet without running it, so callers can build further database-side filters
        /// on top.
        /// </summary>
        public IQueryable<RetornoTempoMedio> GetQuery()
        {
            var queryRetorno = _db.RetornoTempoMedio;

            return queryRetorno;
        }

        /// <summary>
        /// Commits the new row at once and returns the entity the context now tracks.
        /// </summary>
        public RetornoTempoMedio Insert(RetornoTempoMedio nota)
        {
            var retorno = _db.RetornoTempoMedio.Add(nota).Entity;
            _db.SaveChanges();

            return retorno;
        }

        public RetornoTempoMedioDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public void Save(RetornoTempoMedio nota)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// When no row matches dto.id_nota, the helper creates a new object and passes it to
        /// Update.
        /// </summary>
        public void Update(RetornoTempoMedio dto)
        {
            var nota = _db.RetornoTempoMedio
                .Where(o => o.id_nota == dto.id_nota)
                .FirstOrDefault();

            nota = GetRetornoTempoMedioDTO(dto, nota);

            _db.RetornoTempoMedio.Update(nota);
            _db.SaveChanges();

        }

        /// <summary>
        /// A null or empty list sends nothing to the database.
        /// </summary>
        public void UpdateEmLote(List<long> id_nota, int situacao, DateTime dtData)
        {
            if (id_nota != null && id_nota.Any())
            {
                string sql = "";
                // Builds the IN list by joining the ids with commas, for example [5, 9, 12]
                // becomes "5,9,12". The values are longs, so each one prints as plain digits.
                foreach(var idNota in id_nota)
                {
                    if (!string.IsNullOrEmpty(sql))
                        sql += ",";
                    sql += idNota.ToString();
                }

                var parametros = new List<object> { situacao };
                string sqlData = "";
                // DateTime.MinValue means leave the data column unchanged. Any other value adds
                // the ", data={1}" clause and a second parameter formatted as "yyyy-MM-dd
                // HH:mm:ss".
                if (dtData != DateTime.MinValue)
                {
                    sqlData = ", data={1}";
                    parametros.Add(dtData.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                // ExecuteSqlRaw turns the {0} and {1} placeholders into database parameters,
                // taking them from the parametros array in order.
                _db.Database.ExecuteSqlRaw(" UPDATE RetornoTempoMedio SET situacao = {0}" + sqlData
                    +" WHERE id_nota in (" + sql +")", parametros.ToArray());
            }
        }

        #endregion INTERFACE
    }
}
