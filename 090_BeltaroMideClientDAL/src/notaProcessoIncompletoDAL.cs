/*
 * Reads and writes notaProcessoIncompleto rows through ClientContext, built from the connection
 * string and provider that Connection supplies. Most methods open a short-lived context in a using
 * block and close it before returning, so what GetAll and GetBydId return is already loaded and
 * detached. GetQuery instead keeps its context in the context field so the returned query can
 * still run after the call, and Dispose releases it once the caller is done. Update copies the
 * fields of the given object onto the stored row through GetNotaProcessoIncompletoDTO.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;
using Beltaro.Mid_e.Client.DAL.SettingsDomain;

namespace Beltaro.Mid_e.Client.DAL
{
    public class notaProcessoIncompletoDAL : IDAL<notaProcessoIncompleto>
    {

        #region Atributos
        /// <summary>
        /// Only GetQuery sets this field; it stays open so queries built on GetQuery can run later,
        /// and Dispose closes it.
        /// </summary>
        ClientContext context;

        #endregion Atributos

        public IList<notaProcessoIncompleto> GetAll()
        {
            IList<notaProcessoIncompleto> notaProcessoIncompleto;
            using (var context = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider()))
            {
                notaProcessoIncompleto = context.notaProcessoIncompleto.Select(a => a).ToList();
            }
            return notaProcessoIncompleto;
        }

        public IQueryable<notaProcessoIncompleto> GetQuery()
        {
            context = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider());
            var entitys = context.notaProcessoIncompleto;
            return entitys.Select(a => a);
        }

        public void Save(notaProcessoIncompleto nota)
        {
            // The insertion time is stamped here with local time, replacing whatever the caller
            // put in DataInclusao.
            nota.DataInclusao = DateTime.Now;
            using (var context = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider()))
            {
                context.notaProcessoIncompleto.Add(nota);
                context.SaveChanges();
            }
        }

        public notaProcessoIncompleto GetBydId(int id)
        {
            // Loads every row through GetAll, then filters in memory; FirstOrDefault yields null
            // when no id_nota matches.
            var query = GetAll().Where(a => a.id_nota == id).FirstOrDefault();
            return query;
        }

        public void Update(notaProcessoIncompleto dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider()))
            {
                var nota = context.notaProcessoIncompleto.Where(o => o.id_nota == dto.id_nota).FirstOrDefault();
                // The copy writes into the entity this context tracks, so the SaveChanges call
                // below persists the changed fields.
                nota = GetNotaProcessoIncompletoDTO(dto, nota);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Copies each listed field from dto onto nota, creating a new object when nota is null;
        /// id_nota is not copied, so the target keeps its own key.
        /// </summary>
        private notaProcessoIncompleto GetNotaProcessoIncompletoDTO(notaProcessoIncompleto dto, notaProcessoIncompleto nota = null)
        {
            if (nota == null)
                nota = new notaProcessoIncompleto();

            nota.id_produto = dto.id_produto;
            nota.data = dto.data;
            nota.numeroNota = dto.numeroNota;
            nota.serie = dto.serie;
            nota.lx_status_nota = dto.lx_status_nota;
            nota.id_emit = dto.id_emit;
            nota.tpAmb = dto.tpAmb;
            nota.Controle_Retorno_PDV = dto.Controle_Retorno_PDV;
            nota.URL_Autorizacao = dto.URL_Autorizacao;
            nota.StatusSincronizacaoSAP = dto.StatusSincronizacaoSAP;
            nota.DataProximaConsulta = dto.DataProximaConsulta;
            nota.StatusOcorrenciaClient = dto.StatusOcorrenciaClient;
            nota.serieSubs = dto.serieSubs;
            nota.numeroNotaSubs = dto.numeroNotaSubs;
            // Unlike Save, this takes DataInclusao from dto, so an update keeps whatever inclusion
            // time the caller supplies.
            nota.DataInclusao = dto.DataInclusao;

            return nota;
        }

        public void Delete(int id)
        {
            try
            {
                using (var context = new ClientContext(Connection.GetConnectionString(null), Connection.GetProvider()))
                {
                    var nota = context.notaProcessoIncompleto.Where(w => w.id_nota == id).FirstOrDefault();
                    context.notaProcessoIncompleto.Remove(nota);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message;
                // the inner exception and its type are not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only the int overload removes rows; this one and the entity overload always throw
        /// NotSupportedException.
        /// </summary>
        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public void Delete(notaProcessoIncompleto valnenex)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            if (context != null)
                context.Dispose();
        }
    }
}
