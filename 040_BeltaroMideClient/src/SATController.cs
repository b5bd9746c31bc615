/*
 * Exposes SAT equipment operations as Web API actions. Most of them queue an entry log record, run
 * the operation inside try/catch, and turn any exception into an ordinary result object that
 * carries a fixed per-action code and the exception message. The direct SAT actions first call
 * CarregarDllSat, which builds a fresh SAT object into the shared sat field and returns an error
 * result when that object reports SAT use but no DLL handle is loaded; only when it returns null
 * does the action call the matching method on sat. Consultar, ConsultarNumeroSessao,
 * ConsultarStatus and TesteFimAFim first load configuration and the principal emitter and send the
 * call to GerenciadorSAT when SAT.UtilizaSAT accepts them; otherwise they fall back to the
 * CarregarDllSat path. The session-persistence actions and GerarAssinatura hand the call straight
 * to a new MID object, and every log record shares the thread tag and hourly file name fixed in
 * the constructor.
 */
using System;
using System.Web.Http;

using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Models;
using Beltaro.Mid_e.Client.BLL.Produtos;

namespace Beltaro.Mid_e.Client
{
    /// <summary>
    /// Each instance holds the log tag, the log file name and the SAT object built by
    /// CarregarDllSat. Any action that uses sat must call CarregarDllSat earlier in the same call,
    /// because that method is the only place the field is assigned.
    /// </summary>
    [WebAPIFilters]
    public class SATController : ApiController
    {
        /// <summary>
        /// Single queue writer for this instance; every log record, whether it marks entry, a
        /// result or an exception, goes through its EntrarNaFilaNFCe.
        /// </summary>
        private readonly Geracao_Log _geracaoLog;
        /// <summary>
        /// Computed once in the constructor, so every record from this instance goes to the same
        /// hourly file, even when a call runs past the change of hour.
        /// </summary>
        private readonly string _nomeArquivoLog;
        /// <summary>
        /// Hex text of the number from Seleciona_Numero_Thread; it is stamped on every log record
        /// and handed to each new SAT object.
        /// </summary>
        private readonly string _thread;

        /// <summary>
        /// Each log call assigns a new Dados_log here and passes that same record to the queue, so
        /// after a call the field holds the last record queued.
        /// </summary>
        Dados_log dadosLog = new Dados_log();
        /// <summary>
        /// Assigned only by CarregarDllSat and null until then; each use below comes after that
        /// call and after a null check on its return.
        /// </summary>
        SAT sat;

        /// <summary>
        /// Builds the SAT object from the operation name and the raw data string and stores it in
        /// sat, replacing any earlier one. It returns an error result only when the new object
        /// reports SAT use while SATDll.gDllHandle is still IntPtr.Zero. Callers read a null return
        /// as leave to go on with sat, and a non-null return is passed back to the client as is.
        /// </summary>
        private MID6600.BO.DadosPdvDS.Retorno_SAT CarregarDllSat(string api, string dadosRecebidos)
        {
            sat = new SAT(api, dadosRecebidos, _thread);

            // Both conditions must hold: when the SAT object reports that SAT is not used, the
            // handle is never checked and the method returns null.
            if (sat.Utiliza_SAT && SATDll.gDllHandle == IntPtr.Zero)
            {
                // The error reply is built by the SAT object itself, so the caller gets a
                // Retorno_SAT it can return without any conversion.
                return sat.RetornaMensagemComunicacaoSAT("Não foi possível carregar DLL do " + (sat.Utiliza_SAT ? " SAT. Verifique se o Fabricante está configurado." : "Integrador"));
            }

            // No DLL problem was found; the freshly stored sat is ready for the caller's
            // operation.
            return null;
        }

        /// <summary>
        /// Masks a secret for logging. Null or empty input comes back unchanged; anything else
        /// becomes four asterisks, so "123456" logs as "****" and the log never shows the real
        /// length.
        /// </summary>
        private static string OcultarCodigo(string codigo)
        {
            return string.IsNullOrEmpty(codigo) ? codigo : "****";
        }

        /// <summary>
        /// Fixes the per-instance thread tag and log file name that every log record and SAT object
        /// from this controller will reuse.
        /// </summary>
        public SATController()
        {
            _geracaoLog = new Geracao_Log();
            // The thread number is turned into hex text once here rather than on each log call.
            _thread = Proxy.Util.IntToHex(Proxy.Util.Seleciona_Numero_Thread());
            // The name is NFCe, then the four-digit year, the month and day padded to two digits
            // (PadLeft turns month 3 into "03"), then the two-digit 24-hour hour and ".txt", so
            // each hour of the day gets its own file.
            _nomeArquivoLog = "NFCe" + DateTime.Today.Year.ToString() +
                                       DateTime.Today.Month.ToString().PadLeft(2, '0') +
                                       DateTime.Today.Day.ToString().PadLeft(2, '0') +
                                       DateTime.Now.ToString("HH") + ".txt";
        }

        /// <summary>Associa o Software House SAT à assinatura do aplicativo comercial.</summary>
        /// <param name="CNPJ">CNPJ da empresa atribuidora da assinatura</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT AssociarAssinatura(string CNPJ)
        {
            // The CNPJ is logged in clear text. bGravaLog is true only when the CNPJ has
            // non-whitespace text, so a null, empty or blank CNPJ queues the record with that flag
            // false.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.AssociarAssinatura",
                                   Mensagem = CNPJ,
                                   bGravaLog = !string.IsNullOrWhiteSpace(CNPJ)
                               }
                );

            try
            {
                // The CNPJ itself serves as the raw data string for the new SAT object.
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("AssociarAssinatura_SAT", CNPJ);
                if (retorno_sat != null) return retorno_sat;

                // Reached only when CarregarDllSat returned null, so sat was just assigned for
                // this operation.
                return sat.AssociarAssinatura(CNPJ);
            }
            catch (Exception ex)
            {
                // ex.ToString adds the exception type and stack trace to the text, so the log
                // holds more detail than the caller receives.
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.AssociarAssinatura",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Failures come back as a normal result with code 13099 and only ex.Message, not
                // as an HTTP error status.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT { EEEEE = "13099", mensagem = ex.Message };
            }
        }

        [HttpPost]
        public MID6600.BO.DadosPdvDS.Retorno_SAT Ativa_PersistenciaSessao(MID6600.BO.DadosPdvDS.Configuracoes_PDV configuracoes_pdv)
        {
            // Hands the call to a fresh MID object with no logging and no try/catch here, so any
            // exception leaves this action uncaught.
            return new MID().Ativa_PersistenciaSessao(configuracoes_pdv);
        }

        [HttpPost]
        public void Ativa_PersistenciaSessaoTela(PersistenciaSessao persistenciaSessao)
        {
            // Same delegation as above, with no return value; an exception from MID is not caught
            // here.
            new MID().Ativa_PersistenciaSessaoTela(persistenciaSessao);
        }

        /// <summary> Executa o procedimento de Ativação do equipamento SAT. </summary>
        /// <remarks>
        /// O objetivo da Ativação do equipamento SAT é:
        /// * Receber e armazenar de forma segura o código de ativação.
        /// * Criar o par de chaves assimétricas (chave pública e privada).
        /// * Enviar ao Fisco a chave pública do equipamento SAT.
        /// </remarks>
        /// <param name="tipoCertificado">Tipo de certificado que será utilizado para comunicação com o Software House (0 - ICPBrasil para comunicação em Produção, 1 - default SEFAZ para Homologação)</param>
        /// <param name="CNPJ">CNPJ da empresa usuária contendo 14 caracteres</param>
        /// <param name="UF">UF da empresa usuária</param>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação para autorizar o uso do SAT para comunicação com SEFAZ</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT Ativar(TipoCertificado tipoCertificado, string CNPJ, UF UF, string codigoDeAtivacao = null)
        {
            // The log message joins the four inputs with '|' and masks the activation code. With
            // codigoDeAtivacao null it ends in a bare '|', because OcultarCodigo returns null and
            // concatenating null adds nothing.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.Ativar",
                                   Mensagem = tipoCertificado + "|" + CNPJ + "|" + UF + "|" + OcultarCodigo(codigoDeAtivacao),
                                   bGravaLog = false
                               }
                );

            try
            {
                // The data string for the SAT object is the same join, but the activation code is
                // left unmasked, so a code of 123456 ends the string with "|123456" instead of
                // "|****".
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("Ativar_SAT", tipoCertificado + "|" + CNPJ + "|" + UF + "|" + codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // The certificate type and UF reach the SAT object here as typed enum values, not
                // as the joined text built above.
                return sat.AtivarSAT(tipoCertificado, CNPJ, UF, codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.Ativar",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception in the DLL check or the activation becomes code 04099 with the
                // exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT {EEEEE = "04099", mensagem = ex.Message};
            }
        }

        /// <summary>
        /// Atualiza o Software Básico do Equipamento SAT.
        /// </summary>
        /// <param name="codigoDeAtivacao">código de ativação</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT AtualizarSB(string codigoDeAtivacao = null)
        {
            // No parameter is logged here; the activation code stays out of the record in any
            // form.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.AtualizarSB",
                                   bGravaLog = false
                               }
                );

            try
            {
                // The activation code alone, possibly null, is the raw data string for the new SAT
                // object.
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("AtualizarSB_SAT", codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // Reached only after a null return from the DLL check, so sat belongs to this
                // call.
                return sat.AtualizarSoftwareSAT(codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.AtualizarSB",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 14099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT {EEEEE = "14099", mensagem = ex.Message};
            }
        }

        /// <summary>Esta função bloqueia o equipamento, assim ele não será utilizado para emissão de cupons fiscais até ser desbloqueado.</summary>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT Bloquear(string codigoDeAtivacao = null)
        {
            // As with AtualizarSB, the record carries no message, so the activation code never
            // reaches the log.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.Bloquear",
                                   bGravaLog = false
                               }
                );

            try
            {
                // The activation code alone is the raw data string for the SAT object.
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("Bloquear_SAT", codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // Called only when the DLL check found no problem.
                return sat.BloquearSAT(codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.Bloquear",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 16099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT {EEEEE = "16099", mensagem = ex.Message};
            }
        }

        /// <summary>Esta função comunica o certificado de leitura para o SAT.</summary>
        /// <param name="certificado">Conteúdo do arquivo .pem/cer contendo o certificado para leitura. O parâmetro deve conter o caminho para o arquivo a ser lido.</param>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT ComunicarCertificado(string certificado, string codigoDeAtivacao = null)
        {
            // The certificate text goes to the log in full, beside the masked activation code,
            // e.g. "cert|****", or "cert|" when no code is given.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.ComunicarCertificado",
                                   Mensagem = certificado + "|" + OcultarCodigo(codigoDeAtivacao),
                                   bGravaLog = false
                               }
                );

            try
            {
                // The data string joins the certificate and the unmasked activation code with '|'.
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("ComunicarCertificado_SAT", certificado + "|" + codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // Both values are passed on exactly as received from the request.
                return sat.ComunicarCertificadoICPBRASIL(certificado, codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.ComunicarCertificado",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 05099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT {EEEEE = "05099", mensagem = ex.Message};
            }
        }

        /// <summary>Esta função permite configurar a rede do equipamento SAT.</summary>
        /// <param name="dadosConfiguracao">Dados de configuração da rede que será utilizada. Consulte Interface de Configuração do SAT.</param>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT.</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT ConfigurarRede(string dadosConfiguracao, string codigoDeAtivacao = null)
        {
            // Only dadosConfiguracao is logged; the activation code is left out of the record,
            // masked or not.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.ConfigurarRede",
                                   Mensagem = dadosConfiguracao,
                                   bGravaLog = false
                               }
                );

            try
            {
                // The data string is the configuration text and the unmasked activation code
                // joined with '|'; a null code leaves a trailing '|'.
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("ConfigurarRede_SAT", dadosConfiguracao + "|" + codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // Reached only when the DLL check returned null.
                return sat.ConfigurarInterfaceDeRede(dadosConfiguracao, codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.ConfigurarRede",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 12099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT {EEEEE = "12099", mensagem = ex.Message};
            }
        }

        /// <summary>Esta função consulta o SAT para obter o número de série do equipamento.</summary>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT Consultar()
        {
            // Logs entry only; this query takes no parameters, so the record has no message.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.Consultar",
                                   bGravaLog = false
                               }
                );

            // Starts null; each branch below assigns it, and the catch returns its own object
            // instead.
            MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = null;
            // Created before the try block, so an exception thrown while building it would not
            // become the 08099 result.
            var gerenciadorSAT = new BLL.Classes.GerenciadorSAT { sThread = _thread, sNomeArquivoLog = _nomeArquivoLog };

            try
            {
                // Configuration and the principal emitter's record are reloaded on every call. If
                // GetEmissorPrincipal returns null, reading its CNPJ throws inside the try, and
                // the catch returns 08099.
                var configuracoesDTO = new configuracoesBLL().GetConfiguracoesDTO();
                var emitDTO = new emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);

                // UtilizaSAT picks the route: true sends the query to GerenciadorSAT with no DLL
                // check here, and false goes through CarregarDllSat and the SAT object.
                if (BLL.Produtos.SAT.UtilizaSAT(emitDTO, configuracoesDTO))
                {
                    // This route passes null as the only argument.
                    retorno_sat = gerenciadorSAT.Consultar(null);
                }
                else
                {
                    // An empty data string is passed because this query has no input; the SAT
                    // object is queried only when the DLL check returns null.
                    retorno_sat = CarregarDllSat("Consultar_SAT", "");
                    if (retorno_sat == null)
                        retorno_sat = sat.ConsultarSAT();
                }

                // Either the manager's reply, the DLL error or the SAT reply.
                return retorno_sat;
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.Consultar",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception, including one from the configuration or emitter lookups, becomes
                // code 08099.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT { EEEEE = "08099", mensagem = ex.Message };
            }
        }

        /// <summary>Esta função consulta o SAT pelo número de sessão informado.</summary>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT ConsultarNumeroSessao(int numeroSessao)
        {
            // The session number is logged as its decimal text, so 42 becomes "42"; the same text
            // is the DLL data string on the fallback route.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.ConsultarNumeroSessao",
                                   Mensagem = numeroSessao.ToString(),
                                   bGravaLog = false
                               }
                );

            MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = null;
            // Built before the try block, like the other query actions, so its construction is not
            // covered by the 11099 result.
            var gerenciadorSAT = new BLL.Classes.GerenciadorSAT { sThread = _thread, sNomeArquivoLog = _nomeArquivoLog };

            try
            {
                // The same configuration and emitter lookup as Consultar, repeated per call; a
                // failure here returns 11099.
                var configuracoesDTO = new configuracoesBLL().GetConfiguracoesDTO();
                var emitDTO = new emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);

                if (BLL.Produtos.SAT.UtilizaSAT(emitDTO, configuracoesDTO))
                {
                    // The manager route receives the number as a typed int.
                    retorno_sat = gerenciadorSAT.ConsultarNumeroSessao(numeroSessao);
                }
                else
                {
                    // The fallback route passes the number's text as the data string and then
                    // calls ConsultarNumeroSessao with a fixed true as its second argument.
                    retorno_sat = CarregarDllSat("ConsultarNumeroSessao_SAT", numeroSessao.ToString());
                    if (retorno_sat == null)
                        retorno_sat = sat.ConsultarNumeroSessao(numeroSessao, true);
                }

                return retorno_sat;
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.ConsultarNumeroSessao",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 11099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT { EEEEE = "11099", mensagem = ex.Message };
            }
        }

        /// <summary>Esta função consulta o SAT para obter o status do equipamento.</summary>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT ConsultarStatus(string codigoDeAtivacao = null)
        {
            // bGravaLog is true whenever a code is given, even an empty string, while the message
            // is the masked code: null logs nothing with the flag false, "" logs empty text with
            // the flag true, and any other code logs "****" with the flag true.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.ConsultarStatus",
                                   Mensagem = OcultarCodigo(codigoDeAtivacao),
                                   bGravaLog = codigoDeAtivacao != null
                               }
                );

            MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = null;
            // Built before the try block, so its construction is not covered by the 10099 result.
            var gerenciadorSAT = new BLL.Classes.GerenciadorSAT { sThread = _thread, sNomeArquivoLog = _nomeArquivoLog };

            try
            {
                var configuracoesDTO = new configuracoesBLL().GetConfiguracoesDTO();
                var emitDTO = new emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);

                // A true result sends the status query to GerenciadorSAT; otherwise it goes
                // through the DLL check and the SAT object.
                if (BLL.Produtos.SAT.UtilizaSAT(emitDTO, configuracoesDTO))
                {
                    retorno_sat = gerenciadorSAT.ConsultarStatus(codigoDeAtivacao);
                }
                else
                {
                    // The activation code, possibly null, is the data string on this route.
                    retorno_sat = CarregarDllSat("ConsultarStatus_SAT", codigoDeAtivacao);
                    if (retorno_sat == null)
                        retorno_sat = sat.ConsultarStatusOperacional(codigoDeAtivacao);
                }

                // Holds whichever of the three replies was produced.
                return retorno_sat;

            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.ConsultarStatus",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 10099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT { EEEEE = "10099", mensagem = ex.Message };
            }
        }

        /// <summary>Esta função desbloqueia o equipamento, assim ele será utilizado para emissão de cupons fiscais.</summary>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT Desbloquear(string codigoDeAtivacao = null)
        {
            // No message is logged, so the activation code never reaches the record.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.Desbloquear",
                                   bGravaLog = false
                               }
                );

            try
            {
                // The activation code alone is the raw data string for the SAT object.
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("Desbloquear_SAT", codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // Reached only after a null return from the DLL check.
                return sat.DesbloquearSAT(codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.Desbloquear",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 17099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT { EEEEE = "17099", mensagem = ex.Message };
            }
        }

        /// <summary>Esta função trata do extrair logs do SAT</summary>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT</param>
        /// <returns>Retorno_SAT</returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT ExtrairLog(string codigoDeAtivacao = null)
        {
            // No message is logged; bGravaLog is true whenever a code was given, including an
            // empty one.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.ExtrairLog",
                                   bGravaLog = codigoDeAtivacao != null
                               }
                );

            try
            {
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("ExtrairLog_SAT", codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // The extraction result is kept in a variable rather than returned at once, so it
                // can be logged first.
                retorno_sat = sat.ExtrairLogs(codigoDeAtivacao);

                // A second record carries the whole result object in oObjeto instead of a text
                // message. A result from the DLL check above returns early and skips this record.
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.ExtrairLog",
                                       oObjeto = retorno_sat
                                   }
                );

                return retorno_sat;
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.ExtrairLog",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception, including one raised while queuing the result record, becomes
                // code 15099.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT {EEEEE = "15099", mensagem = ex.Message};
            }
        }

        /// <summary>Gera a Assinatura nos moldes SAT com base no certificado de comunicação com o Software House</summary>
        /// <returns></returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT GerarAssinatura()
        {
            // Logs entry only; this action takes no parameters.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.GerarAssinatura",
                                   bGravaLog = false
                               }
                );

            // There is no try block, so any exception from MID propagates out of the action
            // instead of becoming a coded result.
            return new MID().GerarAssinaturaSAT();
        }

        [HttpPost]
        public bool Situacao_PersistenciaSessaoTela(PersistenciaSessao persistenciaSessao)
        {
            // Returns MID's boolean answer as is, with no logging or exception handling here.
            return new MID().Situacao_PersistenciaSessaoTela(persistenciaSessao);
        }

        /// <summary>Realiza um teste de comunicação com o SAT</summary>
        /// <param name="dadosVenda"></param>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT</param>
        /// <returns></returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.RetornoPadrao TesteFimAFim(string dadosVenda, string codigoDeAtivacao = null)
        {
            // The sale data is logged as is, and bGravaLog is true whenever an activation code was
            // supplied, even an empty one.
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.TesteFimAFim",
                                   Mensagem = dadosVenda,
                                   bGravaLog = codigoDeAtivacao != null
                               }
                );

            // Starts as an empty RetornoPadrao; whichever branch runs replaces it or copies fields
            // into it.
            var retorno_sat = new MID6600.BO.DadosPdvDS.RetornoPadrao();
            // Built before the try block, so its construction is not covered by the 09099 result.
            var gerenciadorSAT = new BLL.Classes.GerenciadorSAT { sThread = _thread, sNomeArquivoLog = _nomeArquivoLog };

            try
            {
                var configuracoesDTO = new configuracoesBLL().GetConfiguracoesDTO();
                var emitDTO = new emitBLL().GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);

                if (BLL.Produtos.SAT.UtilizaSAT(emitDTO, configuracoesDTO))
                {
                    // Only this route receives dadosVenda; the fallback route passes just the
                    // activation code.
                    retorno_sat = gerenciadorSAT.TesteFimAFim(dadosVenda, codigoDeAtivacao);
                }
                else
                {
                    // The DLL check yields a Retorno_SAT, but this action returns RetornoPadrao,
                    // so a non-null result must be converted below.
                    MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat_ = CarregarDllSat("TesteFimAFim_SAT", codigoDeAtivacao);

                    if (retorno_sat_ != null)
                    {
                        // Status and return time are copied across unchanged.
                        retorno_sat.cStat = retorno_sat_.cStat;
                        retorno_sat.dhRetorno = retorno_sat_.dhRetorno;
                        // mensagem maps to xMotivo; only these three fields are copied, so EEEEE
                        // is not carried over.
                        retorno_sat.xMotivo = retorno_sat_.mensagem;

                        return retorno_sat;
                    }

                    // Reached when the DLL check found no problem; the SAT call gets only the
                    // activation code.
                    retorno_sat = sat.TesteFimAFim(codigoDeAtivacao);
                }

                return retorno_sat;
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.TesteFimAFim",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // The error uses cStat 09099 and xMotivo, the RetornoPadrao fields, where other
                // actions set EEEEE and mensagem on Retorno_SAT.
                return new MID6600.BO.DadosPdvDS.RetornoPadrao {cStat = "09099", xMotivo = ex.Message};
            }
        }

        /// <summary>Permite a troca do atual código de ativação. Conforme o item 7.7.4.</summary>
        /// <param name="opcao">Opções da troca: 1 ou 2. Opção 1 – Altera o atual código de ativação. Opção 2 – Mantém o atual código de ativação e cadastra um novo código de ativação.</param>
        /// <param name="novoCodigo">Caso indicado alteração do código de ativação e cadastro de um novo código de ativação, neste campo deve-se digital o novo código de ativação, que será cadastrado.</param>
        /// <param name="confNovoCodigo">Caso indicado alteração do código de ativação e cadastro de um novo código de ativação, neste campo deve-se digital a confirmação do novo código de ativação.</param>
        /// <param name="codigoDeAtivacao">(Opcional) Código de ativação do SAT.</param>
        /// <returns></returns>
        [HttpGet]
        public MID6600.BO.DadosPdvDS.Retorno_SAT TrocarCodigoDeAtivacao(int opcao, string novoCodigo, string confNovoCodigo, string codigoDeAtivacao = null)
        {
            // The log joins opcao, the masked new code and the masked current code. confNovoCodigo
            // is not logged at all, so opcao 1 with new code "abc" and no current code reads
            // "1|****|".
            _geracaoLog.EntrarNaFilaNFCe(
                dadosLog = new Dados_log
                               {
                                   Arquivo_log = _nomeArquivoLog,
                                   Thread = _thread,
                                   Metodo = "SATController.TrocarCodigoDeAtivacao",
                                   Mensagem = opcao + "|" + OcultarCodigo(novoCodigo) + "|" + OcultarCodigo(codigoDeAtivacao),
                                   bGravaLog = false
                               }
                );

            try
            {
                // The DLL data string carries the same three values unmasked and also leaves out
                // confNovoCodigo.
                MID6600.BO.DadosPdvDS.Retorno_SAT retorno_sat = CarregarDllSat("TrocarCodigoDeAtivacao_SAT", opcao + "|" + novoCodigo + "|" + codigoDeAtivacao);
                if (retorno_sat != null) return retorno_sat;

                // All four values, including the confirmation, are passed to the SAT object, which
                // receives the confirmation only here.
                return sat.TrocarCodigoDeAtivacao(opcao, novoCodigo, confNovoCodigo, codigoDeAtivacao);
            }
            catch (Exception ex)
            {
                _geracaoLog.EntrarNaFilaNFCe(
                    dadosLog = new Dados_log
                                   {
                                       Arquivo_log = _nomeArquivoLog,
                                       Thread = _thread,
                                       Metodo = "SATController.TrocarCodigoDeAtivacao",
                                       Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                                   }
                    );

                // Any exception here becomes code 18099 with the exception message.
                return new MID6600.BO.DadosPdvDS.Retorno_SAT {EEEEE = "18099", mensagem = ex.Message};
            }
        }
    }
}
