/*
 * Manages rows of the autorizacoesPendentes table through ClientContext. Most methods open a
 * context and dispose it within the call. GetQuery is the exception: it keeps its context in a
 * field and returns a deferred query, so a caller must enumerate the result before calling
 * Dispose. Save inserts the caller's object as given. Update looks up the row by Id_autorizacao
 * and copies the dto's fields onto that tracked row, and Delete(int) loads the row by key and
 * removes it in the same context.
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
    public class autorizacoesPendentesDAL : IDAL<autorizacoesPendentes>
    {
        /// <summary>
        /// This is the context opened by GetQuery. It stays open so that the returned IQueryable
        /// can still reach the database, and Dispose releases it. Each GetQuery call assigns a new
        /// context to this field.
        /// </summary>
        ClientContext context;
        public IList<autorizacoesPendentes> GetAll()
        {
            IList<autorizacoesPendentes> result = null;
            // This local context hides the field and is disposed at the end of the block, so the
            // list it returns is detached.
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                DbSet<autorizacoesPendentes> query = context.autorizacoesPendentes;
                result = query.Select(a => a).ToList<autorizacoesPendentes>();

            }
            return result;
        }

        public IQueryable<autorizacoesPendentes> GetQuery()
        {
            context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider());
            DbSet<autorizacoesPendentes> query = context.autorizacoesPendentes;
            // No query runs here. Select only builds a deferred query over the open context, and
            // it executes when the caller enumerates it, which must happen before Dispose.
            return query.Select(a => a);

        }


        public void Save(autorizacoesPendentes aut)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                // The caller's own instance is added, so that object becomes the one this context
                // inserts, unlike Update, which copies the fields onto a loaded row.
                context.autorizacoesPendentes.Add(aut);

                context.SaveChanges();
            }
        }

        private autorizacoesPendentes CriaAutorizacoesPendentes(autorizacoesPendentes dto)
        {
            return new autorizacoesPendentes()
            {
                data = dto.data,
                Id_emit = dto.Id_emit,
                Id_produto = dto.Id_produto,
                Lx_status = dto.Lx_status,
                numeroNota = dto.numeroNota,
                serie = dto.serie,
                xml = dto.xml,
                retorno = dto.retorno,
                dataLimite = dto.dataLimite,
                json_canc_inut = dto.json_canc_inut,
                Evento_XML = dto.Evento_XML,
                Consulta_Status = dto.Consulta_Status,
                retorno_SAT = dto.retorno_SAT,
                email_SAT = dto.email_SAT,
                Permite_Inutilizar_Contingencia = dto.Permite_Inutilizar_Contingencia,
                URL_Autorizacao = dto.URL_Autorizacao,
                DataProximaConsulta = dto.DataProximaConsulta,
                StatusSincronizacaoSAP = dto.StatusSincronizacaoSAP,
                StatusOcorrenciaClient = dto.StatusOcorrenciaClient
            };
        }

        #region Implementação da Interface
        public autorizacoesPendentes GetBydId(int id)
        {
            // GetAll loads the whole table and the match is found in memory; the result is null if
            // no row has this id.
            return GetAll().Where(f => f.Id_autorizacao == id).FirstOrDefault();
        }

        public void Update(autorizacoesPendentes dto)
        {
            using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
            {
                var query = context.autorizacoesPendentes.Where(o => o.Id_autorizacao == dto.Id_autorizacao).FirstOrDefault();
                // The loaded row is tracked, so the property assignments made by the helper are
                // what SaveChanges persists.
                query = GetautorizacoesPendentesDTO(dto, query);

                context.SaveChanges();
            }
        }

        /// <summary>
        /// Copies the mapped fields but never Id_autorizacao, so the key of the target row is left
        /// as it is. With a null target, it returns a fresh instance that no context tracks.
        /// </summary>
        private autorizacoesPendentes GetautorizacoesPendentesDTO(autorizacoesPendentes dto, autorizacoesPendentes autorizacao = null)
        {
            if (autorizacao == null)
                autorizacao = new autorizacoesPendentes();

            autorizacao.data = dto.data;
            autorizacao.Id_emit = dto.Id_emit;
            autorizacao.Id_produto = dto.Id_produto;
            autorizacao.Lx_status = dto.Lx_status;
            autorizacao.numeroNota = dto.numeroNota;
            autorizacao.serie = dto.serie;
            autorizacao.xml = dto.xml;
            autorizacao.retorno = dto.retorno;
            autorizacao.dataLimite = dto.dataLimite;
            autorizacao.json_canc_inut = dto.json_canc_inut;
            autorizacao.Evento_XML = dto.Evento_XML;
            autorizacao.retorno_SAT = dto.retorno_SAT;
            autorizacao.email_SAT = dto.email_SAT;
            autorizacao.Permite_Inutilizar_Contingencia = dto.Permite_Inutilizar_Contingencia;
            autorizacao.URL_Autorizacao = dto.URL_Autorizacao;
            autorizacao.DataProximaConsulta = dto.DataProximaConsulta;
            autorizacao.StatusSincronizacaoSAP = dto.StatusSincronizacaoSAP;
            autorizacao.StatusOcorrenciaClient = dto.StatusOcorrenciaClient;
            autorizacao.Consulta_Status = dto.Consulta_Status;


            return autorizacao;
        }

        public void Delete(int id)
        {
            try
            {

                using (var context = new ClientContext(Connection.GetConnectionString(), Connection.GetProvider()))
                {
                    // The row is loaded in the same context that deletes it, so Remove acts on a
                    // tracked entity. Any exception is rethrown as a plain Exception carrying only
                    // the original message.
                    var query = context.autorizacoesPendentes.Where(o => o.Id_autorizacao == id).FirstOrDefault();

                    context.autorizacoesPendentes.Remove(query);

                    context.SaveChanges();
                }

            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(autorizacoesPendentes valnenex)
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            // Only GetQuery assigns the field, so if GetQuery was never called it is null and
            // disposal is skipped.
            if (context != null)
            {
                context.Dispose();
            }
        }
        #endregion
    }
}
