/*
 * Reads and writes notaProcessoIncompleto rows through the ClientCoreDBContext passed to the
 * constructor. Each write calls SaveChanges straight away, so every call commits on its own.
 * Update loads the stored row by id_nota and overwrites its fields through the copy helper. Save
 * stamps the inclusion date before adding the row. GetQuery returns the set itself, so callers can
 * build further queries on the same context.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class notaProcessoIncompletoDAL : IDAL<notaProcessoIncompleto>
    {
        private readonly ClientCoreDBContext _db;

        /// <summary>
        /// Copies every field except id_nota from dto onto nota, so an existing tracked entity
        /// keeps its key. When nota is null, a new instance is created and filled instead.
        /// </summary>
        private notaProcessoIncompleto GetNotaProcessoIncompletoDTO(notaProcessoIncompleto dto, notaProcessoIncompleto nota = null)
        {
            // inicializa a variavel
            if (nota == null)
            {
                nota = new notaProcessoIncompleto();
            }

            // preenche os campos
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
            nota.DataInclusao = dto.DataInclusao;
            return nota;
        }

        public void Delete(int id)
        {
            try
            {
                var nota = _db.notaProcessoIncompleto.Where(w => w.id_nota == id).FirstOrDefault();
                if (nota != null)
                {
                    _db.notaProcessoIncompleto.Remove(nota);
                    _db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(notaProcessoIncompleto valnenex)
        {
            throw new NotImplementedException();
        }

        public IList<notaProcessoIncompleto> GetAll()
        {
            return _db.notaProcessoIncompleto.ToList();
        }

        /// <summary>
        /// Counts rows whose status equals either given value and whose data is strictly earlier
        /// than date. For example, with statuses 1 and 2, a row with status 2 dated one day before
        /// date is counted, while a row dated exactly at date is not.
        /// </summary>
        public int GetAllByStatusDateGratherThanInclusionDate(int id, int statusEnviando, int statusPendente, DateTime date)
        {
            return _db.notaProcessoIncompleto.Where(w => (w.lx_status_nota == statusEnviando || w.lx_status_nota == statusPendente) && w.data < date).Count();
        }


        public notaProcessoIncompleto GetBydId(int id)
        {
            return _db.notaProcessoIncompleto.FirstOrDefault(f => f.id_nota == id);
        }

        public IQueryable<notaProcessoIncompleto> GetQuery()
        {
            return _db.notaProcessoIncompleto;
        }

        public notaProcessoIncompletoDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public void Save(notaProcessoIncompleto nota)
        {
            // The inclusion date is always overwritten with the local current time, so any value
            // set by the caller is lost.
            nota.DataInclusao = DateTime.Now;
            _db.notaProcessoIncompleto.Add(nota);
            _db.SaveChanges();
        }

        public void Update(notaProcessoIncompleto dto)
        {
            // When no row has this id_nota, the helper builds a new entity from dto, and that new
            // object is what gets passed to Update.
            var notaProcessoIncompleto = _db.notaProcessoIncompleto.Where(o => o.id_nota == dto.id_nota).FirstOrDefault();
            notaProcessoIncompleto = GetNotaProcessoIncompletoDTO(dto, notaProcessoIncompleto);
            _db.notaProcessoIncompleto.Update(notaProcessoIncompleto);
            _db.SaveChanges();
        }
    }
}
