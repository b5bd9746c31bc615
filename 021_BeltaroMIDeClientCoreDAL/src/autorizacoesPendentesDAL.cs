/*
 * Manages autorizacoesPendentes rows over a ClientCoreDBContext handed in by the caller, saving
 * each write at once. Besides plain create, read, update and delete, it exposes an open IQueryable
 * and two count queries that filter by product, by caller-supplied status codes and by a cutoff
 * date. Update loads the tracked row by Id_autorizacao and copies the dto's columns onto it with
 * GetautorizacoesPendentesDTO. Dispose disposes the very context this class was given, so nothing
 * sharing that context can use it afterwards.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
namespace Beltaro.MIDe.Client.Core.DAL
{
    public class autorizacoesPendentesDAL : IDAL<autorizacoesPendentes>
    {
        #region -> Property
        private readonly ClientCoreDBContext _db;
        #endregion

        #region -> Métodos privados
        /// <summary>
        /// Builds a new instance holding every data column of dto, leaving Id_autorizacao at its
        /// default.
        /// </summary>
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
                StatusSincronizacaoSAP= dto.StatusSincronizacaoSAP,
                StatusOcorrenciaClient= dto.StatusOcorrenciaClient
            };
        }

        /// <summary>
        /// Copies the same column list as CriaAutorizacoesPendentes, onto an existing entity when
        /// one is supplied. Id_autorizacao is not copied, so the target keeps its own key. A column
        /// added to the entity is carried over only if it is added to both helpers.
        /// </summary>
        private autorizacoesPendentes GetautorizacoesPendentesDTO(autorizacoesPendentes dto, autorizacoesPendentes autorizacao = null)
        {
            if (autorizacao == null)
            {
                autorizacao = new autorizacoesPendentes();
            }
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
            autorizacao.Consulta_Status = dto.Consulta_Status;
            autorizacao.retorno_SAT = dto.retorno_SAT;
            autorizacao.email_SAT = dto.email_SAT;
            autorizacao.Permite_Inutilizar_Contingencia = dto.Permite_Inutilizar_Contingencia;
            autorizacao.URL_Autorizacao = dto.URL_Autorizacao;
            autorizacao.DataProximaConsulta = dto.DataProximaConsulta;
            autorizacao.StatusSincronizacaoSAP = dto.StatusSincronizacaoSAP;
            autorizacao.StatusOcorrenciaClient = dto.StatusOcorrenciaClient;
            return autorizacao;
        }

        #endregion

        #region -> Construtor
        public autorizacoesPendentesDAL(ClientCoreDBContext db)
        {
            this._db = db;
        }
        #endregion

        #region -> Métodos Públicos

        /// <summary>
        /// Deletes by Id_autorizacao and ignores an unknown id without error. Errors are rethrown
        /// as a plain Exception that carries only the message.
        /// </summary>
        public void Delete(int id)
        {
            try
            {
                var autorizacoesPendentes = _db.autorizacoesPendentes
                                       .Where(w => w.Id_autorizacao == id)
                                       .FirstOrDefault();

                if(autorizacoesPendentes != null)
                {
                    _db.autorizacoesPendentes.Remove(autorizacoesPendentes);
                    _db.SaveChanges();
                }               
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotSupportedException();
        }

        public void Delete(autorizacoesPendentes valnenex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Disposes the context passed to the constructor, so neither this DAL nor any other holder
        /// of that context can use it afterwards.
        /// </summary>
        public void Dispose()
        {
            if (this._db != null)
                this._db.Dispose();
        }

        public IList<autorizacoesPendentes> GetAll()
        {
            return _db.autorizacoesPendentes.ToList();
        }

        /// <summary>
        /// Counts rows in the database without loading them. A row counts when it is for the
        /// product, its Lx_status equals either status code, and its data is strictly earlier than
        /// date. For example, with product 1, statuses 2 and 3 and a cutoff of noon, a product-1
        /// row with status 3 dated 11:00 counts, but one dated exactly noon does not.
        /// </summary>
        public int GetAllByProductStatusDateGratherThanInclusionDate(int product, int statusEnviando, int statusPendente, DateTime date)
        {
            return _db.autorizacoesPendentes
                      .Where(w => w.Id_produto == product
                      && (w.Lx_status == statusEnviando || w.Lx_status == statusPendente)
                      && w.data < date).Count();
        }

        public autorizacoesPendentes GetBydId(int id)
        {
            return _db.autorizacoesPendentes
                      .Where(f => f.Id_autorizacao == id)
                      .FirstOrDefault();
        }

        /// <summary>
        /// Works like the count above, but matches any of the four status codes for cancellation
        /// and inutilization in their sending and pending states.
        /// </summary>
        public int GetInutilizacaoCancelamento(int product, int statusCancelamentoEnviando, int statusCancelamentoPendente, int statusInutilizacaoEnviando, int statusInutilizacaoPendente, DateTime date)
        {
            return _db.autorizacoesPendentes
                      .Where(w => w.Id_produto == product
                      && (w.Lx_status == statusCancelamentoEnviando || w.Lx_status == statusCancelamentoPendente || w.Lx_status == statusInutilizacaoEnviando || w.Lx_status == statusInutilizacaoPendente)
                      && w.data < date).Count();
        }

        /// <summary>
        /// Returns the DbSet itself, so callers can compose filters that run later against this
        /// same context.
        /// </summary>
        public IQueryable<autorizacoesPendentes> GetQuery()
        {
            return _db.autorizacoesPendentes;
        }

        /// <summary>
        /// Adds aut as given and saves at once.
        /// </summary>
        public void Save(autorizacoesPendentes aut)
        {
            _db.autorizacoesPendentes.Add(aut);
            _db.SaveChanges();
        }

        public void Update(autorizacoesPendentes dto)
        {
            var autorizacao = _db.autorizacoesPendentes
                                 .Where(o => o.Id_autorizacao == dto.Id_autorizacao)
                                 .FirstOrDefault();

            // Values from dto are copied onto the row the context already tracks, so dto itself is
            // never attached. If no row matched, a new instance is built from dto instead.
            autorizacao = GetautorizacoesPendentesDTO(dto, autorizacao);

            this._db.autorizacoesPendentes.Update(autorizacao);
            _db.SaveChanges();
        }

        #endregion
    }
}
