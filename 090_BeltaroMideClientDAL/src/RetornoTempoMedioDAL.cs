/*
 * Reads and writes RetornoTempoMedio rows through ClientContext, opening a new context from the
 * connection settings on each call. Insert, GetBydId, Update and Delete(int) dispose their context
 * before returning, but GetQuery keeps its context in a field so the returned query can still run,
 * and Dispose releases it. Update copies fields onto the tracked row through
 * GetRetornoTempoMedioDTO. UpdateEmLote skips entity tracking and runs one raw SQL UPDATE.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.Mid_e.Client.DAL
{
    public partial class RetornoTempoMedioDAL : IDAL<RetornoTempoMedio>
    {
        private ClientContext context;

        /// <summary>
        /// The query is deferred, so the caller must enumerate it before Dispose closes the context
        /// held in the field.
        /// </summary>
        public IQueryable<RetornoTempoMedio> GetQuery()
        {
            context = new ClientContext(SettingsDomain.Connection.GetConnectionString(),SettingsDomain.Connection.GetProvider());
            var query = context.
                RetornoTempoMedio.
                Select(a => a);
            return query;
        }

        public RetornoTempoMedio Insert(RetornoTempoMedio nota)
        {
            using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
            {

                var dto = context.RetornoTempoMedio.Add(nota);
                context.SaveChanges();
                return dto;
            }
        }

        public RetornoTempoMedio GetBydId(int id)
        {
            using (var db = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
            {
                // Matches on id_nota and returns null when no row has that id.
                return db.RetornoTempoMedio.Where(f => f.id_nota == id).FirstOrDefault();
            }
        }

        public void Update(RetornoTempoMedio dto)
        {

            var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider());

            try
            {

                // The row is loaded through this context, so it is tracked and SaveChanges detects
                // the field changes the helper makes.
                var nota = context.RetornoTempoMedio.Where(o => o.id_nota == dto.id_nota).FirstOrDefault();

                // id_nota is not copied, so the key stays as loaded. If no row matched, the helper
                // returns a new object that was never added to the context, and SaveChanges writes
                // nothing.
                nota = GetRetornoTempoMedioDTO(dto,nota);

                context.SaveChanges();
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }
        }
        public void UpdateEmLote(List<long> id_nota, int situacao, DateTime dtData)
        {
            // A null or empty list does nothing, which also avoids an IN clause with no values.
            if (id_nota != null
                && id_nota.Any())
            {
                using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
                {
                    // Builds the IN list. For example, ids 5, 7 and 9 become "5,7,9".
                    string notas = "";
                    foreach (var item in id_nota)
                    {
                        if (!string.IsNullOrEmpty(notas))
                            notas += ",";

                        notas += item;
                    }

                    // Passing DateTime.MinValue leaves data unchanged. Any other date is also
                    // written, in yyyy-MM-dd HH:mm:ss form.
                    context.Database.ExecuteSqlCommand(" UPDATE RetornoTempoMedio SET situacao = " + situacao +
                        (dtData == DateTime.MinValue ? "" : ", data='" + dtData.ToString("yyyy-MM-dd HH:mm:ss") + "'") +
                        " WHERE id_nota in (" + notas + ")");

                }
            }
        }

        /// <summary>
        /// Copies the eight editable fields from dto onto nota, or onto a new object when nota is
        /// null, and returns the object written to.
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

        public void Delete(int id)
        {
            try
            {
                using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider()))
                {

                    var nota = context.
                        RetornoTempoMedio.
                        Where(w => w.id_nota == id).
                        FirstOrDefault();

                    // Any failure in the lookup, Remove or SaveChanges is rethrown below as a
                    // plain Exception that carries only the original message.
                    context.RetornoTempoMedio.Remove(nota);

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public IList<RetornoTempoMedio> GetAll()
        {
            throw new NotSupportedException();
        }

        public void Save(RetornoTempoMedio nota)
        {
            throw new NotSupportedException();
        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public void Delete(RetornoTempoMedio valnenex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Releases only the context kept by GetQuery. The field is null if GetQuery was never
        /// called.
        /// </summary>
        public void Dispose()
        {
            if (context != null)
                context.Dispose();
        }
    }
}
