/*
 * Stores and reads comunicacoesHist rows, each call opening and disposing its own ClientContext
 * from SettingsDomain.Connection. Save, Update and Delete(long) catch any exception and rethrow a
 * new Exception carrying only its message, so callers see neither the original type nor an inner
 * exception. GetQuery, Delete(comunicacoesHist) and the explicit Delete(int) throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;

namespace Beltaro.Mid_e.Client.DAL {
    public class comunicacoesHistDAL : IDAL<comunicacoesHist> {
        public IList<comunicacoesHist> GetAll() {
            IList<comunicacoesHist> list;
            using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                list = (from c in context.comunicacoesHist select c).ToList();
            }
            return list;
        }

        public IQueryable<comunicacoesHist> GetQuery() {
            throw new NotSupportedException();
        }

        public void Save(comunicacoesHist dto) {
            try {
                using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                    // A new entity receives six copied fields; Id_comunicacoesHist is left unset,
                    // so the key is never taken from dto.
                    var ch = new comunicacoesHist();
                    ch.tipoComunicacao = dto.tipoComunicacao;
                    ch.data = dto.data;
                    ch.dataRetorno = dto.dataRetorno;
                    ch.qtdeNotas = dto.qtdeNotas;
                    ch.sucesso = dto.sucesso;
                    ch.erro = dto.erro;

                    context.comunicacoesHist.Add(ch);
                    context.SaveChanges();
                }

            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        public comunicacoesHist GetBydId(int id) {
            // Loads the whole table and filters in memory; null when no row has the id.
            return GetAll().Where(f => f.Id_comunicacoesHist == id).FirstOrDefault();
        }

        public void Update(comunicacoesHist t) {
            try {
                using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                    // Loaded in this context so the mapper's assignments are tracked; with no
                    // match a new detached object is filled and SaveChanges writes nothing.
                    var comunsHist = context.comunicacoesHist.Where(o => o.Id_comunicacoesHist == t.Id_comunicacoesHist).FirstOrDefault();
                    comunsHist = GetComunicacoesHistDTO(t, comunsHist);
                    context.SaveChanges();
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copies seven fields, key included; on the tracked row the key is unchanged because the
        /// row was found by that id.
        /// </summary>
        private comunicacoesHist GetComunicacoesHistDTO(comunicacoesHist dto, comunicacoesHist comunicacaohist = null) {
            if (comunicacaohist == null)
                comunicacaohist = new comunicacoesHist();

            comunicacaohist.data = dto.data;
            comunicacaohist.dataRetorno = dto.dataRetorno;
            comunicacaohist.erro = dto.erro;
            comunicacaohist.Id_comunicacoesHist = dto.Id_comunicacoesHist;
            comunicacaohist.qtdeNotas = dto.qtdeNotas;
            comunicacaohist.sucesso = dto.sucesso;
            comunicacaohist.tipoComunicacao = dto.tipoComunicacao;

            return comunicacaohist;
        }

        public void Delete(long id) {
            try {
                using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                    // The row is fetched and tracked in this context before Remove, and
                    // SaveChanges sends the delete.
                    context.comunicacoesHist.Remove(context.comunicacoesHist.Where(w => w.Id_comunicacoesHist == id).FirstOrDefault());
                    context.SaveChanges();
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Explicit interface member: on the class, Delete(5) binds to Delete(long) by implicit
        /// conversion, so only calls through IDAL&lt;comunicacoesHist&gt; reach this throwing body.
        /// </summary>
        void IDAL<comunicacoesHist>.Delete(int id) {
            throw new NotSupportedException();
        }

        public void Delete(comunicacoesHist valnenex) {
            throw new NotSupportedException();
        }
    }
}
