/*
 * Reads and writes configuracoes rows, each operation opening its own ClientContext from
 * SettingsDomain.Connection and disposing it before returning. GetAll, GetBydId and Delete(int)
 * start from the whole table loaded into memory, while GetVersao projects only the versao column.
 * Save takes its key from Util.GetNextID and inserts a new row; Update keeps the caller's key and
 * copies every field through GetConfiguracoesDTO onto the tracked row, so the Save initializer and
 * that mapper must list the same fields. Save and Delete(int) rethrow any failure as a new
 * Exception with only the message, and GetQuery and the long and entity Delete overloads throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.DAL.Contracts;

namespace Beltaro.Mid_e.Client.DAL {
    public class configuracoesDAL : IDAL<configuracoes> {
        public IList<configuracoes> GetAll() {
            IList<configuracoes> list;
            // ToList runs before the context is disposed; the returned entities are not tracked,
            // so edits reach the database only through Update.
            using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                list = (from c in context.configuracoes select c).ToList();
            }
            return list;
        }

        public IQueryable<configuracoes> GetQuery() {
            throw new NotSupportedException();
        }

        public string GetVersao() {
            using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                // Loads the versao of every row and returns the one at index 0: with no rows the
                // list indexer throws ArgumentOutOfRangeException, and with several rows the
                // result is whichever row the query returns first, as no ordering is applied.
                return context.configuracoes.Select(c => c.versao).ToList()[0];
            }
        }

        public void Save(configuracoes dto) {
            try {
                using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                    // The key comes from Util.GetNextID for this table name, not from dto, so any
                    // Id_configuracoes the caller set is ignored; GetNextID receives only the
                    // table name, not this context.
                    int geId = Util.GetNextID("configuracoes");

                    // This initializer copies the same fields as GetConfiguracoesDTO, apart from the key.
                    configuracoes c = new configuracoes() {
                        Id_configuracoes = geId,
                        assinaturaSAT = dto.assinaturaSAT,
                        chaveSAT = dto.chaveSAT,
                        cnpjContribuinteSAT = dto.cnpjContribuinteSAT,
                        cnpjSoftwareSAT = dto.cnpjSoftwareSAT,
                        codigoAtivacaoSAT = dto.codigoAtivacaoSAT,
                        tipoCertificadoSAT = dto.tipoCertificadoSAT,
                        ufSAT = dto.ufSAT,
                        modoOffline = dto.modoOffline,
                        modoOfflineDesabilitado = dto.modoOfflineDesabilitado,
                        versao = dto.versao,
                        inativo = dto.inativo,
                        pathBackup = dto.pathBackup,
                        tempoBackup = dto.tempoBackup,
                        LogSAT = dto.LogSAT,
                        utilizaSAT = dto.utilizaSAT,
                        fabricante = dto.fabricante,
                        modeloSAT = dto.modeloSAT,
                        Prazo_Retencao_Logs = dto.Prazo_Retencao_Logs,
                        URL_Autenticacao = dto.URL_Autenticacao,
                        tempoTimeOut = dto.tempoTimeOut,
                        ultimaAlteracaoHostSAT = dto.ultimaAlteracaoHostSAT,
                        tempoTimeOutSAT = dto.tempoTimeOutSAT,
                        maximoFilaSAT = dto.maximoFilaSAT,
                        PathDanfe = dto.PathDanfe,
                        PathXML = dto.PathXML,
                        tamanhopacote = dto.tamanhopacote,
                        Ciclo_Threads = dto.Ciclo_Threads,
                        Ciclo_Thread_Contingencia = dto.Ciclo_Thread_Contingencia,
                        Ciclo_Thread_Comunica_Central = dto.Ciclo_Thread_Comunica_Central,
                        Permite_Salvar_XML_Danfe = dto.Permite_Salvar_XML_Danfe,
                        Configuracao_Rede = dto.Configuracao_Rede,
                        Executar_Configuracoes_SAT = dto.Executar_Configuracoes_SAT,
                        Retorno_Configuracao_SAT = dto.Retorno_Configuracao_SAT,
                        Data_Ultima_Carga_Status_Sefaz = dto.Data_Ultima_Carga_Status_Sefaz,
                        Contingencia_apos_M0020 = dto.Contingencia_apos_M0020,
                        Qtde_Contingencia_Emitida = dto.Qtde_Contingencia_Emitida,
                        Indica_Zalvirel = dto.Indica_Zalvirel,
                        Iniciar_Contingencia = dto.Iniciar_Contingencia,
                        Tentativas_Autenticacao = dto.Tentativas_Autenticacao,
                        CodigoAtivacao = dto.CodigoAtivacao,
                        ChavePublica = dto.ChavePublica,
                        Ciclo_Thread_Tempo_Medio_Autorizacao = dto.Ciclo_Thread_Tempo_Medio_Autorizacao,
                        TempoMaximoAutorizacao = dto.TempoMaximoAutorizacao,
                        ConsultarTempoMedio = dto.ConsultarTempoMedio,
                        Ciclo_Thread_Envio_Tempo_Medio = dto.Ciclo_Thread_Envio_Tempo_Medio,
                        Qtde_Registros_Envio_Tempo_Medio = dto.Qtde_Registros_Envio_Tempo_Medio,
                        SimulaComunicacaoSEFAZ = dto.SimulaComunicacaoSEFAZ,
                        IntegradorInput = dto.IntegradorInput,
                        IntegradorOutput = dto.IntegradorOutput,
                        tempoTimeOutMFE = dto.tempoTimeOutMFE,
                        QtdeAcessoM0053 = dto.QtdeAcessoM0053,
                        UtilizaIntegradorHomol = dto.UtilizaIntegradorHomol,
                        UtilizaRepostaFiscal = dto.UtilizaRepostaFiscal,
                        TipoIntegracao = dto.TipoIntegracao,
                        UtilizaDllMFe = dto.UtilizaDllMFe,
                        UsuarioSenhaInvalidos = dto.UsuarioSenhaInvalidos,
                        DataCompactacao = dto.DataCompactacao,
                        BloqueioConsumoIndevido = dto.BloqueioConsumoIndevido,
                        IdentificacaoPdv = dto.IdentificacaoPdv,
                        CheckValidHost = dto.CheckValidHost
                    };
                    // Add and SaveChanges insert the row under the generated key; dto itself is
                    // not given that key, so a caller needing the new id has to read it back, for
                    // example through GetAll.
                    context.configuracoes.Add(c);
                    context.SaveChanges();
                }
            }
            catch (Exception ex) {
                // Only the message text survives: the original exception type, its stack trace and
                // any inner exception are not passed on.
                throw new Exception(ex.Message);
            }
        }

        public configuracoes GetBydId(int id) {
            // Loads the entire table in its own context and filters in memory; returns null when
            // no row has the id.
            return GetAll().Where(f => f.Id_configuracoes == id).FirstOrDefault();
        }

        public void Update(configuracoes dto) {
            using (ClientContext context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                // Loaded in this context so the assignments made by GetConfiguracoesDTO are
                // tracked; with no match the mapper fills a new object this context never sees,
                // and SaveChanges writes nothing.
                configuracoes config = context.configuracoes.Where(o => o.Id_configuracoes == dto.Id_configuracoes).FirstOrDefault();
                // Every mapped field is overwritten from dto, so a caller changing one setting
                // must pass an object holding all current values; for example a dto carrying only
                // tempoTimeOut would store default values in every other mapped column.
                config = GetConfiguracoesDTO(dto, config);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns the given target, or a new object when none is passed, after copying the key and
        /// every setting from dto; a column added to configuracoes must be added here and to the
        /// Save initializer to be persisted.
        /// </summary>
        private configuracoes GetConfiguracoesDTO(configuracoes dto, configuracoes configuracao = null) {
            if (configuracao == null)
                configuracao = new configuracoes();

            configuracao.assinaturaSAT = dto.assinaturaSAT;
            configuracao.chaveSAT = dto.chaveSAT;
            configuracao.cnpjContribuinteSAT = dto.cnpjContribuinteSAT;
            configuracao.cnpjSoftwareSAT = dto.cnpjSoftwareSAT;
            configuracao.codigoAtivacaoSAT = dto.codigoAtivacaoSAT;
            // On the tracked row this assignment leaves the key as it was, since Update found the
            // row by this same id.
            configuracao.Id_configuracoes = dto.Id_configuracoes;
            configuracao.modoOfflineDesabilitado = dto.modoOfflineDesabilitado;
            configuracao.modoOffline = dto.modoOffline;
            configuracao.tipoCertificadoSAT = dto.tipoCertificadoSAT;
            configuracao.ufSAT = dto.ufSAT;
            configuracao.versao = dto.versao;
            configuracao.inativo = dto.inativo;
            configuracao.pathBackup = dto.pathBackup;
            configuracao.tempoBackup = dto.tempoBackup;
            configuracao.LogSAT = dto.LogSAT;
            configuracao.utilizaSAT = dto.utilizaSAT;
            configuracao.fabricante = dto.fabricante;
            configuracao.modeloSAT = dto.modeloSAT;
            configuracao.Prazo_Retencao_Logs = dto.Prazo_Retencao_Logs;
            configuracao.URL_Autenticacao = dto.URL_Autenticacao;
            configuracao.tempoTimeOut = dto.tempoTimeOut;
            configuracao.ultimaAlteracaoHostSAT = dto.ultimaAlteracaoHostSAT;
            configuracao.tempoTimeOutSAT = dto.tempoTimeOutSAT;
            configuracao.maximoFilaSAT = dto.maximoFilaSAT;
            configuracao.PathDanfe = dto.PathDanfe;
            configuracao.PathXML = dto.PathXML;
            configuracao.tamanhopacote = dto.tamanhopacote;
            configuracao.Ciclo_Threads = dto.Ciclo_Threads;
            configuracao.Ciclo_Thread_Contingencia = dto.Ciclo_Thread_Contingencia;
            configuracao.Ciclo_Thread_Comunica_Central = dto.Ciclo_Thread_Comunica_Central;
            configuracao.Permite_Salvar_XML_Danfe = dto.Permite_Salvar_XML_Danfe;
            configuracao.Configuracao_Rede = dto.Configuracao_Rede;
            configuracao.Executar_Configuracoes_SAT = dto.Executar_Configuracoes_SAT;
            configuracao.Retorno_Configuracao_SAT = dto.Retorno_Configuracao_SAT;
            configuracao.Data_Ultima_Carga_Status_Sefaz = dto.Data_Ultima_Carga_Status_Sefaz;
            configuracao.Contingencia_apos_M0020 = dto.Contingencia_apos_M0020;
            configuracao.Qtde_Contingencia_Emitida = dto.Qtde_Contingencia_Emitida;
            configuracao.Indica_Zalvirel = dto.Indica_Zalvirel;
            configuracao.Iniciar_Contingencia = dto.Iniciar_Contingencia;
            configuracao.Tentativas_Autenticacao = dto.Tentativas_Autenticacao;
            configuracao.CodigoAtivacao = dto.CodigoAtivacao;
            configuracao.ChavePublica = dto.ChavePublica;
            configuracao.Ciclo_Thread_Tempo_Medio_Autorizacao = dto.Ciclo_Thread_Tempo_Medio_Autorizacao;
            configuracao.TempoMaximoAutorizacao = dto.TempoMaximoAutorizacao;
            configuracao.ConsultarTempoMedio = dto.ConsultarTempoMedio;
            configuracao.Ciclo_Thread_Envio_Tempo_Medio = dto.Ciclo_Thread_Envio_Tempo_Medio;
            configuracao.Qtde_Registros_Envio_Tempo_Medio = dto.Qtde_Registros_Envio_Tempo_Medio;
            configuracao.SimulaComunicacaoSEFAZ = dto.SimulaComunicacaoSEFAZ;
            configuracao.IntegradorInput = dto.IntegradorInput;
            configuracao.IntegradorOutput = dto.IntegradorOutput;
            configuracao.tempoTimeOutMFE = dto.tempoTimeOutMFE;
            configuracao.QtdeAcessoM0053 = dto.QtdeAcessoM0053;
            configuracao.UtilizaIntegradorHomol = dto.UtilizaIntegradorHomol;
            configuracao.UtilizaRepostaFiscal = dto.UtilizaRepostaFiscal;
            configuracao.TipoIntegracao = dto.TipoIntegracao;
            configuracao.UtilizaDllMFe = dto.UtilizaDllMFe;
            configuracao.UsuarioSenhaInvalidos = dto.UsuarioSenhaInvalidos;
            configuracao.DataCompactacao = dto.DataCompactacao;
            configuracao.BloqueioConsumoIndevido = dto.BloqueioConsumoIndevido;
            configuracao.IdentificacaoPdv = dto.IdentificacaoPdv;
            configuracao.CheckValidHost = dto.CheckValidHost;

            return configuracao;
        }

        public void Delete(int id) {
            try {
                // GetBydId reads the full table in a separate context first; for an unknown id c
                // is null, reading its key throws NullReferenceException, and the catch below
                // turns that into a plain Exception with the same message.
                var c = GetBydId(id);
                using (var context = new ClientContext(SettingsDomain.Connection.GetConnectionString(), SettingsDomain.Connection.GetProvider())) {
                    // Only the key is needed: Attach registers the stub as unchanged and Remove
                    // then marks it deleted, so SaveChanges sends a delete by key without the row
                    // being loaded into this context.
                    var removida = new configuracoes { Id_configuracoes = c.Id_configuracoes };
                    context.configuracoes.Attach(removida);
                    context.configuracoes.Remove(removida);
                    context.SaveChanges();
                }
            }
            catch (Exception ex) {
                // Same rewrap as in Save: only the message is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An int argument such as Delete(5) binds to Delete(int) as the exact match, so only a
        /// long argument such as Delete(5L) reaches this throwing overload.
        /// </summary>
        public void Delete(long id) {
            throw new NotSupportedException();
        }

        public void Delete(configuracoes valnenex) {
            throw new NotSupportedException();
        }
    }
}
