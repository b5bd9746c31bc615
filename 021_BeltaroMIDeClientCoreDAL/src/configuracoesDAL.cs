/*
 * Reads, inserts, updates and deletes rows of the wide configuracoes record through the injected
 * ClientCoreDBContext. GetVersao reads the versao column on its own. Save takes the new key from
 * Util.GetNextID and copies every other column from the caller's object. Update loads the stored
 * row by Id_configuracoes and overwrites it column by column through GetConfiguracoesDTO. The two
 * write paths list the same columns, so a column added to the entity has to go into both.
 * Otherwise it stays at its default on insert, or keeps its stored value on update. Each write
 * commits at once with SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using Beltaro.MIDe.Client.Core.Tools;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class configuracoesDAL : IDAL<VALNENEX.configuracoes>
    {
        /// <summary>
        /// Single context used by all members; there is no transaction spanning several calls.
        /// </summary>
        private readonly VALNENEX.Context.ClientCoreDBContext _db;

        #region Conversor DTO/VALNENEX
        /// <summary>
        /// Copies every column of dto, key included, onto configuracao, or onto a new object when
        /// none is given, and returns that object. The assignments do not depend on one another, so
        /// their order has no meaning. Only membership in the list matters: a column missing here
        /// keeps its stored value when Update runs.
        /// </summary>
        private VALNENEX.configuracoes GetConfiguracoesDTO(VALNENEX.configuracoes dto, VALNENEX.configuracoes configuracao = null)
        {
            //converte
            if (configuracao == null)
            {
                configuracao = new VALNENEX.configuracoes();
            }

            configuracao.assinaturaSAT = dto.assinaturaSAT;
            configuracao.chaveSAT = dto.chaveSAT;
            configuracao.cnpjContribuinteSAT = dto.cnpjContribuinteSAT;
            configuracao.cnpjSoftwareSAT = dto.cnpjSoftwareSAT;
            configuracao.codigoAtivacaoSAT = dto.codigoAtivacaoSAT;
            // The key is copied too. In Update it equals the key the row was found by, so the
            // loaded entity's identity does not change.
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
        #endregion

        #region Construtor
        public configuracoesDAL(VALNENEX.Context.ClientCoreDBContext db)
        {
            _db = db;
        }
        #endregion

        #region Comandos Crud Padrão

        /// <summary>
        /// Reuses GetBydId so the lookup matches the read path. When no row has the key, neither
        /// Remove nor SaveChanges runs.
        /// </summary>
        public void Delete(int id)
        {
            try
            {
                var config = GetBydId(id);
                if (config != null)
                {
                    _db.configuracoes.Remove(config);
                    _db.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception with only the original message; the original type
                // and stack are not attached.
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(VALNENEX.configuracoes valnenex)
        {
            throw new NotImplementedException();
        }

        public IList<VALNENEX.configuracoes> GetAll()
        {
            // Loads the whole table into a list, with no filter or order.
            return _db.configuracoes.ToList();
        }

        public VALNENEX.configuracoes GetBydId(int id)
        {
            // Null when no row has the key.
            return _db.configuracoes.Where(f => f.Id_configuracoes == id).FirstOrDefault();
        }

        public IQueryable<VALNENEX.configuracoes> GetQuery()
        {
            throw new NotImplementedException();
        }

        public string GetVersao()
        {
            // Takes versao from the first row the query yields. With no OrderBy, which row that is
            // among several is up to the database. An empty table gives null.
            return _db.configuracoes.Select(x => x.versao).FirstOrDefault();
        }

        public void Save(VALNENEX.configuracoes dto)
        {
            try
            {
                // The new key comes from Util.GetNextID for the configuracoes table, not from dto,
                // so any Id_configuracoes the caller set is ignored on insert. This call sits
                // inside the try, so its failures are rethrown the same way as a failed insert.
                int lId_configuracoes = Util.GetNextID("configuracoes",_db);

                // This list copies the same fields as the converter, apart from the key.
                var config = new VALNENEX.configuracoes()
                {
                    // Insere novo registro na tabela de configurações	
                    Id_configuracoes = lId_configuracoes,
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

                // Only this new object is tracked. dto is not attached, so the caller's instance
                // never receives the key chosen above.
                _db.configuracoes.Add(config);
                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                // Same message-only rethrow as Delete.
                throw new Exception(ex.Message);
            }


        }

        public void Update(VALNENEX.configuracoes dto)
        {
            //Atualiza  registro na tabela de configurações
            var config = _db.configuracoes.Where(o => o.Id_configuracoes == dto.Id_configuracoes).FirstOrDefault();
            config = GetConfiguracoesDTO(dto, config);
            // DbSet.Update marks the entity as modified, so every column is written back, not only
            // the ones that changed.
            _db.configuracoes.Update(config);

            // There is no try/catch here, so lookup or save failures reach the caller with their
            // original exception type, unlike in Save and Delete.
            _db.SaveChanges();
        }
        #endregion
    }








}
