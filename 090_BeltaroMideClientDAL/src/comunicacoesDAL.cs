/*
 * Reads and writes comunicacoes rows through a fresh ClientContext per call, built from the
 * connection string and provider in SettingsDomain.Connection and disposed before the method
 * returns. GetAll loads the whole table into memory, and GetBydId and CommunicationMIDResolver
 * filter that list rather than querying the database. Update copies every mapped field onto the
 * stored row through GetComunicacaoDTO, and the resolver calls it to reset rows before reading the
 * table again. GetQuery, Delete(int) and Delete(comunicacoes) throw NotSupportedException, leaving
 * Delete(long) as the only removal path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;

namespace Beltaro.Mid_e.Client.DAL {
    public class comunicacoesDAL : IDAL<comunicacoes> {
        public IList<comunicacoes> GetAll() {
            IList<comunicacoes> list;
            // ToList runs inside the using block because the context is disposed at its end; the
            // returned objects are not tracked by any live context, so edits reach the database
            // only through Update.
            using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                list = (from c in context.comunicacoes select c).ToList();
            }
            return list;
        }

        /// <summary>
        /// Obtém os dados de comunicação com o MID: the active in-use address with the lowest
        /// ordem, else the active one with the lowest ordem; with none active, every address
        /// without DataSaidaBloqueio is reactivated (Em_Uso cleared) and the search runs again,
        /// falling back to the lowest ordem. Null only when there is no address at all.
        /// </summary>
        public comunicacoes CommunicationMIDResolver() {
            // Each GetAll call rereads the full table, so a later search sees the rows written by
            // the resets below.
            var comunicacaopadrao = GetAll().Where(i => i.inativo == 0 && i.Em_Uso == 1).OrderBy(i => i.ordem).FirstOrDefault();

            if (comunicacaopadrao == null)
                comunicacaopadrao = GetAll().Where(i => i.inativo == 0).OrderBy(i => i.ordem).FirstOrDefault();
            if (comunicacaopadrao == null) {
                // Each reset row is saved in its own context by Update, so rows already reset stay
                // written if a later Update throws.
                foreach (var com in GetAll()) {
                    if (com.DataSaidaBloqueio == null) {
                        com.inativo = 0;
                        com.Em_Uso = 0;
                        Update(com);
                    }
                }
                // Example with only two rows, both inactive: A (ordem 2) without DataSaidaBloqueio
                // and B (ordem 1) with it; only A is reset, so A is returned despite B's lower
                // ordem.
                comunicacaopadrao = GetAll().Where(f => f.inativo == 0).OrderBy(f => f.ordem).FirstOrDefault();
                if (comunicacaopadrao == null)
                    comunicacaopadrao = GetAll().OrderBy(f => f.ordem).FirstOrDefault();
            }
            return comunicacaopadrao;
        }

        public IQueryable<comunicacoes> GetQuery() {
            throw new NotSupportedException();
        }

        public comunicacoes GetBydId(int id) {
            return GetAll().Where(f => f.Id_comunicacoes == id).FirstOrDefault();
        }

        public void Save(comunicacoes com) {
            using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                context.comunicacoes.Add(com);
                context.SaveChanges();
            }
        }

        public void Update(comunicacoes com) {
            using (ClientContext context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                // The row is loaded inside this context so the assignments made by
                // GetComunicacaoDTO are tracked and written by SaveChanges; with no match the
                // mapper fills a new object this context never sees, so nothing is written.
                comunicacoes comunic = context.comunicacoes.Where(o => o.Id_comunicacoes == com.Id_comunicacoes).FirstOrDefault();
                comunic = GetComunicacaoDTO(com, comunic);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Copies all twelve fields, key included; a field added to comunicacoes but not here is
        /// never persisted by Update.
        /// </summary>
        private comunicacoes GetComunicacaoDTO(comunicacoes dto, comunicacoes comunicacao = null) {
            if (comunicacao == null)
                comunicacao = new comunicacoes();

            comunicacao.Id_comunicacoes = dto.Id_comunicacoes;
            comunicacao.URL = dto.URL;
            comunicacao.inativo = dto.inativo;
            comunicacao.ordem = dto.ordem;
            comunicacao.Em_Uso = dto.Em_Uso;
            comunicacao.Indica_PDE = dto.Indica_PDE;
            comunicacao.dataoffline = dto.dataoffline;
            comunicacao.TipoServidor = dto.TipoServidor;
            comunicacao.TipoProcessamento = dto.TipoProcessamento;
            comunicacao.token_autenticacao = dto.token_autenticacao;
            comunicacao.DataSaidaBloqueio = dto.DataSaidaBloqueio;
            comunicacao.DataUltimaAutenticacao = dto.DataUltimaAutenticacao;
            return comunicacao;
        }

        public void Delete(int id) {
            throw new NotSupportedException();
        }

        public void Delete(long id) {
            using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                // The row is fetched and tracked first because Remove needs an entity this context
                // knows; the delete is sent by SaveChanges.
                context.comunicacoes.Remove(context.comunicacoes.Where(w => w.Id_comunicacoes == id).FirstOrDefault());
                context.SaveChanges();
            }
        }

        public void Delete(comunicacoes com) {
            throw new NotSupportedException();
        }
    }
}
