/*
 * Reads, inserts, updates and deletes comunicacoesHist rows through the injected
 * ClientCoreDBContext. Save builds a new entity from the caller's values without copying the key.
 * Update loads the stored row by Id_comunicacoesHist and overwrites it through
 * GetComunicacoesHistDTO. Delete(long), Save and Update catch any failure and rethrow it as a
 * plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.Tools;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class comunicacoesHistDAL : IDAL<VALNENEX.comunicacoesHist>
    {
        /// <summary>
        /// Context shared by every method; each write ends with its own SaveChanges.
        /// </summary>
        private readonly VALNENEX.Context.ClientCoreDBContext _db;

        #region Conversor DTO/VALNENEX
        /// <summary>
        /// Copies every listed column, Id_comunicacoesHist included, from dto onto comunicacaohist,
        /// or onto a new object when none is passed. In Update the copied key equals the one the
        /// row was found by.
        /// </summary>
        private VALNENEX.comunicacoesHist GetComunicacoesHistDTO(VALNENEX.comunicacoesHist dto, VALNENEX.comunicacoesHist comunicacaohist = null)
        {
            //converte
            if (comunicacaohist == null)
            {
                comunicacaohist = new VALNENEX.comunicacoesHist();
            }

            comunicacaohist.data = dto.data;
            comunicacaohist.dataRetorno = dto.dataRetorno;
            comunicacaohist.erro = dto.erro;
            comunicacaohist.Id_comunicacoesHist = dto.Id_comunicacoesHist;
            comunicacaohist.qtdeNotas = dto.qtdeNotas;
            comunicacaohist.sucesso = dto.sucesso;
            comunicacaohist.tipoComunicacao = dto.tipoComunicacao;

            return comunicacaohist;
        }
        #endregion

        #region Construtor
        public comunicacoesHistDAL(VALNENEX.Context.ClientCoreDBContext db)
        {
            _db = db;
        }
        #endregion

        #region Comandos Crud Padrão

        /// <summary>
        /// Public delete by long key. A missing row is a no-op: Remove and SaveChanges only run
        /// when the lookup finds something.
        /// </summary>
        public void Delete(long id)
        {
            try
            {

                var config = _db.comunicacoesHist.Where(o => o.Id_comunicacoesHist == id).FirstOrDefault();
                if (config != null)
                {
                    _db.comunicacoesHist.Remove(config);
                    _db.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // Callers receive a System.Exception with the same message, not the original
                // exception type, so a catch for a specific database exception will not match
                // here.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Explicit interface implementation, so Delete(int) is reachable only through an
        /// IDAL&lt;comunicacoesHist&gt; reference and Delete(long) stays the public overload.
        /// </summary>
        void IDAL<VALNENEX.comunicacoesHist>.Delete(int id)
        {
            throw new NotImplementedException();
        }

        public void Delete(VALNENEX.comunicacoesHist valnenex)
        {
            throw new NotImplementedException();
        }

        public IList<VALNENEX.comunicacoesHist> GetAll()
        {
            return _db.comunicacoesHist.ToList();
        }

        public VALNENEX.comunicacoesHist GetBydId(int id)
        {
            // Null when no row has the key.
            return _db.comunicacoesHist.Where(f => f.Id_comunicacoesHist == id).FirstOrDefault();
        }

        public IQueryable<VALNENEX.comunicacoesHist> GetQuery()
        {
            throw new NotImplementedException();
        }



        public void Save(VALNENEX.comunicacoesHist dto)
        {
            try
            {
                // A new instance is added instead of dto, and Id_comunicacoesHist is never set on
                // it, so any key the caller put in dto is ignored on insert.
                var comunicacoes = new VALNENEX.comunicacoesHist();

                // Insere novo registro na tabela de histórico de comunicações
                comunicacoes.tipoComunicacao = dto.tipoComunicacao;
                comunicacoes.data = dto.data;
                comunicacoes.dataRetorno = dto.dataRetorno;
                comunicacoes.qtdeNotas = dto.qtdeNotas;
                comunicacoes.sucesso = dto.sucesso;
                comunicacoes.erro = dto.erro;

                _db.comunicacoesHist.Add(comunicacoes);


                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                // Same rethrow as in Delete: only the message survives.
                throw new Exception(ex.Message);
            }

        }


        public void Update(VALNENEX.comunicacoesHist t)
        {

            try
            {
                //Atualiza  registro na tabela de histórico de comunicações
                var comunicacoes = _db.comunicacoesHist.Where(o => o.Id_comunicacoesHist == t.Id_comunicacoesHist).FirstOrDefault();
                // If no row matched, comunicacoes is null and the converter creates a new object
                // carrying dto's key. That new object is what reaches Update.
                comunicacoes = GetComunicacoesHistDTO(t, comunicacoes);
                _db.comunicacoesHist.Update(comunicacoes);

                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion



    }
}
