/*
 * Mirrors local note records into a shared central repository and uses that repository to send
 * note lookups to the server that recorded each note. The constructor reads an enable flag and
 * three access settings from the parameter table. When the flag is false, AddNota, UpdateNota,
 * DeleteNota, VerifyAndSave and Get do nothing, and Get returns null. VerifyAndSave reads the
 * local note status, ranks it against the central copy, then calls AddNota or UpdateNota.
 * Communication failures are logged; the write paths can also record an unsynchronized-error row
 * before rethrowing, while Get swallows the failure.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.SincronizarNota;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public class CentralizadorNota : IDisposable
    {
        /// <summary>
        /// Shared log message for every communication failure caught below.
        /// </summary>
        private const string _ERRO_CENTRALIZAR_NOTA_AMBIENTE_EXTERNO = "Ocorreu um erro ao tentar centralizar a nota em um outro ambiente.";

        /// <summary>
        /// Parameter names looked up in the parameter table by the Carrega methods.
        /// </summary>
        private const string _CENTRALIZA_DADOS_NOTA = "CENTRALIZA_DADOS_NOTA";

        private const string _SECRET_KEY = "SecretKey";

        private const string _ACCESS_KEY = "AccessKey";

        private const string _ENVIROMENT_CENTRALIZER = "EnviromentCentralizer";

        private ICentralizadorNotaRepository _centralizadorNotaRepository;

        /// <summary>
        /// Maps a status code to a rank used by VerifyAndSave, so that a higher rank wins:
        /// cancelled, voided and denied are 1, authorized is 0. It is filled in CarregarParametros.
        /// </summary>
        private Dictionary<int, int> statusNotaOrdem;

        /// <summary>
        /// Created lazily on first access from the settings as they stand at that moment. Changing
        /// the three settings afterwards does not affect an instance that already exists.
        /// </summary>
        public ICentralizadorNotaRepository CentralizadorNotaRepository
        {
            get
            {
                if (_centralizadorNotaRepository == null)
                {
                    _centralizadorNotaRepository = new CentralizadorNotaAWS(
                        new DadosAcessoDynamoAWS
                        {
                            AccessKey = AccessKey,
                            SecretKey = SecretKey,
                            EnviromentCentralizer = EnviromentCentralizer
                        }
                    );
                }

                return _centralizadorNotaRepository;
            }
        }

        public bool CentralizaDadosNota { get; set; }

        public string SecretKey { get; set; }

        public string AccessKey { get; set; }

        public string EnviromentCentralizer { get; set; }

        public CentralizadorNota()
        {
            CarregarParametros();
        }

        /// <summary>
        /// Only runs when an origin server is known; if ServidorAtual returns null, nothing is sent
        /// and nothing is logged. LocalOrigem is overwritten with the current server type before
        /// the record is added.
        /// </summary>
        public void AddNota(DadosNotaCentralizada dadosNotaCentralizada, string sThread, bool saveWhenOccursError = true)
        {
            if (CentralizaDadosNota)
            {
                MidSolucaoRules.Dados_URL solucao = new MidSolucaoRules().ServidorAtual();

                if (solucao != null)
                {
                    dadosNotaCentralizada.LocalOrigem = solucao.TIPO_SERVIDOR.Value.ToString();

                    try
                    {
                        CentralizadorNotaRepository.Add(dadosNotaCentralizada);
                    }
                    catch (ErroComunicacaoCentralizacaoExternaException e)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.CentralizadorNota.AddNota", _ERRO_CENTRALIZAR_NOTA_AMBIENTE_EXTERNO, e.ToString());

                        // Callers pass false to skip the error row and only log before rethrowing.
                        if (saveWhenOccursError)
                        {
                            SaveMidNotaErroSinc(dadosNotaCentralizada, e);
                        }

                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// Matches notes on CNPJ, series and a number range whose start and end both equal Numero,
        /// so only single-number notes match. The result is a deferred query that runs when it is
        /// enumerated.
        /// </summary>
        public IQueryable<MidNotaNfc> GetDadosNota(DadosNotaCentralizada dadosNotaCentralizada)
        {
            return new MidNotaNfcRules(true)
                .GetNotas()
                .Where(o => o.CnpjCpf.Equals(dadosNotaCentralizada.CNPJ) && o.NfNumero == dadosNotaCentralizada.Numero && o.NfNumeroFinal == dadosNotaCentralizada.Numero && o.NfSerie.Equals(dadosNotaCentralizada.Serie));
        }

        /// <summary>
        /// Unlike AddNota, this keeps an existing LocalOrigem and fills it only when it is empty.
        /// It may stay null if no server type is available. A null argument is still passed to the
        /// repository.
        /// </summary>
        public void UpdateNota(DadosNotaCentralizada dadosNotaCentralizada, string sThread, bool saveWhenOccursError = true)
        {
            if (CentralizaDadosNota)
            {
                try
                {
                    if (dadosNotaCentralizada != null && string.IsNullOrEmpty(dadosNotaCentralizada.LocalOrigem))
                    {
                        dadosNotaCentralizada.LocalOrigem = GetServidorLocal();
                    }

                    CentralizadorNotaRepository.Update(dadosNotaCentralizada);
                }
                catch (ErroComunicacaoCentralizacaoExternaException e)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.CentralizadorNota.UpdateNota", _ERRO_CENTRALIZAR_NOTA_AMBIENTE_EXTERNO, e.ToString());

                    if (saveWhenOccursError)
                    {
                        SaveMidNotaErroSinc(dadosNotaCentralizada, e);
                    }

                    throw e;
                }
            }
        }

        /// <summary>
        /// Failures are logged and rethrown, but no error row is recorded, unlike in add and
        /// update.
        /// </summary>
        public void DeleteNota(DadosNotaCentralizada dadosNotaCentralizada, string sThread)
        {
            if (CentralizaDadosNota)
            {
                try
                {
                    CentralizadorNotaRepository.Delete(dadosNotaCentralizada);
                }
                catch (ErroComunicacaoCentralizacaoExternaException e)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.CentralizadorNota.DeleteNota", _ERRO_CENTRALIZAR_NOTA_AMBIENTE_EXTERNO, e.ToString());

                    throw e;
                }
            }
        }

        /// <summary>
        /// Returns the result of a direct query to the origin server, or null when centralization
        /// is off, an argument is null, the lookup fails or finds nothing, or the note originated
        /// here. For example, local server "1" with stored origin "2" queries server "2"; stored
        /// origin "1" returns null.
        /// </summary>
        public RetornoPadrao Get(DadosConsulta dadosConsulta, Consulta_Servidor consultaServidor, TipoProduto tipoProduto)
        {
            if ( CentralizaDadosNota   
            &&  (dadosConsulta != null 
            &&  consultaServidor != null))
            {
                DadosNotaCentralizada dadosNotaCentralizadaDynamo = new DadosNotaCentralizada
                {
                    CNPJ = dadosConsulta.CNPJ,
                    Numero = dadosConsulta.nNF,
                    Serie = dadosConsulta.serie.ToString(),
                    IdProduto = (int)tipoProduto
                };

                try
                {
                    dadosNotaCentralizadaDynamo = CentralizadorNotaRepository.Get(dadosNotaCentralizadaDynamo);
                }
                catch (ErroComunicacaoCentralizacaoExternaException e)
                {
                    Funcoes.GravaLog_Erro(consultaServidor.sThread, "Beltaro.MID6600.BO.MIDe.Common.CentralizadorNota.Get", _ERRO_CENTRALIZAR_NOTA_AMBIENTE_EXTERNO, e.ToString());

                    // A failed lookup is treated as "not found", so the caller falls back to its
                    // own handling instead of receiving an exception.
                    dadosNotaCentralizadaDynamo = null;
                }

                if (dadosNotaCentralizadaDynamo != null)
                {
                    var servidorLocal = GetServidorLocal();

                    // When the local server type is unknown, the note is always routed to its
                    // stored origin.
                    if (string.IsNullOrEmpty(servidorLocal) || (!string.IsNullOrEmpty(servidorLocal) && servidorLocal != dadosNotaCentralizadaDynamo.LocalOrigem))
                    {
                        return consultaServidor.Executar_Consulta_Direta(dadosConsulta, tipoProduto, dadosNotaCentralizadaDynamo.LocalOrigem);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Only acts on records with IdProduto 2 that have a matching local note with an ID above
        /// zero; any other case returns without calling the repository.
        /// </summary>
        public void VerifyAndSave(DadosNotaCentralizada dadosNotaCentralizada, string sThread, bool saveWhenOccursError = true)
        {
            if (CentralizaDadosNota)
            {
                if (dadosNotaCentralizada != null && dadosNotaCentralizada.IdProduto.Equals(2))
                {
                    // Key-only copy used for the central lookup, so the caller's record keeps its
                    // own fields for a later add or update.
                    DadosNotaCentralizada dadosNotaCentralizadaDynamoEnvio = new DadosNotaCentralizada
                    {
                        CNPJ = dadosNotaCentralizada.CNPJ,
                        Numero = dadosNotaCentralizada.Numero,
                        Serie = dadosNotaCentralizada.Serie,
                        IdProduto = dadosNotaCentralizada.IdProduto
                    };

                    IQueryable<MidNotaNfc> midNotaNfc = GetDadosNota(dadosNotaCentralizada);

                    Dados_Nota dadosNota = midNotaNfc.Select(o => new Dados_Nota()
                    {
                        ID_NOTA = o.IdNota, LX_STATUS_NOTA = o.LxStatusNota

                    }).FirstOrDefault();

                    if (dadosNota != null)
                    {
                        // The caller's StatusNota is replaced by the locally stored status before
                        // any comparison or write.
                        dadosNotaCentralizada.StatusNota = Convert.ToInt32(dadosNota.LX_STATUS_NOTA);
                    }

                    if (dadosNota != null && dadosNota.ID_NOTA > 0)
                    {
                        try
                        {
                            // A null result means the note is not yet centralized, which leads to
                            // AddNota below.
                            dadosNotaCentralizadaDynamoEnvio = CentralizadorNotaRepository.Get(dadosNotaCentralizadaDynamoEnvio);
                        }
                        catch (ErroComunicacaoCentralizacaoExternaException e)
                        {
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.CentralizadorNota.VerifyAndSave", _ERRO_CENTRALIZAR_NOTA_AMBIENTE_EXTERNO, e.ToString());

                            if (saveWhenOccursError)
                            {
                                SaveMidNotaErroSinc(dadosNotaCentralizada, e);
                            }

                            throw e;
                        }

                        if (dadosNotaCentralizadaDynamoEnvio != null)
                        {
                            var ordemNovoDadoNota = GetOrdemStatusNota(dadosNotaCentralizada.StatusNota);
                            var ordemDadoNotaCorrente = GetOrdemStatusNota(dadosNotaCentralizadaDynamoEnvio.StatusNota);

                            // Updates only when the local status outranks the central one. Local
                            // cancelled (1) over central authorized (0) updates; the reverse does
                            // not. A status missing from the map ranks -1, so it never replaces a
                            // mapped one, and two unmapped statuses never update.
                            if (ordemNovoDadoNota > ordemDadoNotaCorrente)
                            {
                                UpdateNota(dadosNotaCentralizada, sThread, saveWhenOccursError);
                            }
                        }
                        else
                        {
                            AddNota(dadosNotaCentralizada, sThread, saveWhenOccursError);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no current server exists or it has no type, rather than throwing.
        /// </summary>
        private string GetServidorLocal()
        {
            string retorno = null;
            var solucao = new MidSolucaoRules().ServidorAtual();

            if (solucao != null && solucao.TIPO_SERVIDOR.HasValue)
            {
                retorno = solucao.TIPO_SERVIDOR.Value.ToString();
            }

            return retorno;
        }

        private void SaveMidNotaErroSinc(DadosNotaCentralizada dadosNotaCentralizada, Exception exception)
        {
            var midRules = new MidNotaErroSincRules();

            // FirstOrDefault yields 0 when no local note matches, so the error row is then stored
            // with IdNota 0.
            int idNota = GetDadosNota(dadosNotaCentralizada).Select(o => o.IdNota).FirstOrDefault();
            midRules.Add(new NotaErroSincronizacao
            {
                IdNota = idNota,
                TentativaSincronizacao = DateTime.Now,
                LocalOrigem = GetServidorLocal(),
                LxStatusSincronizacao = dmvLxStatusSincronizacao.NaoSincronizado,
                MensagemErro = exception.ToString()
            });
        }

        /// <summary>
        /// Order matters: the enable flag must load first because the three key loaders only read
        /// and validate when it is true. A missing or blank key then makes the constructor throw.
        /// </summary>
        private void CarregarParametros()
        {
            using (TcsParametrosRules tcsParametrosRules = new TcsParametrosRules())
            {
                CarregaCentralizaDadosNota(tcsParametrosRules);
                CarregaSecretKey(tcsParametrosRules);
                CarregaAccessKey(tcsParametrosRules);
                CarregaEnviromentCentralizer(tcsParametrosRules);
            }

            statusNotaOrdem = new Dictionary<int, int>();

            // int.Parse throws if a status value is not numeric, and Add throws if two statuses
            // parse to the same code.
            statusNotaOrdem.Add(int.Parse(dmvLxStatusNota.CANCELADO.Value), 1);
            statusNotaOrdem.Add(int.Parse(dmvLxStatusNota.INUTILIZADO.Value), 1);
            statusNotaOrdem.Add(int.Parse(dmvLxStatusNota.DENEGADO.Value), 1);
            statusNotaOrdem.Add(int.Parse(dmvLxStatusNota.AUTORIZADO.Value), 0);
        }

        private int GetOrdemStatusNota(int statusNota)
        {
            if (statusNotaOrdem.ContainsKey(statusNota))
            {
                return statusNotaOrdem[statusNota];
            }

            return -1;
        }

        /// <summary>
        /// A missing parameter or a value that bool.TryParse rejects leaves centralization
        /// disabled. Accepted values are "true" and "false", in any letter case.
        /// </summary>
        private void CarregaCentralizaDadosNota(TcsParametrosRules tcsParametrosRules)
        {
            var centralizaDadosNota = false;
            var centralizarDadosNotaDB = tcsParametrosRules.Parametro(_CENTRALIZA_DADOS_NOTA, true);

            if (centralizarDadosNotaDB != null)
            {
                bool.TryParse(centralizarDadosNotaDB.ValorParametro, out centralizaDadosNota);
            }

            CentralizaDadosNota = centralizaDadosNota;
        }

        private void CarregaSecretKey(TcsParametrosRules tcsParametrosRules)
        {
            if (CentralizaDadosNota)
            {
                var secretKey = tcsParametrosRules.Parametro(_SECRET_KEY, true);

                if (secretKey == null || string.IsNullOrWhiteSpace(secretKey.ValorParametro))
                {
                    throw new Exception("Para continuar o processo é preciso a configuração da SecretKey.");
                }

                SecretKey = secretKey.ValorParametro;
            }
        }

        private void CarregaAccessKey(TcsParametrosRules tcsParametrosRules)
        {
            if (CentralizaDadosNota)
            {
                var accessKey = tcsParametrosRules.Parametro(_ACCESS_KEY, true);

                if (accessKey == null || string.IsNullOrWhiteSpace(accessKey.ValorParametro))
                {
                    throw new Exception("Para continuar o processo é preciso a configuração da SecretKey.");
                }

                AccessKey = accessKey.ValorParametro;
            }
        }

        private void CarregaEnviromentCentralizer(TcsParametrosRules tcsParametrosRules)
        {
            if (CentralizaDadosNota)
            {
                var enviromentCentralizer = tcsParametrosRules.Parametro(_ENVIROMENT_CENTRALIZER, true);

                if (enviromentCentralizer == null || string.IsNullOrWhiteSpace(enviromentCentralizer.ValorParametro))
                {
                    throw new Exception("Para continuar o processo é preciso a configuração da EnviromentCentralizer.");
                }

                EnviromentCentralizer = enviromentCentralizer.ValorParametro;
            }
        }

        /// <summary>
        /// Releases nothing itself; the repository reference is only read and discarded.
        /// </summary>
        public void Dispose()
        {
            _ = _centralizadorNotaRepository;
        }
    }
}
